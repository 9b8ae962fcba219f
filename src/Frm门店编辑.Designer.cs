namespace DotNet.WinForm
{
    partial class Frm门店编辑
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend18 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend17 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBoxExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend12 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend33 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel6 = new System.Windows.Forms.Panel();
            this.labelExtend32 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt入账自动提现时间 = new System.Windows.Forms.DateTimePicker();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labelExtend29 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt每月指定日期 = new TextBoxExtend();
            this.Rad每月指定日期 = new System.Windows.Forms.RadioButton();
            this.Rad每月每天 = new System.Windows.Forms.RadioButton();
            this.labelExtend31 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt入账金额提现至账户 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend28 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend27 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt提现最低额度 = new TextBoxExtend();
            this.labelExtend26 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt入账金额提现模式 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend25 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelExtend30 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend24 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt入账比例 = new TextBoxExtend();
            this.labelExtend23 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend22 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt门店销售可入账 = new System.Windows.Forms.CheckBox();
            this.Edt可售所有餐饮商品 = new System.Windows.Forms.CheckBox();
            this.Edt可售所有零售商品 = new System.Windows.Forms.CheckBox();
            this.Edt可售所有票类 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend16 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend15 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend14 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.cbmoneyAccount = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend13 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.npfund = new System.Windows.Forms.NumericUpDown();
            this.npsale = new System.Windows.Forms.NumericUpDown();
            this.labelExtend11 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBoxExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBoxExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.comboBoxExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.edtonlineCode = new TextBoxExtend();
            this.edtphone = new TextBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.edtPerson = new TextBoxExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.edtaddr = new TextBoxExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtDes = new TextBoxExtend();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtAreaNM = new TextBoxExtend();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.btnSave = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveNew = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.panel5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.npfund)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npsale)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(192, 71);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel5.Controls.Add(this.groupBox1);
            this.panel5.Controls.Add(this.labelExtend12);
            this.panel5.Controls.Add(this.labelExtend33);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.panel4);
            this.panel5.Controls.Add(this.Edt可售所有餐饮商品);
            this.panel5.Controls.Add(this.Edt可售所有零售商品);
            this.panel5.Controls.Add(this.Edt可售所有票类);
            this.panel5.Controls.Add(this.dateTimePicker2);
            this.panel5.Controls.Add(this.labelExtend16);
            this.panel5.Controls.Add(this.dateTimePicker1);
            this.panel5.Controls.Add(this.labelExtend15);
            this.panel5.Controls.Add(this.labelExtend14);
            this.panel5.Controls.Add(this.cbmoneyAccount);
            this.panel5.Controls.Add(this.labelExtend13);
            this.panel5.Controls.Add(this.npfund);
            this.panel5.Controls.Add(this.npsale);
            this.panel5.Controls.Add(this.labelExtend11);
            this.panel5.Controls.Add(this.comboBoxExtend3);
            this.panel5.Controls.Add(this.labelExtend7);
            this.panel5.Controls.Add(this.labelExtend6);
            this.panel5.Controls.Add(this.comboBoxExtend2);
            this.panel5.Controls.Add(this.comboBoxExtend1);
            this.panel5.Controls.Add(this.labelExtend2);
            this.panel5.Controls.Add(this.edtonlineCode);
            this.panel5.Controls.Add(this.edtphone);
            this.panel5.Controls.Add(this.labelExtend4);
            this.panel5.Controls.Add(this.edtPerson);
            this.panel5.Controls.Add(this.labelExtend3);
            this.panel5.Controls.Add(this.edtaddr);
            this.panel5.Controls.Add(this.labelExtend1);
            this.panel5.Controls.Add(this.EdtDes);
            this.panel5.Controls.Add(this.labelExtend8);
            this.panel5.Controls.Add(this.EdtAreaNM);
            this.panel5.Controls.Add(this.labelExtend9);
            this.panel5.Controls.Add(this.labelExtend5);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(900, 624);
            this.panel5.TabIndex = 109;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxExtend5);
            this.groupBox1.Controls.Add(this.labelExtend18);
            this.groupBox1.Controls.Add(this.labelExtend17);
            this.groupBox1.Controls.Add(this.comboBoxExtend4);
            this.groupBox1.Controls.Add(this.labelExtend10);
            this.groupBox1.Location = new System.Drawing.Point(8, 495);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(881, 110);
            this.groupBox1.TabIndex = 219;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "餐饮打印模版设置";
            // 
            // comboBoxExtend5
            // 
            this.comboBoxExtend5.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend5.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.comboBoxExtend5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend5.FormattingEnabled = true;
            this.comboBoxExtend5.Location = new System.Drawing.Point(144, 80);
            this.comboBoxExtend5.Margin = new System.Windows.Forms.Padding(5);
            this.comboBoxExtend5.Name = "comboBoxExtend5";
            this.comboBoxExtend5.Size = new System.Drawing.Size(536, 28);
            this.comboBoxExtend5.TabIndex = 226;
            // 
            // labelExtend18
            // 
            this.labelExtend18.AutoSize = true;
            this.labelExtend18.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend18.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend18.Location = new System.Drawing.Point(11, 83);
            this.labelExtend18.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend18.Name = "labelExtend18";
            this.labelExtend18.Size = new System.Drawing.Size(129, 20);
            this.labelExtend18.TabIndex = 225;
            this.labelExtend18.Text = "餐饮厨打打印模板";
            this.labelExtend18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend17
            // 
            this.labelExtend17.AutoSize = true;
            this.labelExtend17.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend17.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend17.Location = new System.Drawing.Point(10, 53);
            this.labelExtend17.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend17.Name = "labelExtend17";
            this.labelExtend17.Size = new System.Drawing.Size(129, 20);
            this.labelExtend17.TabIndex = 223;
            this.labelExtend17.Text = "餐饮订单打印模板";
            this.labelExtend17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend4
            // 
            this.comboBoxExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend4.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.comboBoxExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend4.FormattingEnabled = true;
            this.comboBoxExtend4.Location = new System.Drawing.Point(144, 48);
            this.comboBoxExtend4.Margin = new System.Windows.Forms.Padding(5);
            this.comboBoxExtend4.Name = "comboBoxExtend4";
            this.comboBoxExtend4.Size = new System.Drawing.Size(536, 28);
            this.comboBoxExtend4.TabIndex = 224;
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend10.Location = new System.Drawing.Point(9, 24);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(607, 19);
            this.labelExtend10.TabIndex = 222;
            this.labelExtend10.Text = "说明：仅适用于开桌点餐式版本。多店互联美食街版本的打印模版是根据门店包含的云打印机进行打印。";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelExtend12
            // 
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend12.Location = new System.Drawing.Point(623, 146);
            this.labelExtend12.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new System.Drawing.Size(226, 24);
            this.labelExtend12.TabIndex = 204;
            this.labelExtend12.Text = "零售门店退货打印小票张数";
            this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend33
            // 
            this.labelExtend33.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend33.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend33.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend33.Location = new System.Drawing.Point(692, 6);
            this.labelExtend33.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend33.Name = "labelExtend33";
            this.labelExtend33.Size = new System.Drawing.Size(198, 62);
            this.labelExtend33.TabIndex = 218;
            this.labelExtend33.Text = "扫码点餐时，线上系统门店需要与线下系统绑定，设置线上门店编号为线上系统门店编号.";
            this.labelExtend33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.labelExtend32);
            this.panel6.Controls.Add(this.Edt入账自动提现时间);
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Controls.Add(this.labelExtend31);
            this.panel6.Controls.Add(this.Edt入账金额提现至账户);
            this.panel6.Controls.Add(this.labelExtend28);
            this.panel6.Controls.Add(this.labelExtend27);
            this.panel6.Controls.Add(this.Edt提现最低额度);
            this.panel6.Controls.Add(this.labelExtend26);
            this.panel6.Controls.Add(this.Edt入账金额提现模式);
            this.panel6.Controls.Add(this.labelExtend25);
            this.panel6.Location = new System.Drawing.Point(8, 321);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(882, 168);
            this.panel6.TabIndex = 217;
            // 
            // labelExtend32
            // 
            this.labelExtend32.AutoSize = true;
            this.labelExtend32.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend32.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend32.Location = new System.Drawing.Point(4, 133);
            this.labelExtend32.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend32.Name = "labelExtend32";
            this.labelExtend32.Size = new System.Drawing.Size(154, 24);
            this.labelExtend32.TabIndex = 230;
            this.labelExtend32.Text = "入账自动提现时间";
            this.labelExtend32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt入账自动提现时间
            // 
            this.Edt入账自动提现时间.CustomFormat = "HH:mm";
            this.Edt入账自动提现时间.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Edt入账自动提现时间.Location = new System.Drawing.Point(163, 129);
            this.Edt入账自动提现时间.Name = "Edt入账自动提现时间";
            this.Edt入账自动提现时间.Size = new System.Drawing.Size(122, 31);
            this.Edt入账自动提现时间.TabIndex = 229;
            this.Edt入账自动提现时间.Value = new System.DateTime(2024, 2, 29, 8, 0, 0, 0);
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.labelExtend29);
            this.panel7.Controls.Add(this.Edt每月指定日期);
            this.panel7.Controls.Add(this.Rad每月指定日期);
            this.panel7.Controls.Add(this.Rad每月每天);
            this.panel7.Location = new System.Drawing.Point(163, 38);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(714, 89);
            this.panel7.TabIndex = 228;
            // 
            // labelExtend29
            // 
            this.labelExtend29.AutoSize = true;
            this.labelExtend29.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend29.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend29.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend29.Location = new System.Drawing.Point(537, 5);
            this.labelExtend29.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend29.Name = "labelExtend29";
            this.labelExtend29.Size = new System.Drawing.Size(173, 76);
            this.labelExtend29.TabIndex = 222;
            this.labelExtend29.Text = "说明：日期以分号(、)分隔。\r\n如：1、15、25分别表示\r\n每月的1号、15号、25号\r\n进行提现.";
            this.labelExtend29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Edt每月指定日期
            // 
            this.Edt每月指定日期.BackColor = System.Drawing.SystemColors.Window;
            this.Edt每月指定日期.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt每月指定日期.Location = new System.Drawing.Point(248, 4);
            this.Edt每月指定日期.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt每月指定日期.Multiline = true;
            this.Edt每月指定日期.Name = "Edt每月指定日期";
            this.Edt每月指定日期.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Edt每月指定日期.Size = new System.Drawing.Size(285, 77);
            this.Edt每月指定日期.TabIndex = 218;
            this.Edt每月指定日期.TextLen = 0;
            // 
            // Rad每月指定日期
            // 
            this.Rad每月指定日期.AutoSize = true;
            this.Rad每月指定日期.Location = new System.Drawing.Point(109, 7);
            this.Rad每月指定日期.Name = "Rad每月指定日期";
            this.Rad每月指定日期.Size = new System.Drawing.Size(136, 28);
            this.Rad每月指定日期.TabIndex = 1;
            this.Rad每月指定日期.TabStop = true;
            this.Rad每月指定日期.Text = "每月指定日期";
            this.Rad每月指定日期.UseVisualStyleBackColor = true;
            this.Rad每月指定日期.CheckedChanged += new System.EventHandler(this.Rad每月每天_CheckedChanged);
            // 
            // Rad每月每天
            // 
            this.Rad每月每天.AutoSize = true;
            this.Rad每月每天.Location = new System.Drawing.Point(3, 7);
            this.Rad每月每天.Name = "Rad每月每天";
            this.Rad每月每天.Size = new System.Drawing.Size(100, 28);
            this.Rad每月每天.TabIndex = 0;
            this.Rad每月每天.TabStop = true;
            this.Rad每月每天.Text = "每月每天";
            this.Rad每月每天.UseVisualStyleBackColor = true;
            this.Rad每月每天.CheckedChanged += new System.EventHandler(this.Rad每月每天_CheckedChanged);
            // 
            // labelExtend31
            // 
            this.labelExtend31.AutoSize = true;
            this.labelExtend31.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend31.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend31.Location = new System.Drawing.Point(1, 49);
            this.labelExtend31.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend31.Name = "labelExtend31";
            this.labelExtend31.Size = new System.Drawing.Size(154, 24);
            this.labelExtend31.TabIndex = 227;
            this.labelExtend31.Text = "入账自动提现日期";
            this.labelExtend31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt入账金额提现至账户
            // 
            this.Edt入账金额提现至账户.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edt入账金额提现至账户.FormattingEnabled = true;
            this.Edt入账金额提现至账户.Location = new System.Drawing.Point(470, 130);
            this.Edt入账金额提现至账户.Name = "Edt入账金额提现至账户";
            this.Edt入账金额提现至账户.Size = new System.Drawing.Size(404, 32);
            this.Edt入账金额提现至账户.TabIndex = 223;
            // 
            // labelExtend28
            // 
            this.labelExtend28.AutoSize = true;
            this.labelExtend28.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend28.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend28.Location = new System.Drawing.Point(291, 133);
            this.labelExtend28.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend28.Name = "labelExtend28";
            this.labelExtend28.Size = new System.Drawing.Size(172, 24);
            this.labelExtend28.TabIndex = 222;
            this.labelExtend28.Text = "入账金额提现至账户";
            this.labelExtend28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend27
            // 
            this.labelExtend27.AutoSize = true;
            this.labelExtend27.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend27.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend27.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend27.Location = new System.Drawing.Point(576, 9);
            this.labelExtend27.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend27.Name = "labelExtend27";
            this.labelExtend27.Size = new System.Drawing.Size(259, 19);
            this.labelExtend27.TabIndex = 221;
            this.labelExtend27.Text = "说明：该门店入账金额大于该值才允许提现.";
            this.labelExtend27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Edt提现最低额度
            // 
            this.Edt提现最低额度.BackColor = System.Drawing.SystemColors.Window;
            this.Edt提现最低额度.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt提现最低额度.Location = new System.Drawing.Point(451, 2);
            this.Edt提现最低额度.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt提现最低额度.Name = "Edt提现最低额度";
            this.Edt提现最低额度.Size = new System.Drawing.Size(119, 31);
            this.Edt提现最低额度.TabIndex = 220;
            this.Edt提现最低额度.TextLen = 0;
            // 
            // labelExtend26
            // 
            this.labelExtend26.AutoSize = true;
            this.labelExtend26.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend26.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend26.Location = new System.Drawing.Point(331, 5);
            this.labelExtend26.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend26.Name = "labelExtend26";
            this.labelExtend26.Size = new System.Drawing.Size(118, 24);
            this.labelExtend26.TabIndex = 219;
            this.labelExtend26.Text = "提现最低额度";
            this.labelExtend26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt入账金额提现模式
            // 
            this.Edt入账金额提现模式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edt入账金额提现模式.FormattingEnabled = true;
            this.Edt入账金额提现模式.Items.AddRange(new object[] {
            "自动提现",
            "人工提现"});
            this.Edt入账金额提现模式.Location = new System.Drawing.Point(163, 2);
            this.Edt入账金额提现模式.Name = "Edt入账金额提现模式";
            this.Edt入账金额提现模式.Size = new System.Drawing.Size(146, 32);
            this.Edt入账金额提现模式.TabIndex = 218;
            // 
            // labelExtend25
            // 
            this.labelExtend25.AutoSize = true;
            this.labelExtend25.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend25.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend25.Location = new System.Drawing.Point(4, 5);
            this.labelExtend25.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend25.Name = "labelExtend25";
            this.labelExtend25.Size = new System.Drawing.Size(154, 24);
            this.labelExtend25.TabIndex = 217;
            this.labelExtend25.Text = "入账金额提现模式";
            this.labelExtend25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.labelExtend30);
            this.panel4.Controls.Add(this.labelExtend24);
            this.panel4.Controls.Add(this.Edt入账比例);
            this.panel4.Controls.Add(this.labelExtend23);
            this.panel4.Controls.Add(this.labelExtend22);
            this.panel4.Controls.Add(this.Edt门店销售可入账);
            this.panel4.Location = new System.Drawing.Point(8, 245);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(882, 70);
            this.panel4.TabIndex = 216;
            // 
            // labelExtend30
            // 
            this.labelExtend30.AutoSize = true;
            this.labelExtend30.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend30.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend30.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelExtend30.Location = new System.Drawing.Point(5, 44);
            this.labelExtend30.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend30.Name = "labelExtend30";
            this.labelExtend30.Size = new System.Drawing.Size(841, 19);
            this.labelExtend30.TabIndex = 219;
            this.labelExtend30.Text = "注意：如果销售的产品被配置启用了分账规则，则该产品的销售金额直接按产品分账规则计算分账，不会根据入账比例计算金额入账到该门店中。";
            this.labelExtend30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelExtend24
            // 
            this.labelExtend24.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend24.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend24.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend24.Location = new System.Drawing.Point(562, 1);
            this.labelExtend24.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend24.Name = "labelExtend24";
            this.labelExtend24.Size = new System.Drawing.Size(304, 38);
            this.labelExtend24.TabIndex = 218;
            this.labelExtend24.Text = "说明：在该门店销售出去的商品的销售金额按该比例进行划分金额到该门店。比例值是0-1之间.";
            this.labelExtend24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Edt入账比例
            // 
            this.Edt入账比例.BackColor = System.Drawing.SystemColors.Window;
            this.Edt入账比例.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt入账比例.Location = new System.Drawing.Point(438, 4);
            this.Edt入账比例.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt入账比例.Name = "Edt入账比例";
            this.Edt入账比例.Size = new System.Drawing.Size(119, 31);
            this.Edt入账比例.TabIndex = 217;
            this.Edt入账比例.TextLen = 0;
            // 
            // labelExtend23
            // 
            this.labelExtend23.AutoSize = true;
            this.labelExtend23.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend23.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend23.Location = new System.Drawing.Point(351, 8);
            this.labelExtend23.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend23.Name = "labelExtend23";
            this.labelExtend23.Size = new System.Drawing.Size(82, 24);
            this.labelExtend23.TabIndex = 216;
            this.labelExtend23.Text = "入账比例";
            this.labelExtend23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend22
            // 
            this.labelExtend22.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend22.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend22.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend22.Location = new System.Drawing.Point(171, 2);
            this.labelExtend22.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend22.Name = "labelExtend22";
            this.labelExtend22.Size = new System.Drawing.Size(165, 38);
            this.labelExtend22.TabIndex = 215;
            this.labelExtend22.Text = "说明：在该门店销售出去的商品，门店都可入账.";
            this.labelExtend22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Edt门店销售可入账
            // 
            this.Edt门店销售可入账.AutoSize = true;
            this.Edt门店销售可入账.Location = new System.Drawing.Point(7, 6);
            this.Edt门店销售可入账.Name = "Edt门店销售可入账";
            this.Edt门店销售可入账.Size = new System.Drawing.Size(155, 28);
            this.Edt门店销售可入账.TabIndex = 214;
            this.Edt门店销售可入账.Text = "门店销售可入账";
            this.Edt门店销售可入账.UseVisualStyleBackColor = true;
            // 
            // Edt可售所有餐饮商品
            // 
            this.Edt可售所有餐饮商品.AutoSize = true;
            this.Edt可售所有餐饮商品.Location = new System.Drawing.Point(347, 214);
            this.Edt可售所有餐饮商品.Name = "Edt可售所有餐饮商品";
            this.Edt可售所有餐饮商品.Size = new System.Drawing.Size(173, 28);
            this.Edt可售所有餐饮商品.TabIndex = 215;
            this.Edt可售所有餐饮商品.Text = "可售所有餐饮商品";
            this.Edt可售所有餐饮商品.UseVisualStyleBackColor = true;
            // 
            // Edt可售所有零售商品
            // 
            this.Edt可售所有零售商品.AutoSize = true;
            this.Edt可售所有零售商品.Location = new System.Drawing.Point(161, 214);
            this.Edt可售所有零售商品.Name = "Edt可售所有零售商品";
            this.Edt可售所有零售商品.Size = new System.Drawing.Size(173, 28);
            this.Edt可售所有零售商品.TabIndex = 214;
            this.Edt可售所有零售商品.Text = "可售所有零售商品";
            this.Edt可售所有零售商品.UseVisualStyleBackColor = true;
            // 
            // Edt可售所有票类
            // 
            this.Edt可售所有票类.AutoSize = true;
            this.Edt可售所有票类.Location = new System.Drawing.Point(11, 214);
            this.Edt可售所有票类.Name = "Edt可售所有票类";
            this.Edt可售所有票类.Size = new System.Drawing.Size(137, 28);
            this.Edt可售所有票类.TabIndex = 213;
            this.Edt可售所有票类.Text = "可售所有票类";
            this.Edt可售所有票类.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "HH:mm";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(215, 177);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(103, 31);
            this.dateTimePicker2.TabIndex = 212;
            this.dateTimePicker2.Value = new System.DateTime(2024, 2, 29, 8, 0, 0, 0);
            // 
            // labelExtend16
            // 
            this.labelExtend16.AutoSize = true;
            this.labelExtend16.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend16.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend16.Location = new System.Drawing.Point(180, 182);
            this.labelExtend16.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend16.Name = "labelExtend16";
            this.labelExtend16.Size = new System.Drawing.Size(28, 24);
            this.labelExtend16.TabIndex = 211;
            this.labelExtend16.Text = "至";
            this.labelExtend16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "HH:mm";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(90, 177);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(85, 31);
            this.dateTimePicker1.TabIndex = 210;
            this.dateTimePicker1.Value = new System.DateTime(2024, 2, 29, 8, 0, 0, 0);
            // 
            // labelExtend15
            // 
            this.labelExtend15.AutoSize = true;
            this.labelExtend15.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend15.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend15.Location = new System.Drawing.Point(7, 182);
            this.labelExtend15.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend15.Name = "labelExtend15";
            this.labelExtend15.Size = new System.Drawing.Size(82, 24);
            this.labelExtend15.TabIndex = 209;
            this.labelExtend15.Text = "营业时间";
            this.labelExtend15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend14
            // 
            this.labelExtend14.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend14.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend14.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend14.Location = new System.Drawing.Point(323, 139);
            this.labelExtend14.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend14.Name = "labelExtend14";
            this.labelExtend14.Size = new System.Drawing.Size(256, 38);
            this.labelExtend14.TabIndex = 208;
            this.labelExtend14.Text = "说明：某个门店需要收款到另外的账户时才需设置，不设置则收款到景区账户.";
            this.labelExtend14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbmoneyAccount
            // 
            this.cbmoneyAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbmoneyAccount.FormattingEnabled = true;
            this.cbmoneyAccount.Items.AddRange(new object[] {
            "销售门店",
            "总部仓库"});
            this.cbmoneyAccount.Location = new System.Drawing.Point(90, 140);
            this.cbmoneyAccount.Name = "cbmoneyAccount";
            this.cbmoneyAccount.Size = new System.Drawing.Size(228, 32);
            this.cbmoneyAccount.TabIndex = 207;
            // 
            // labelExtend13
            // 
            this.labelExtend13.AutoSize = true;
            this.labelExtend13.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend13.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend13.Location = new System.Drawing.Point(7, 144);
            this.labelExtend13.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend13.Name = "labelExtend13";
            this.labelExtend13.Size = new System.Drawing.Size(82, 24);
            this.labelExtend13.TabIndex = 206;
            this.labelExtend13.Text = "收款账户";
            this.labelExtend13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // npfund
            // 
            this.npfund.Location = new System.Drawing.Point(848, 144);
            this.npfund.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.npfund.Name = "npfund";
            this.npfund.Size = new System.Drawing.Size(41, 31);
            this.npfund.TabIndex = 205;
            this.npfund.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // npsale
            // 
            this.npsale.Location = new System.Drawing.Point(766, 213);
            this.npsale.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.npsale.Name = "npsale";
            this.npsale.Size = new System.Drawing.Size(41, 31);
            this.npsale.TabIndex = 203;
            this.npsale.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelExtend11
            // 
            this.labelExtend11.AutoSize = true;
            this.labelExtend11.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend11.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend11.Location = new System.Drawing.Point(534, 215);
            this.labelExtend11.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend11.Name = "labelExtend11";
            this.labelExtend11.Size = new System.Drawing.Size(226, 24);
            this.labelExtend11.TabIndex = 202;
            this.labelExtend11.Text = "零售门店售卖打印小票张数";
            this.labelExtend11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend3
            // 
            this.comboBoxExtend3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtend3.FormattingEnabled = true;
            this.comboBoxExtend3.Items.AddRange(new object[] {
            "先支付后消费",
            "先消费后支付"});
            this.comboBoxExtend3.Location = new System.Drawing.Point(427, 107);
            this.comboBoxExtend3.Name = "comboBoxExtend3";
            this.comboBoxExtend3.Size = new System.Drawing.Size(261, 32);
            this.comboBoxExtend3.TabIndex = 201;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend7.Location = new System.Drawing.Point(343, 111);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(82, 24);
            this.labelExtend7.TabIndex = 200;
            this.labelExtend7.Text = "餐饮模式";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend6.Location = new System.Drawing.Point(340, 76);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(82, 24);
            this.labelExtend6.TabIndex = 199;
            this.labelExtend6.Text = "登录启动";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend2
            // 
            this.comboBoxExtend2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtend2.FormattingEnabled = true;
            this.comboBoxExtend2.Location = new System.Drawing.Point(427, 72);
            this.comboBoxExtend2.Name = "comboBoxExtend2";
            this.comboBoxExtend2.Size = new System.Drawing.Size(261, 32);
            this.comboBoxExtend2.TabIndex = 198;
            // 
            // comboBoxExtend1
            // 
            this.comboBoxExtend1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtend1.FormattingEnabled = true;
            this.comboBoxExtend1.Items.AddRange(new object[] {
            "销售门店",
            "总部仓库"});
            this.comboBoxExtend1.Location = new System.Drawing.Point(90, 105);
            this.comboBoxExtend1.Name = "comboBoxExtend1";
            this.comboBoxExtend1.Size = new System.Drawing.Size(228, 32);
            this.comboBoxExtend1.TabIndex = 196;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend2.Location = new System.Drawing.Point(7, 109);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(82, 24);
            this.labelExtend2.TabIndex = 195;
            this.labelExtend2.Text = "门店类型";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edtonlineCode
            // 
            this.edtonlineCode.BackColor = System.Drawing.SystemColors.Window;
            this.edtonlineCode.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.edtonlineCode.Location = new System.Drawing.Point(427, 4);
            this.edtonlineCode.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.edtonlineCode.Name = "edtonlineCode";
            this.edtonlineCode.Size = new System.Drawing.Size(261, 31);
            this.edtonlineCode.TabIndex = 194;
            this.edtonlineCode.TextLen = 0;
            // 
            // edtphone
            // 
            this.edtphone.BackColor = System.Drawing.SystemColors.Window;
            this.edtphone.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.edtphone.Location = new System.Drawing.Point(427, 37);
            this.edtphone.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.edtphone.Name = "edtphone";
            this.edtphone.Size = new System.Drawing.Size(261, 31);
            this.edtphone.TabIndex = 192;
            this.edtphone.TextLen = 0;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend4.Location = new System.Drawing.Point(340, 40);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(82, 24);
            this.labelExtend4.TabIndex = 191;
            this.labelExtend4.Text = "联系电话";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edtPerson
            // 
            this.edtPerson.BackColor = System.Drawing.SystemColors.Window;
            this.edtPerson.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.edtPerson.Location = new System.Drawing.Point(90, 37);
            this.edtPerson.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.edtPerson.Name = "edtPerson";
            this.edtPerson.Size = new System.Drawing.Size(228, 31);
            this.edtPerson.TabIndex = 190;
            this.edtPerson.TextLen = 0;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend3.Location = new System.Drawing.Point(7, 41);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(79, 24);
            this.labelExtend3.TabIndex = 189;
            this.labelExtend3.Text = " 负 责 人";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edtaddr
            // 
            this.edtaddr.BackColor = System.Drawing.SystemColors.Window;
            this.edtaddr.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.edtaddr.Location = new System.Drawing.Point(90, 71);
            this.edtaddr.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.edtaddr.Name = "edtaddr";
            this.edtaddr.Size = new System.Drawing.Size(228, 31);
            this.edtaddr.TabIndex = 188;
            this.edtaddr.TextLen = 0;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend1.Location = new System.Drawing.Point(7, 75);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(82, 24);
            this.labelExtend1.TabIndex = 187;
            this.labelExtend1.Text = "门店地址";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtDes
            // 
            this.EdtDes.BackColor = System.Drawing.SystemColors.Window;
            this.EdtDes.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EdtDes.Location = new System.Drawing.Point(427, 179);
            this.EdtDes.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.EdtDes.Name = "EdtDes";
            this.EdtDes.Size = new System.Drawing.Size(463, 31);
            this.EdtDes.TabIndex = 184;
            this.EdtDes.TextLen = 0;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend8.Location = new System.Drawing.Point(346, 181);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(76, 24);
            this.labelExtend8.TabIndex = 182;
            this.labelExtend8.Text = "备      注";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtAreaNM
            // 
            this.EdtAreaNM.BackColor = System.Drawing.SystemColors.Window;
            this.EdtAreaNM.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EdtAreaNM.Location = new System.Drawing.Point(90, 5);
            this.EdtAreaNM.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.EdtAreaNM.Name = "EdtAreaNM";
            this.EdtAreaNM.Size = new System.Drawing.Size(228, 31);
            this.EdtAreaNM.TabIndex = 185;
            this.EdtAreaNM.TextLen = 0;
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend9.Location = new System.Drawing.Point(7, 8);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(82, 24);
            this.labelExtend9.TabIndex = 183;
            this.labelExtend9.Text = "门店名称";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend5.Location = new System.Drawing.Point(315, 8);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(118, 24);
            this.labelExtend5.TabIndex = 193;
            this.labelExtend5.Text = "线上门店编号";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnSaveNew,
            this.btnCancel});
            this.menuStrip1.Location = new System.Drawing.Point(0, 624);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(900, 32);
            this.menuStrip1.TabIndex = 112;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // btnSave
            // 
            this.btnSave.Image = global::DotNet.WinForm.Properties.Resources.保存;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(74, 28);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click_1);
            // 
            // btnSaveNew
            // 
            this.btnSaveNew.Image = global::DotNet.WinForm.Properties.Resources.copy;
            this.btnSaveNew.Name = "btnSaveNew";
            this.btnSaveNew.Size = new System.Drawing.Size(128, 28);
            this.btnSaveNew.Text = "保存并新增";
            this.btnSaveNew.Click += new System.EventHandler(this.btnSaveNew_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::DotNet.WinForm.Properties.Resources.upper;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(74, 28);
            this.btnCancel.Text = "退出";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Frm门店编辑
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 656);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(5, 7, 5, 7);
            this.Name = "Frm门店编辑";
            this.Text = "售票站点管理";
            this.Load += new System.EventHandler(this.FrmSiteAdmin_Load);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.npfund)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npsale)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel5;
        private TextBoxExtend EdtDes;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend8;
        private TextBoxExtend EdtAreaNM;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btnSave;
        private System.Windows.Forms.ToolStripMenuItem btnSaveNew;
        private System.Windows.Forms.ToolStripMenuItem btnCancel;
        private TextBoxExtend edtphone;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private TextBoxExtend edtPerson;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private TextBoxExtend edtaddr;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private TextBoxExtend edtonlineCode;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend6;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
        private System.Windows.Forms.NumericUpDown npfund;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend12;
        private System.Windows.Forms.NumericUpDown npsale;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend11;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend14;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend cbmoneyAccount;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend13;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend16;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend15;
        private System.Windows.Forms.CheckBox Edt可售所有餐饮商品;
        private System.Windows.Forms.CheckBox Edt可售所有零售商品;
        private System.Windows.Forms.CheckBox Edt可售所有票类;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend24;
        private TextBoxExtend Edt入账比例;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend23;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend22;
        private System.Windows.Forms.CheckBox Edt门店销售可入账;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend Edt入账金额提现至账户;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend28;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend27;
        private TextBoxExtend Edt提现最低额度;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend26;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend Edt入账金额提现模式;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend25;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.RadioButton Rad每月每天;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend31;
        private System.Windows.Forms.RadioButton Rad每月指定日期;
        private TextBoxExtend Edt每月指定日期;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend29;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend32;
        private System.Windows.Forms.DateTimePicker Edt入账自动提现时间;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend30;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend33;
        private System.Windows.Forms.GroupBox groupBox1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend10;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend18;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend17;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend4;
    }
}
