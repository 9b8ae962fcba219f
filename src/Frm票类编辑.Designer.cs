using System;
using System.Drawing;
using System.Windows.Forms;
using DotNet.WinForm.CommonModule.Utilities.Windows;
using DotNet.WinForm.CommonModule.Utilities.UserControl;

namespace DotNet.WinForm
{
    public partial class Frm票类编辑 : DotNet.WinForm.BaseForm
    {
        
         #region 窗体 InitializeComponent
        /// <summary>
        /// Designer-generated layout for the product editor; changes made here by hand are lost
        /// when the designer regenerates it. Each container is suspended before its children are
        /// added and resumed at the end so layout runs once. Grids are wrapped in BeginInit/EndInit
        /// so their columns are complete before the first layout. Check-box grid columns store "1"
        /// and "0" strings (TrueValue/FalseValue), not booleans. Code that reads or fills these
        /// cells must use the same strings. Every DataPropertyName must match a column name in the
        /// bound data source, or that column shows empty and edits are not written back. Edt类型
        /// raises SelectedValueChanged into a handler named for SelectedIndexChanged. Chk实名 is
        /// wired to edtZjNum_Click, so renaming either handler breaks the wiring. dpcantime starts
        /// hidden and sits next to Edt不可退, which has its own SelectedIndexChanged handler.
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
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.miniToolStrip = new System.Windows.Forms.MenuStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tab检票规则设置 = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Grd可消费项目列表 = new DotNet.WinForm.DataGridViewExtend();
            this.Col项目ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col选择 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col项目名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col项目类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col消费折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col赠送次数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col次数计量 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Col核销方式 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Col售票提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件规则校验 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col通行类型 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Col检票方式 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Col次数共用 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Colbchecktime = new DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
            this.ColeChecktime = new DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
            this.Col可检条件 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.checkqrcode = new CheckBoxExtend();
            this.checkfeture = new CheckBoxExtend();
            this.checksfz = new CheckBoxExtend();
            this.checkiccard = new CheckBoxExtend();
            this.labelExtend27 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt电子码过闸 = new CheckBoxExtend();
            this.buttonExtend1 = new ButtonExtend();
            this.labelExtend11 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt检票语音提示 = new TextBoxExtend();
            this.tab实名制规则 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend1 = new DotNet.WinForm.DataGridViewExtend();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col方案选择 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColRealname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColGender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUsername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColcanReadsfz = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel10 = new System.Windows.Forms.Panel();
            this.Edt含保险 = new System.Windows.Forms.CheckBox();
            this.ckfaceinput = new System.Windows.Forms.CheckBox();
            this.Chk监护人 = new System.Windows.Forms.CheckBox();
            this.labelExtend31 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend30 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend29 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.edtZjNum = new System.Windows.Forms.NumericUpDown();
            this.labelExtend17 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Chk预售出票 = new System.Windows.Forms.CheckBox();
            this.labelExtend28 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Chk实名 = new System.Windows.Forms.CheckBox();
            this.comboBoxExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.edtZjMaxNum = new System.Windows.Forms.NumericUpDown();
            this.Chk一票多人 = new System.Windows.Forms.CheckBox();
            this.ckIsSaleOneAll = new System.Windows.Forms.CheckBox();
            this.ckIsSaleOne = new System.Windows.Forms.CheckBox();
            this.tab打印配置 = new System.Windows.Forms.TabPage();
            this.panel20 = new System.Windows.Forms.Panel();
            this.labelExtend13 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBoxExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend12 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBoxExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.EdtIC卡数量 = new System.Windows.Forms.CheckBox();
            this.ck售后打印 = new System.Windows.Forms.CheckBox();
            this.cbcardprint = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.Edt票类说明 = new TextBoxExtend();
            this.labelExtend14 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.tab退票规则设置 = new System.Windows.Forms.TabPage();
            this.panel12 = new System.Windows.Forms.Panel();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.grid充值 = new DotNet.WinForm.DataGridViewExtend();
            this.dataGridViewTextBoxColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn48 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelExtend32 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend24 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel13 = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.panel19 = new System.Windows.Forms.Panel();
            this.checkBoxExtend1 = new CheckBoxExtend();
            this.textBoxExtend5 = new TextBoxExtend();
            this.labelExtend26 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend3 = new System.Windows.Forms.NumericUpDown();
            this.Edt不可退 = new System.Windows.Forms.ComboBox();
            this.dpcantime = new System.Windows.Forms.DateTimePicker();
            this.labelExtend25 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.tab控制管理设置 = new System.Windows.Forms.TabPage();
            this.panel9 = new System.Windows.Forms.Panel();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.Grd限制可操作该票的角色列表 = new DotNet.WinForm.DataGridViewExtend();
            this.Col选择角色 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColRoleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel22 = new System.Windows.Forms.Panel();
            this.labelExtend19 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel15 = new System.Windows.Forms.Panel();
            this.npStockAll = new System.Windows.Forms.NumericUpDown();
            this.npStockday = new System.Windows.Forms.NumericUpDown();
            this.radioStockday = new System.Windows.Forms.RadioButton();
            this.radioStockall = new System.Windows.Forms.RadioButton();
            this.radioStock0 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelExtend21 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt类型 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Chk手持售 = new CheckBoxExtend();
            this.Chk手持取 = new CheckBoxExtend();
            this.Chk票厅散客 = new CheckBoxExtend();
            this.Chk自助机售票 = new CheckBoxExtend();
            this.Chk票厅兑换 = new CheckBoxExtend();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Chk自助机取票 = new CheckBoxExtend();
            this.Edt分组 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.lbl线上产品编号 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.upyajin = new System.Windows.Forms.NumericUpDown();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt票类名称 = new TextBoxExtend();
            this.panel7 = new System.Windows.Forms.Panel();
            this.cb有效时间计算 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.Edt售票当天开始有效天数 = new System.Windows.Forms.ComboBox();
            this.DT指定日期2 = new System.Windows.Forms.DateTimePicker();
            this.DT指定日期1 = new System.Windows.Forms.DateTimePicker();
            this.Rad指定日期 = new System.Windows.Forms.RadioButton();
            this.Rad售票当天开始有效天数 = new System.Windows.Forms.RadioButton();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend16 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend1 = new TextBoxExtend();
            this.Chk支持一票多人 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.Pic票类显示图片 = new System.Windows.Forms.PictureBox();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.导出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Edt条码标识 = new TextBoxExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt销售价格 = new System.Windows.Forms.NumericUpDown();
            this.txt线上产品编号 = new TextBoxExtend();
            this.labelExtend15 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend18 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt赠送金额 = new System.Windows.Forms.NumericUpDown();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.btnSave = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveNew = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.labelExtend20 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tab检票规则设置.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grd可消费项目列表)).BeginInit();
            this.panel14.SuspendLayout();
            this.panel18.SuspendLayout();
            this.tab实名制规则.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtZjNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtZjMaxNum)).BeginInit();
            this.tab打印配置.SuspendLayout();
            this.panel20.SuspendLayout();
            this.tab退票规则设置.SuspendLayout();
            this.panel12.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid充值)).BeginInit();
            this.panel21.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtend3)).BeginInit();
            this.tab控制管理设置.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grd限制可操作该票的角色列表)).BeginInit();
            this.panel22.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.npStockAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npStockday)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upyajin)).BeginInit();
            this.panel7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic票类显示图片)).BeginInit();
            this.menuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edt销售价格)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edt赠送金额)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(0, 0);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.miniToolStrip.Location = new System.Drawing.Point(255, 41);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(248, 33);
            this.miniToolStrip.TabIndex = 155;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.tabControl2);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1130, 661);
            this.panel1.TabIndex = 158;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tab检票规则设置);
            this.tabControl2.Controls.Add(this.tab实名制规则);
            this.tabControl2.Controls.Add(this.tab打印配置);
            this.tabControl2.Controls.Add(this.tab退票规则设置);
            this.tabControl2.Controls.Add(this.tab控制管理设置);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 261);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1130, 400);
            this.tabControl2.TabIndex = 84;
            // 
            // tab检票规则设置
            // 
            this.tab检票规则设置.Controls.Add(this.panel5);
            this.tab检票规则设置.Location = new System.Drawing.Point(4, 29);
            this.tab检票规则设置.Name = "tab检票规则设置";
            this.tab检票规则设置.Size = new System.Drawing.Size(1122, 367);
            this.tab检票规则设置.TabIndex = 1;
            this.tab检票规则设置.Text = "景区游玩项目权限规则";
            this.tab检票规则设置.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel5.Controls.Add(this.Grd可消费项目列表);
            this.panel5.Controls.Add(this.panel14);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1122, 367);
            this.panel5.TabIndex = 0;
            // 
            // Grd可消费项目列表
            // 
            this.Grd可消费项目列表.AllowUserToAddRows = false;
            this.Grd可消费项目列表.AllowUserToDeleteRows = false;
            this.Grd可消费项目列表.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.Grd可消费项目列表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grd可消费项目列表.ColumnHeadersHeight = 40;
            this.Grd可消费项目列表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grd可消费项目列表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col项目ID,
            this.Col选择,
            this.Col项目名称,
            this.Col项目类型,
            this.Col消费折扣,
            this.Col赠送次数,
            this.Col次数计量,
            this.Col核销方式,
            this.Col售票提成,
            this.Col证件规则校验,
            this.Col通行类型,
            this.Col检票方式,
            this.Col次数共用,
            this.Colbchecktime,
            this.ColeChecktime,
            this.Col可检条件});
            this.Grd可消费项目列表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grd可消费项目列表.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grd可消费项目列表.EnableHeadersVisualStyles = false;
            this.Grd可消费项目列表.Location = new System.Drawing.Point(0, 75);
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
            this.Grd可消费项目列表.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grd可消费项目列表.Size = new System.Drawing.Size(1122, 292);
            this.Grd可消费项目列表.TabIndex = 57;
            this.Grd可消费项目列表.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grd可消费项目列表_CellClick_1);
            this.Grd可消费项目列表.CurrentCellDirtyStateChanged += new System.EventHandler(this.Grd可消费项目列表_CurrentCellDirtyStateChanged);
            // 
            // Col项目ID
            // 
            this.Col项目ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col项目ID.DataPropertyName = "项目ID";
            this.Col项目ID.HeaderText = "项目ID";
            this.Col项目ID.Name = "Col项目ID";
            this.Col项目ID.Visible = false;
            this.Col项目ID.Width = 79;
            // 
            // Col选择
            // 
            this.Col选择.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col选择.FalseValue = "0";
            this.Col选择.HeaderText = "可检";
            this.Col选择.Name = "Col选择";
            this.Col选择.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col选择.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col选择.TrueValue = "1";
            this.Col选择.Width = 64;
            // 
            // Col项目名称
            // 
            this.Col项目名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col项目名称.DataPropertyName = "项目";
            this.Col项目名称.FillWeight = 170F;
            this.Col项目名称.HeaderText = "项目";
            this.Col项目名称.MaxInputLength = 100;
            this.Col项目名称.Name = "Col项目名称";
            this.Col项目名称.ReadOnly = true;
            this.Col项目名称.Width = 64;
            // 
            // Col项目类型
            // 
            this.Col项目类型.DataPropertyName = "itemuse";
            this.Col项目类型.HeaderText = "项目类型";
            this.Col项目类型.Name = "Col项目类型";
            // 
            // Col消费折扣
            // 
            this.Col消费折扣.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col消费折扣.DataPropertyName = "消费折扣";
            this.Col消费折扣.HeaderText = "消费折扣";
            this.Col消费折扣.Name = "Col消费折扣";
            this.Col消费折扣.Visible = false;
            this.Col消费折扣.Width = 94;
            // 
            // Col赠送次数
            // 
            this.Col赠送次数.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col赠送次数.DataPropertyName = "赠送次数";
            this.Col赠送次数.HeaderText = "使用次数";
            this.Col赠送次数.Name = "Col赠送次数";
            this.Col赠送次数.Width = 94;
            // 
            // Col次数计量
            // 
            this.Col次数计量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col次数计量.DataPropertyName = "次数计量";
            this.Col次数计量.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Col次数计量.HeaderText = "次数计量";
            this.Col次数计量.Items.AddRange(new object[] {
            "有效期",
            "每天"});
            this.Col次数计量.Name = "Col次数计量";
            this.Col次数计量.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col次数计量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col次数计量.Width = 94;
            // 
            // Col核销方式
            // 
            this.Col核销方式.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col核销方式.DataPropertyName = "核销方式";
            this.Col核销方式.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Col核销方式.HeaderText = "核销方式";
            this.Col核销方式.Items.AddRange(new object[] {
            "刷票核销",
            "出票即核销"});
            this.Col核销方式.Name = "Col核销方式";
            this.Col核销方式.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col核销方式.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col核销方式.Width = 94;
            // 
            // Col售票提成
            // 
            this.Col售票提成.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col售票提成.DataPropertyName = "售票提成";
            this.Col售票提成.HeaderText = "售票提成";
            this.Col售票提成.Name = "Col售票提成";
            this.Col售票提成.Visible = false;
            this.Col售票提成.Width = 94;
            // 
            // Col证件规则校验
            // 
            this.Col证件规则校验.DataPropertyName = "UseIdRule";
            this.Col证件规则校验.FalseValue = "0";
            this.Col证件规则校验.HeaderText = "证件规则校验";
            this.Col证件规则校验.Name = "Col证件规则校验";
            this.Col证件规则校验.TrueValue = "1";
            // 
            // Col通行类型
            // 
            this.Col通行类型.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col通行类型.DataPropertyName = "通行类型";
            this.Col通行类型.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Col通行类型.HeaderText = "通行类型";
            this.Col通行类型.Items.AddRange(new object[] {
            "刷一次票过一人",
            "刷一次票过多人"});
            this.Col通行类型.Name = "Col通行类型";
            this.Col通行类型.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col通行类型.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col通行类型.Width = 94;
            // 
            // Col检票方式
            // 
            this.Col检票方式.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col检票方式.DataPropertyName = "检票方式";
            this.Col检票方式.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Col检票方式.HeaderText = "检票方式";
            this.Col检票方式.Items.AddRange(new object[] {
            "仅验证票",
            "验证票后采集身份证",
            "验证票后采集指纹",
            "验证票后采集人脸",
            "验证票后采集掌静脉",
            "验证票后人证比对"});
            this.Col检票方式.Name = "Col检票方式";
            this.Col检票方式.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col检票方式.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col检票方式.Width = 94;
            // 
            // Col次数共用
            // 
            this.Col次数共用.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col次数共用.DataPropertyName = "次数共用";
            this.Col次数共用.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Col次数共用.HeaderText = "次数共用";
            this.Col次数共用.Name = "Col次数共用";
            this.Col次数共用.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col次数共用.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col次数共用.Width = 94;
            // 
            // Colbchecktime
            // 
            this.Colbchecktime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Colbchecktime.BackgroundStyle.Class = "DataGridViewDateTimeBorder";
            this.Colbchecktime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Colbchecktime.CustomFormat = "HH:mm:ss";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.NullValue = null;
            this.Colbchecktime.DefaultCellStyle = dataGridViewCellStyle3;
            this.Colbchecktime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.Colbchecktime.HeaderText = "入场开始时间";
            this.Colbchecktime.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.Colbchecktime.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.Colbchecktime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.Colbchecktime.MonthCalendar.BackgroundStyle.Class = "";
            this.Colbchecktime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Colbchecktime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.Colbchecktime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Colbchecktime.MonthCalendar.DisplayMonth = new System.DateTime(2024, 6, 1, 0, 0, 0, 0);
            this.Colbchecktime.MonthCalendar.MarkedDates = new DateTime[0];
            this.Colbchecktime.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.Colbchecktime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.Colbchecktime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Colbchecktime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.Colbchecktime.Name = "Colbchecktime";
            this.Colbchecktime.ShowUpDown = true;
            this.Colbchecktime.Width = 124;
            // 
            // ColeChecktime
            // 
            this.ColeChecktime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColeChecktime.BackgroundStyle.Class = "DataGridViewDateTimeBorder";
            this.ColeChecktime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColeChecktime.CustomFormat = "HH:mm:ss";
            this.ColeChecktime.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.ColeChecktime.HeaderText = "入场截止时间";
            this.ColeChecktime.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.ColeChecktime.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.ColeChecktime.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.ColeChecktime.MonthCalendar.BackgroundStyle.Class = "";
            this.ColeChecktime.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColeChecktime.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.ColeChecktime.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColeChecktime.MonthCalendar.DisplayMonth = new System.DateTime(2024, 6, 1, 0, 0, 0, 0);
            this.ColeChecktime.MonthCalendar.MarkedDates = new DateTime[0];
            this.ColeChecktime.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.ColeChecktime.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.ColeChecktime.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ColeChecktime.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.ColeChecktime.Name = "ColeChecktime";
            this.ColeChecktime.ShowUpDown = true;
            this.ColeChecktime.Width = 124;
            // 
            // Col可检条件
            // 
            this.Col可检条件.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col可检条件.DataPropertyName = "可检条件";
            this.Col可检条件.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Col可检条件.HeaderText = "可检条件";
            this.Col可检条件.Items.AddRange(new object[] {
            "",
            "已缴押金"});
            this.Col可检条件.Name = "Col可检条件";
            this.Col可检条件.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col可检条件.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col可检条件.Width = 94;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.panel18);
            this.panel14.Controls.Add(this.labelExtend27);
            this.panel14.Controls.Add(this.Edt电子码过闸);
            this.panel14.Controls.Add(this.buttonExtend1);
            this.panel14.Controls.Add(this.labelExtend11);
            this.panel14.Controls.Add(this.Edt检票语音提示);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(1122, 75);
            this.panel14.TabIndex = 58;
            // 
            // panel18
            // 
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.Controls.Add(this.checkqrcode);
            this.panel18.Controls.Add(this.checkfeture);
            this.panel18.Controls.Add(this.checksfz);
            this.panel18.Controls.Add(this.checkiccard);
            this.panel18.Location = new System.Drawing.Point(111, 37);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(527, 32);
            this.panel18.TabIndex = 123;
            // 
            // checkqrcode
            // 
            this.checkqrcode.AutoSize = true;
            this.checkqrcode.BackColor = System.Drawing.Color.Transparent;
            this.checkqrcode.Checked = true;
            this.checkqrcode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkqrcode.FlatAppearance.BorderSize = 0;
            this.checkqrcode.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.checkqrcode.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.checkqrcode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkqrcode.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.checkqrcode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkqrcode.Location = new System.Drawing.Point(5, 3);
            this.checkqrcode.Margin = new System.Windows.Forms.Padding(5);
            this.checkqrcode.Name = "checkqrcode";
            this.checkqrcode.Size = new System.Drawing.Size(115, 24);
            this.checkqrcode.TabIndex = 119;
            this.checkqrcode.Text = "二维码可检票";
            this.checkqrcode.UseVisualStyleBackColor = false;
            // 
            // checkfeture
            // 
            this.checkfeture.AutoSize = true;
            this.checkfeture.BackColor = System.Drawing.Color.Transparent;
            this.checkfeture.Checked = true;
            this.checkfeture.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkfeture.FlatAppearance.BorderSize = 0;
            this.checkfeture.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.checkfeture.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.checkfeture.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkfeture.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.checkfeture.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkfeture.Location = new System.Drawing.Point(364, 3);
            this.checkfeture.Margin = new System.Windows.Forms.Padding(5);
            this.checkfeture.Name = "checkfeture";
            this.checkfeture.Size = new System.Drawing.Size(130, 24);
            this.checkfeture.TabIndex = 122;
            this.checkfeture.Text = "生物特征可检票";
            this.checkfeture.UseVisualStyleBackColor = false;
            // 
            // checksfz
            // 
            this.checksfz.AutoSize = true;
            this.checksfz.BackColor = System.Drawing.Color.Transparent;
            this.checksfz.Checked = true;
            this.checksfz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checksfz.FlatAppearance.BorderSize = 0;
            this.checksfz.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.checksfz.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.checksfz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checksfz.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.checksfz.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checksfz.Location = new System.Drawing.Point(130, 3);
            this.checksfz.Margin = new System.Windows.Forms.Padding(5);
            this.checksfz.Name = "checksfz";
            this.checksfz.Size = new System.Drawing.Size(115, 24);
            this.checksfz.TabIndex = 120;
            this.checksfz.Text = "身份证可检票";
            this.checksfz.UseVisualStyleBackColor = false;
            // 
            // checkiccard
            // 
            this.checkiccard.AutoSize = true;
            this.checkiccard.BackColor = System.Drawing.Color.Transparent;
            this.checkiccard.Checked = true;
            this.checkiccard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkiccard.FlatAppearance.BorderSize = 0;
            this.checkiccard.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.checkiccard.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.checkiccard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkiccard.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.checkiccard.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkiccard.Location = new System.Drawing.Point(255, 3);
            this.checkiccard.Margin = new System.Windows.Forms.Padding(5);
            this.checkiccard.Name = "checkiccard";
            this.checkiccard.Size = new System.Drawing.Size(99, 24);
            this.checkiccard.TabIndex = 121;
            this.checkiccard.Text = "IC卡可检票";
            this.checkiccard.UseVisualStyleBackColor = false;
            // 
            // labelExtend27
            // 
            this.labelExtend27.AutoSize = true;
            this.labelExtend27.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend27.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend27.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend27.Location = new System.Drawing.Point(7, 43);
            this.labelExtend27.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend27.Name = "labelExtend27";
            this.labelExtend27.Size = new System.Drawing.Size(99, 20);
            this.labelExtend27.TabIndex = 122;
            this.labelExtend27.Text = "检票介质控制";
            this.labelExtend27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt电子码过闸
            // 
            this.Edt电子码过闸.AutoSize = true;
            this.Edt电子码过闸.BackColor = System.Drawing.Color.Transparent;
            this.Edt电子码过闸.FlatAppearance.BorderSize = 0;
            this.Edt电子码过闸.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.Edt电子码过闸.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.Edt电子码过闸.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Edt电子码过闸.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Edt电子码过闸.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt电子码过闸.Location = new System.Drawing.Point(489, 8);
            this.Edt电子码过闸.Margin = new System.Windows.Forms.Padding(5);
            this.Edt电子码过闸.Name = "Edt电子码过闸";
            this.Edt电子码过闸.Size = new System.Drawing.Size(205, 24);
            this.Edt电子码过闸.TabIndex = 117;
            this.Edt电子码过闸.Text = "电子码须兑换取票才能过闸";
            this.Edt电子码过闸.UseVisualStyleBackColor = false;
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.Voice;
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(397, 4);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(84, 30);
            this.buttonExtend1.TabIndex = 116;
            this.buttonExtend1.Text = "播放";
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = true;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click_1);
            // 
            // labelExtend11
            // 
            this.labelExtend11.AutoSize = true;
            this.labelExtend11.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend11.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend11.Location = new System.Drawing.Point(7, 8);
            this.labelExtend11.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend11.Name = "labelExtend11";
            this.labelExtend11.Size = new System.Drawing.Size(99, 20);
            this.labelExtend11.TabIndex = 114;
            this.labelExtend11.Text = "检票播报语音";
            this.labelExtend11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt检票语音提示
            // 
            this.Edt检票语音提示.BackColor = System.Drawing.SystemColors.Window;
            this.Edt检票语音提示.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Edt检票语音提示.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt检票语音提示.Location = new System.Drawing.Point(111, 4);
            this.Edt检票语音提示.Margin = new System.Windows.Forms.Padding(5);
            this.Edt检票语音提示.Name = "Edt检票语音提示";
            this.Edt检票语音提示.Size = new System.Drawing.Size(280, 27);
            this.Edt检票语音提示.TabIndex = 115;
            this.Edt检票语音提示.Text = "请进";
            this.Edt检票语音提示.TextLen = 0;
            // 
            // tab实名制规则
            // 
            this.tab实名制规则.Controls.Add(this.tabControl1);
            this.tab实名制规则.Controls.Add(this.panel10);
            this.tab实名制规则.Location = new System.Drawing.Point(4, 29);
            this.tab实名制规则.Name = "tab实名制规则";
            this.tab实名制规则.Size = new System.Drawing.Size(1122, 367);
            this.tab实名制规则.TabIndex = 3;
            this.tab实名制规则.Text = "购票实名、保险";
            this.tab实名制规则.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend1
            // 
            this.dataGridViewExtend1.AllowUserToAddRows = false;
            this.dataGridViewExtend1.AllowUserToDeleteRows = false;
            this.dataGridViewExtend1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.dataGridViewExtend1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewExtend1.ColumnHeadersHeight = 40;
            this.dataGridViewExtend1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Col方案选择,
            this.ColRealname,
            this.ColGender,
            this.ColUsername,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn5,
            this.Column9,
            this.Column10,
            this.Column1,
            this.Column13,
            this.ColcanReadsfz,
            this.ColDescription});
            this.dataGridViewExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewExtend1.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend1.Location = new System.Drawing.Point(0, 20);
            this.dataGridViewExtend1.MultiSelect = false;
            this.dataGridViewExtend1.Name = "dataGridViewExtend1";
            this.dataGridViewExtend1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend1.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewExtend1.RowHeadersWidth = 50;
            this.dataGridViewExtend1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend1.RowTemplate.Height = 30;
            this.dataGridViewExtend1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend1.Size = new System.Drawing.Size(1114, 140);
            this.dataGridViewExtend1.TabIndex = 61;
            this.dataGridViewExtend1.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewExtend1_CurrentCellDirtyStateChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn1.HeaderText = "ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 47;
            // 
            // Col方案选择
            // 
            this.Col方案选择.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col方案选择.DataPropertyName = "选择";
            this.Col方案选择.FalseValue = "0";
            this.Col方案选择.HeaderText = "选择";
            this.Col方案选择.Name = "Col方案选择";
            this.Col方案选择.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col方案选择.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col方案选择.TrueValue = "1";
            this.Col方案选择.Width = 64;
            // 
            // ColRealname
            // 
            this.ColRealname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColRealname.DataPropertyName = "Name";
            this.ColRealname.HeaderText = "证件规则名称";
            this.ColRealname.Name = "ColRealname";
            this.ColRealname.Width = 124;
            // 
            // ColGender
            // 
            this.ColGender.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColGender.DataPropertyName = "StaffType";
            this.ColGender.HeaderText = "使用人员类型";
            this.ColGender.Name = "ColGender";
            this.ColGender.Width = 124;
            // 
            // ColUsername
            // 
            this.ColUsername.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColUsername.DataPropertyName = "ConditionNM";
            this.ColUsername.HeaderText = "证件类型";
            this.ColUsername.Name = "ColUsername";
            this.ColUsername.Width = 94;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "SFZCondition";
            this.dataGridViewTextBoxColumn3.HeaderText = "证件地址过滤";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 124;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "SFZCheck";
            this.dataGridViewTextBoxColumn5.HeaderText = "关联身份证阅读器";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Visible = false;
            this.dataGridViewTextBoxColumn5.Width = 154;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "MinAge";
            this.Column9.HeaderText = "最小年龄";
            this.Column9.Name = "Column9";
            this.Column9.Width = 90;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "MaxAge";
            this.Column10.HeaderText = "最大年龄";
            this.Column10.Name = "Column10";
            this.Column10.Width = 90;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "号码前缀";
            this.Column1.HeaderText = "号码前缀";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 94;
            // 
            // Column13
            // 
            this.Column13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column13.DataPropertyName = "CanInput";
            this.Column13.FalseValue = "0";
            this.Column13.HeaderText = "购票可手动输入";
            this.Column13.Name = "Column13";
            this.Column13.TrueValue = "1";
            this.Column13.Width = 120;
            // 
            // ColcanReadsfz
            // 
            this.ColcanReadsfz.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColcanReadsfz.DataPropertyName = "canReadsfz";
            this.ColcanReadsfz.FalseValue = "0";
            this.ColcanReadsfz.HeaderText = "购票可读证件录入";
            this.ColcanReadsfz.Name = "ColcanReadsfz";
            this.ColcanReadsfz.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColcanReadsfz.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColcanReadsfz.TrueValue = "1";
            this.ColcanReadsfz.Width = 154;
            // 
            // ColDescription
            // 
            this.ColDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColDescription.DataPropertyName = "Description";
            this.ColDescription.HeaderText = "备注";
            this.ColDescription.Name = "ColDescription";
            this.ColDescription.Width = 64;
            // 
            // panel10
            // 
            this.panel10.AutoScroll = true;
            this.panel10.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel10.Controls.Add(this.Edt含保险);
            this.panel10.Controls.Add(this.ckfaceinput);
            this.panel10.Controls.Add(this.Chk监护人);
            this.panel10.Controls.Add(this.labelExtend31);
            this.panel10.Controls.Add(this.labelExtend30);
            this.panel10.Controls.Add(this.labelExtend29);
            this.panel10.Controls.Add(this.edtZjNum);
            this.panel10.Controls.Add(this.labelExtend17);
            this.panel10.Controls.Add(this.Chk预售出票);
            this.panel10.Controls.Add(this.labelExtend28);
            this.panel10.Controls.Add(this.checkBox1);
            this.panel10.Controls.Add(this.Chk实名);
            this.panel10.Controls.Add(this.comboBoxExtend4);
            this.panel10.Controls.Add(this.edtZjMaxNum);
            this.panel10.Controls.Add(this.Chk一票多人);
            this.panel10.Controls.Add(this.ckIsSaleOneAll);
            this.panel10.Controls.Add(this.ckIsSaleOne);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1122, 174);
            this.panel10.TabIndex = 60;
            // 
            // Edt含保险
            // 
            this.Edt含保险.AutoSize = true;
            this.Edt含保险.Location = new System.Drawing.Point(12, 118);
            this.Edt含保险.Name = "Edt含保险";
            this.Edt含保险.Size = new System.Drawing.Size(73, 24);
            this.Edt含保险.TabIndex = 209;
            this.Edt含保险.Text = "含保险";
            this.Edt含保险.UseVisualStyleBackColor = true;
            // 
            // ckfaceinput
            // 
            this.ckfaceinput.AutoSize = true;
            this.ckfaceinput.Location = new System.Drawing.Point(199, 147);
            this.ckfaceinput.Name = "ckfaceinput";
            this.ckfaceinput.Size = new System.Drawing.Size(208, 24);
            this.ckfaceinput.TabIndex = 208;
            this.ckfaceinput.Text = "可移动端自助查询采集人脸";
            this.ckfaceinput.UseVisualStyleBackColor = true;
            // 
            // Chk监护人
            // 
            this.Chk监护人.AutoSize = true;
            this.Chk监护人.Location = new System.Drawing.Point(12, 145);
            this.Chk监护人.Name = "Chk监护人";
            this.Chk监护人.Size = new System.Drawing.Size(163, 24);
            this.Chk监护人.TabIndex = 207;
            this.Chk监护人.Text = "购票需录监护人证件";
            this.Chk监护人.UseVisualStyleBackColor = true;
            // 
            // labelExtend31
            // 
            this.labelExtend31.AutoSize = true;
            this.labelExtend31.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend31.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labelExtend31.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend31.Location = new System.Drawing.Point(492, 6);
            this.labelExtend31.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend31.Name = "labelExtend31";
            this.labelExtend31.Size = new System.Drawing.Size(519, 20);
            this.labelExtend31.TabIndex = 206;
            this.labelExtend31.Text = "注：门票销售时只要求录入最小证件数量，差额数量证件通过补录方式实现。";
            this.labelExtend31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend30
            // 
            this.labelExtend30.AutoSize = true;
            this.labelExtend30.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend30.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labelExtend30.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend30.Location = new System.Drawing.Point(221, 64);
            this.labelExtend30.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend30.Name = "labelExtend30";
            this.labelExtend30.Size = new System.Drawing.Size(487, 20);
            this.labelExtend30.TabIndex = 205;
            this.labelExtend30.Text = "注：在购票需录入证件的情况下,最大证件数量为1时才可允许一票多人。";
            this.labelExtend30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend29
            // 
            this.labelExtend29.AutoSize = true;
            this.labelExtend29.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend29.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend29.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend29.Location = new System.Drawing.Point(153, 6);
            this.labelExtend29.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend29.Name = "labelExtend29";
            this.labelExtend29.Size = new System.Drawing.Size(99, 20);
            this.labelExtend29.TabIndex = 204;
            this.labelExtend29.Text = "最小证件数量";
            this.labelExtend29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edtZjNum
            // 
            this.edtZjNum.Location = new System.Drawing.Point(256, 2);
            this.edtZjNum.Name = "edtZjNum";
            this.edtZjNum.Size = new System.Drawing.Size(61, 27);
            this.edtZjNum.TabIndex = 203;
            this.edtZjNum.ValueChanged += new System.EventHandler(this.edtZjNum_ValueChanged);
            // 
            // labelExtend17
            // 
            this.labelExtend17.AutoSize = true;
            this.labelExtend17.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend17.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend17.Location = new System.Drawing.Point(324, 5);
            this.labelExtend17.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend17.Name = "labelExtend17";
            this.labelExtend17.Size = new System.Drawing.Size(99, 20);
            this.labelExtend17.TabIndex = 202;
            this.labelExtend17.Text = "最大证件数量";
            this.labelExtend17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Chk预售出票
            // 
            this.Chk预售出票.AutoSize = true;
            this.Chk预售出票.Location = new System.Drawing.Point(12, 32);
            this.Chk预售出票.Name = "Chk预售出票";
            this.Chk预售出票.Size = new System.Drawing.Size(88, 24);
            this.Chk预售出票.TabIndex = 201;
            this.Chk预售出票.Text = "预售出票";
            this.Chk预售出票.UseVisualStyleBackColor = true;
            // 
            // labelExtend28
            // 
            this.labelExtend28.AutoSize = true;
            this.labelExtend28.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend28.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labelExtend28.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend28.Location = new System.Drawing.Point(101, 34);
            this.labelExtend28.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend28.Name = "labelExtend28";
            this.labelExtend28.Size = new System.Drawing.Size(999, 20);
            this.labelExtend28.TabIndex = 200;
            this.labelExtend28.Text = "注：预售出票支持销售后再录入证件，但检票时会检查证件数量是否足够，不足则检票失败。录入证件进行激活时，产品的有效期从激活日期开始算。";
            this.labelExtend28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(95, 118);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(278, 24);
            this.checkBox1.TabIndex = 195;
            this.checkBox1.Text = "产品销售后采集生物特征(需录入证件)";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // Chk实名
            // 
            this.Chk实名.AutoSize = true;
            this.Chk实名.Location = new System.Drawing.Point(12, 5);
            this.Chk实名.Name = "Chk实名";
            this.Chk实名.Size = new System.Drawing.Size(133, 24);
            this.Chk实名.TabIndex = 191;
            this.Chk实名.Text = "购票需录入证件";
            this.Chk实名.UseVisualStyleBackColor = true;
            this.Chk实名.Click += new System.EventHandler(this.edtZjNum_Click);
            // 
            // comboBoxExtend4
            // 
            this.comboBoxExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtend4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend4.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.comboBoxExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend4.FormattingEnabled = true;
            this.comboBoxExtend4.Items.AddRange(new object[] {
            "掌静脉",
            "指纹",
            "人脸"});
            this.comboBoxExtend4.Location = new System.Drawing.Point(381, 116);
            this.comboBoxExtend4.Margin = new System.Windows.Forms.Padding(5);
            this.comboBoxExtend4.Name = "comboBoxExtend4";
            this.comboBoxExtend4.Size = new System.Drawing.Size(231, 28);
            this.comboBoxExtend4.TabIndex = 196;
            // 
            // edtZjMaxNum
            // 
            this.edtZjMaxNum.Location = new System.Drawing.Point(427, 2);
            this.edtZjMaxNum.Name = "edtZjMaxNum";
            this.edtZjMaxNum.Size = new System.Drawing.Size(61, 27);
            this.edtZjMaxNum.TabIndex = 186;
            this.edtZjMaxNum.ValueChanged += new System.EventHandler(this.edtZjMaxNum_ValueChanged);
            // 
            // Chk一票多人
            // 
            this.Chk一票多人.AutoSize = true;
            this.Chk一票多人.Location = new System.Drawing.Point(12, 62);
            this.Chk一票多人.Name = "Chk一票多人";
            this.Chk一票多人.Size = new System.Drawing.Size(208, 24);
            this.Chk一票多人.TabIndex = 185;
            this.Chk一票多人.Text = "单证件购票可支持一票多人";
            this.Chk一票多人.UseVisualStyleBackColor = true;
            // 
            // ckIsSaleOneAll
            // 
            this.ckIsSaleOneAll.AutoSize = true;
            this.ckIsSaleOneAll.Location = new System.Drawing.Point(12, 89);
            this.ckIsSaleOneAll.Name = "ckIsSaleOneAll";
            this.ckIsSaleOneAll.Size = new System.Drawing.Size(418, 24);
            this.ckIsSaleOneAll.TabIndex = 180;
            this.ckIsSaleOneAll.Text = "同一证件可重复购买其他产品（在已购票的有效期内判断）";
            this.ckIsSaleOneAll.UseVisualStyleBackColor = true;
            // 
            // ckIsSaleOne
            // 
            this.ckIsSaleOne.AutoSize = true;
            this.ckIsSaleOne.Location = new System.Drawing.Point(438, 89);
            this.ckIsSaleOne.Name = "ckIsSaleOne";
            this.ckIsSaleOne.Size = new System.Drawing.Size(418, 24);
            this.ckIsSaleOne.TabIndex = 179;
            this.ckIsSaleOne.Text = "同一证件可重复购买同一产品（在已购票的有效期内判断）";
            this.ckIsSaleOne.UseVisualStyleBackColor = true;
            // 
            // tab打印配置
            // 
            this.tab打印配置.AutoScroll = true;
            this.tab打印配置.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.tab打印配置.Controls.Add(this.panel20);
            this.tab打印配置.Controls.Add(this.checkBox3);
            this.tab打印配置.Controls.Add(this.EdtIC卡数量);
            this.tab打印配置.Controls.Add(this.ck售后打印);
            this.tab打印配置.Controls.Add(this.cbcardprint);
            this.tab打印配置.Controls.Add(this.Edt票类说明);
            this.tab打印配置.Controls.Add(this.labelExtend14);
            this.tab打印配置.Location = new System.Drawing.Point(4, 29);
            this.tab打印配置.Name = "tab打印配置";
            this.tab打印配置.Size = new System.Drawing.Size(1122, 367);
            this.tab打印配置.TabIndex = 7;
            this.tab打印配置.Text = "打印、发卡";
            // 
            // panel20
            // 
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.Controls.Add(this.labelExtend13);
            this.panel20.Controls.Add(this.comboBoxExtend1);
            this.panel20.Controls.Add(this.labelExtend12);
            this.panel20.Controls.Add(this.comboBoxExtend2);
            this.panel20.Location = new System.Drawing.Point(135, 3);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(679, 67);
            this.panel20.TabIndex = 200;
            // 
            // labelExtend13
            // 
            this.labelExtend13.AutoSize = true;
            this.labelExtend13.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend13.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend13.Location = new System.Drawing.Point(4, 7);
            this.labelExtend13.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend13.Name = "labelExtend13";
            this.labelExtend13.Size = new System.Drawing.Size(129, 20);
            this.labelExtend13.TabIndex = 172;
            this.labelExtend13.Text = "售票窗口打印模板";
            this.labelExtend13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend1
            // 
            this.comboBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.comboBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend1.FormattingEnabled = true;
            this.comboBoxExtend1.Location = new System.Drawing.Point(139, 3);
            this.comboBoxExtend1.Margin = new System.Windows.Forms.Padding(5);
            this.comboBoxExtend1.Name = "comboBoxExtend1";
            this.comboBoxExtend1.Size = new System.Drawing.Size(536, 28);
            this.comboBoxExtend1.TabIndex = 174;
            // 
            // labelExtend12
            // 
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend12.Location = new System.Drawing.Point(1, 39);
            this.labelExtend12.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new System.Drawing.Size(114, 20);
            this.labelExtend12.TabIndex = 171;
            this.labelExtend12.Text = "自助机打印模板";
            this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend2
            // 
            this.comboBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.comboBoxExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend2.FormattingEnabled = true;
            this.comboBoxExtend2.Location = new System.Drawing.Point(139, 34);
            this.comboBoxExtend2.Margin = new System.Windows.Forms.Padding(5);
            this.comboBoxExtend2.Name = "comboBoxExtend2";
            this.comboBoxExtend2.Size = new System.Drawing.Size(536, 28);
            this.comboBoxExtend2.TabIndex = 173;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(11, 77);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(403, 24);
            this.checkBox3.TabIndex = 197;
            this.checkBox3.Text = "产品包含储物柜权限时在销售后自动下发储物柜开柜权限";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // EdtIC卡数量
            // 
            this.EdtIC卡数量.AutoSize = true;
            this.EdtIC卡数量.Location = new System.Drawing.Point(11, 109);
            this.EdtIC卡数量.Name = "EdtIC卡数量";
            this.EdtIC卡数量.Size = new System.Drawing.Size(286, 24);
            this.EdtIC卡数量.TabIndex = 192;
            this.EdtIC卡数量.Text = "产品销售后绑定IC卡,使用印刷版面的卡";
            this.EdtIC卡数量.UseVisualStyleBackColor = true;
            // 
            // ck售后打印
            // 
            this.ck售后打印.AutoSize = true;
            this.ck售后打印.Location = new System.Drawing.Point(11, 11);
            this.ck售后打印.Name = "ck售后打印";
            this.ck售后打印.Size = new System.Drawing.Size(118, 44);
            this.ck售后打印.TabIndex = 191;
            this.ck售后打印.Text = "产品在销售后\r\n自动打印门票";
            this.ck售后打印.UseVisualStyleBackColor = true;
            // 
            // cbcardprint
            // 
            this.cbcardprint.BackColor = System.Drawing.SystemColors.Window;
            this.cbcardprint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbcardprint.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbcardprint.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.cbcardprint.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbcardprint.FormattingEnabled = true;
            this.cbcardprint.Location = new System.Drawing.Point(300, 107);
            this.cbcardprint.Margin = new System.Windows.Forms.Padding(5);
            this.cbcardprint.Name = "cbcardprint";
            this.cbcardprint.Size = new System.Drawing.Size(511, 28);
            this.cbcardprint.TabIndex = 193;
            // 
            // Edt票类说明
            // 
            this.Edt票类说明.BackColor = System.Drawing.SystemColors.Window;
            this.Edt票类说明.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Edt票类说明.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt票类说明.Location = new System.Drawing.Point(80, 142);
            this.Edt票类说明.Margin = new System.Windows.Forms.Padding(5);
            this.Edt票类说明.Multiline = true;
            this.Edt票类说明.Name = "Edt票类说明";
            this.Edt票类说明.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Edt票类说明.Size = new System.Drawing.Size(731, 92);
            this.Edt票类说明.TabIndex = 176;
            this.Edt票类说明.TextLen = 0;
            // 
            // labelExtend14
            // 
            this.labelExtend14.AutoSize = true;
            this.labelExtend14.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend14.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend14.Location = new System.Drawing.Point(7, 147);
            this.labelExtend14.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend14.Name = "labelExtend14";
            this.labelExtend14.Size = new System.Drawing.Size(69, 40);
            this.labelExtend14.TabIndex = 175;
            this.labelExtend14.Text = "纸质门票\r\n使用说明";
            this.labelExtend14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tab退票规则设置
            // 
            this.tab退票规则设置.Controls.Add(this.panel12);
            this.tab退票规则设置.Location = new System.Drawing.Point(4, 29);
            this.tab退票规则设置.Name = "tab退票规则设置";
            this.tab退票规则设置.Size = new System.Drawing.Size(1122, 367);
            this.tab退票规则设置.TabIndex = 5;
            this.tab退票规则设置.Text = "退货、租赁、充值";
            this.tab退票规则设置.UseVisualStyleBackColor = true;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel12.Controls.Add(this.tabControl3);
            this.panel12.Controls.Add(this.panel21);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1122, 367);
            this.panel12.TabIndex = 0;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage7);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(0, 108);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(1122, 259);
            this.tabControl3.TabIndex = 173;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.grid充值);
            this.tabPage7.Location = new System.Drawing.Point(4, 29);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(1114, 226);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "消费卡充值配置";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // grid充值
            // 
            this.grid充值.AllowUserToAddRows = false;
            this.grid充值.AllowUserToDeleteRows = false;
            this.grid充值.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.grid充值.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Silver;
            this.grid充值.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grid充值.ColumnHeadersHeight = 40;
            this.grid充值.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid充值.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn40,
            this.dataGridViewCheckBoxColumn4,
            this.dataGridViewTextBoxColumn41,
            this.dataGridViewTextBoxColumn42,
            this.dataGridViewTextBoxColumn43,
            this.dataGridViewTextBoxColumn44,
            this.dataGridViewTextBoxColumn48});
            this.grid充值.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid充值.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grid充值.EnableHeadersVisualStyles = false;
            this.grid充值.Location = new System.Drawing.Point(0, 0);
            this.grid充值.MultiSelect = false;
            this.grid充值.Name = "grid充值";
            this.grid充值.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid充值.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grid充值.RowHeadersWidth = 50;
            this.grid充值.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid充值.RowTemplate.Height = 30;
            this.grid充值.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid充值.Size = new System.Drawing.Size(1114, 226);
            this.grid充值.TabIndex = 62;
            this.grid充值.CurrentCellDirtyStateChanged += new System.EventHandler(this.grid充值_CurrentCellDirtyStateChanged);
            // 
            // dataGridViewTextBoxColumn40
            // 
            this.dataGridViewTextBoxColumn40.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn40.HeaderText = "ID";
            this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            this.dataGridViewTextBoxColumn40.ReadOnly = true;
            this.dataGridViewTextBoxColumn40.Visible = false;
            this.dataGridViewTextBoxColumn40.Width = 47;
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn4.DataPropertyName = "选择";
            this.dataGridViewCheckBoxColumn4.FalseValue = "0";
            this.dataGridViewCheckBoxColumn4.HeaderText = "选择";
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn4.TrueValue = "1";
            this.dataGridViewCheckBoxColumn4.Width = 64;
            // 
            // dataGridViewTextBoxColumn41
            // 
            this.dataGridViewTextBoxColumn41.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn41.DataPropertyName = "充值名称";
            this.dataGridViewTextBoxColumn41.HeaderText = "充值名称";
            this.dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
            this.dataGridViewTextBoxColumn41.Width = 94;
            // 
            // dataGridViewTextBoxColumn42
            // 
            this.dataGridViewTextBoxColumn42.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn42.DataPropertyName = "充值金额";
            this.dataGridViewTextBoxColumn42.HeaderText = "充值金额";
            this.dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
            this.dataGridViewTextBoxColumn42.Width = 94;
            // 
            // dataGridViewTextBoxColumn43
            // 
            this.dataGridViewTextBoxColumn43.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn43.DataPropertyName = "赠送金额";
            this.dataGridViewTextBoxColumn43.HeaderText = "赠送金额";
            this.dataGridViewTextBoxColumn43.Name = "dataGridViewTextBoxColumn43";
            this.dataGridViewTextBoxColumn43.Width = 94;
            // 
            // dataGridViewTextBoxColumn44
            // 
            this.dataGridViewTextBoxColumn44.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn44.DataPropertyName = "总金额";
            this.dataGridViewTextBoxColumn44.HeaderText = "总金额";
            this.dataGridViewTextBoxColumn44.Name = "dataGridViewTextBoxColumn44";
            this.dataGridViewTextBoxColumn44.Width = 79;
            // 
            // dataGridViewTextBoxColumn48
            // 
            this.dataGridViewTextBoxColumn48.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn48.DataPropertyName = "Description";
            this.dataGridViewTextBoxColumn48.HeaderText = "备注";
            this.dataGridViewTextBoxColumn48.Name = "dataGridViewTextBoxColumn48";
            this.dataGridViewTextBoxColumn48.Width = 64;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.panel3);
            this.panel21.Controls.Add(this.labelExtend1);
            this.panel21.Controls.Add(this.labelExtend24);
            this.panel21.Controls.Add(this.panel13);
            this.panel21.Controls.Add(this.panel19);
            this.panel21.Controls.Add(this.labelExtend2);
            this.panel21.Controls.Add(this.textBoxExtend3);
            this.panel21.Controls.Add(this.Edt不可退);
            this.panel21.Controls.Add(this.dpcantime);
            this.panel21.Controls.Add(this.labelExtend25);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel21.Location = new System.Drawing.Point(0, 0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(1122, 108);
            this.panel21.TabIndex = 174;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.labelExtend32);
            this.panel3.Controls.Add(this.dateTimePicker1);
            this.panel3.Controls.Add(this.radioButton5);
            this.panel3.Controls.Add(this.radioButton3);
            this.panel3.Controls.Add(this.radioButton4);
            this.panel3.Location = new System.Drawing.Point(632, 7);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(482, 40);
            this.panel3.TabIndex = 174;
            // 
            // labelExtend32
            // 
            this.labelExtend32.AutoSize = true;
            this.labelExtend32.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend32.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend32.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend32.Location = new System.Drawing.Point(390, 5);
            this.labelExtend32.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend32.Name = "labelExtend32";
            this.labelExtend32.Size = new System.Drawing.Size(84, 20);
            this.labelExtend32.TabIndex = 171;
            this.labelExtend32.Text = "后自动核销";
            this.labelExtend32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "HH:mm";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(315, 2);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowUpDown = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(71, 27);
            this.dateTimePicker1.TabIndex = 168;
            this.dateTimePicker1.Value = new System.DateTime(2022, 2, 21, 23, 59, 0, 0);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(211, 2);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(102, 24);
            this.radioButton5.TabIndex = 1;
            this.radioButton5.Text = "在生效当天";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(88, 2);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(117, 24);
            this.radioButton3.TabIndex = 0;
            this.radioButton3.Text = "下单自动核销";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Checked = true;
            this.radioButton4.Location = new System.Drawing.Point(5, 3);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(72, 24);
            this.radioButton4.TabIndex = 0;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "不处理";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(499, 14);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(129, 20);
            this.labelExtend1.TabIndex = 173;
            this.labelExtend1.Text = "产品未用核销处理";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend24
            // 
            this.labelExtend24.AutoSize = true;
            this.labelExtend24.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend24.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend24.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend24.Location = new System.Drawing.Point(5, 10);
            this.labelExtend24.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend24.Name = "labelExtend24";
            this.labelExtend24.Size = new System.Drawing.Size(99, 20);
            this.labelExtend24.TabIndex = 160;
            this.labelExtend24.Text = "退款计费方式";
            this.labelExtend24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.radioButton1);
            this.panel13.Controls.Add(this.radioButton2);
            this.panel13.Location = new System.Drawing.Point(112, 5);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(362, 30);
            this.panel13.TabIndex = 161;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(166, 2);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(162, 24);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.Text = "按人工输入退费金额";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(5, 2);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(132, 24);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "按销售金额比例";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // panel19
            // 
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel19.Controls.Add(this.checkBoxExtend1);
            this.panel19.Controls.Add(this.textBoxExtend5);
            this.panel19.Controls.Add(this.labelExtend26);
            this.panel19.Location = new System.Drawing.Point(7, 72);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(498, 33);
            this.panel19.TabIndex = 172;
            // 
            // checkBoxExtend1
            // 
            this.checkBoxExtend1.AutoSize = true;
            this.checkBoxExtend1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxExtend1.FlatAppearance.BorderSize = 0;
            this.checkBoxExtend1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.checkBoxExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.checkBoxExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.checkBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxExtend1.Location = new System.Drawing.Point(5, 3);
            this.checkBoxExtend1.Margin = new System.Windows.Forms.Padding(5);
            this.checkBoxExtend1.Name = "checkBoxExtend1";
            this.checkBoxExtend1.Size = new System.Drawing.Size(100, 24);
            this.checkBoxExtend1.TabIndex = 169;
            this.checkBoxExtend1.Text = "租赁可优惠";
            this.checkBoxExtend1.UseVisualStyleBackColor = false;
            // 
            // textBoxExtend5
            // 
            this.textBoxExtend5.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend5.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxExtend5.Location = new System.Drawing.Point(224, 2);
            this.textBoxExtend5.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend5.Name = "textBoxExtend5";
            this.textBoxExtend5.Size = new System.Drawing.Size(89, 27);
            this.textBoxExtend5.TabIndex = 171;
            this.textBoxExtend5.TextLen = 0;
            // 
            // labelExtend26
            // 
            this.labelExtend26.AutoSize = true;
            this.labelExtend26.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend26.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend26.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend26.Location = new System.Drawing.Point(115, 5);
            this.labelExtend26.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend26.Name = "labelExtend26";
            this.labelExtend26.Size = new System.Drawing.Size(99, 20);
            this.labelExtend26.TabIndex = 170;
            this.labelExtend26.Text = "租赁优惠金额";
            this.labelExtend26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend2.Location = new System.Drawing.Point(5, 45);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(129, 20);
            this.labelExtend2.TabIndex = 162;
            this.labelExtend2.Text = "销售金额退费比例";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.DecimalPlaces = 2;
            this.textBoxExtend3.Location = new System.Drawing.Point(137, 42);
            this.textBoxExtend3.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.Size = new System.Drawing.Size(61, 27);
            this.textBoxExtend3.TabIndex = 168;
            this.textBoxExtend3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // Edt不可退
            // 
            this.Edt不可退.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edt不可退.FormattingEnabled = true;
            this.Edt不可退.Items.AddRange(new object[] {
            "可退",
            "不可退",
            "生效日时间前可退"});
            this.Edt不可退.Location = new System.Drawing.Point(276, 39);
            this.Edt不可退.Name = "Edt不可退";
            this.Edt不可退.Size = new System.Drawing.Size(205, 28);
            this.Edt不可退.TabIndex = 165;
            this.Edt不可退.SelectedIndexChanged += new System.EventHandler(this.Edt不可退_SelectedIndexChanged);
            // 
            // dpcantime
            // 
            this.dpcantime.CustomFormat = "HH:mm";
            this.dpcantime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpcantime.Location = new System.Drawing.Point(487, 40);
            this.dpcantime.Name = "dpcantime";
            this.dpcantime.ShowUpDown = true;
            this.dpcantime.Size = new System.Drawing.Size(71, 27);
            this.dpcantime.TabIndex = 167;
            this.dpcantime.Value = new System.DateTime(2022, 2, 21, 23, 59, 0, 0);
            this.dpcantime.Visible = false;
            // 
            // labelExtend25
            // 
            this.labelExtend25.AutoSize = true;
            this.labelExtend25.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend25.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend25.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend25.Location = new System.Drawing.Point(203, 44);
            this.labelExtend25.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend25.Name = "labelExtend25";
            this.labelExtend25.Size = new System.Drawing.Size(69, 20);
            this.labelExtend25.TabIndex = 166;
            this.labelExtend25.Text = "可退设置";
            this.labelExtend25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tab控制管理设置
            // 
            this.tab控制管理设置.Controls.Add(this.panel9);
            this.tab控制管理设置.Location = new System.Drawing.Point(4, 29);
            this.tab控制管理设置.Name = "tab控制管理设置";
            this.tab控制管理设置.Size = new System.Drawing.Size(1122, 367);
            this.tab控制管理设置.TabIndex = 4;
            this.tab控制管理设置.Text = "销售权限、库存";
            this.tab控制管理设置.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel9.Controls.Add(this.tabControl4);
            this.panel9.Controls.Add(this.panel22);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1122, 367);
            this.panel9.TabIndex = 0;
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage8);
            this.tabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl4.Location = new System.Drawing.Point(0, 49);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(1122, 318);
            this.tabControl4.TabIndex = 194;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.Grd限制可操作该票的角色列表);
            this.tabPage8.Location = new System.Drawing.Point(4, 29);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(1114, 285);
            this.tabPage8.TabIndex = 0;
            this.tabPage8.Text = "限制可售该产品用户角色";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // Grd限制可操作该票的角色列表
            // 
            this.Grd限制可操作该票的角色列表.AllowUserToAddRows = false;
            this.Grd限制可操作该票的角色列表.AllowUserToDeleteRows = false;
            this.Grd限制可操作该票的角色列表.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.Grd限制可操作该票的角色列表.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Silver;
            this.Grd限制可操作该票的角色列表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.Grd限制可操作该票的角色列表.ColumnHeadersHeight = 40;
            this.Grd限制可操作该票的角色列表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grd限制可操作该票的角色列表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col选择角色,
            this.ColRoleID,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn37});
            this.Grd限制可操作该票的角色列表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grd限制可操作该票的角色列表.EnableHeadersVisualStyles = false;
            this.Grd限制可操作该票的角色列表.Location = new System.Drawing.Point(0, 0);
            this.Grd限制可操作该票的角色列表.MultiSelect = false;
            this.Grd限制可操作该票的角色列表.Name = "Grd限制可操作该票的角色列表";
            this.Grd限制可操作该票的角色列表.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grd限制可操作该票的角色列表.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.Grd限制可操作该票的角色列表.RowHeadersWidth = 50;
            this.Grd限制可操作该票的角色列表.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grd限制可操作该票的角色列表.RowTemplate.Height = 30;
            this.Grd限制可操作该票的角色列表.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grd限制可操作该票的角色列表.Size = new System.Drawing.Size(1114, 285);
            this.Grd限制可操作该票的角色列表.TabIndex = 97;
            this.Grd限制可操作该票的角色列表.CurrentCellDirtyStateChanged += new System.EventHandler(this.Grd限制可操作该票的角色列表_CurrentCellDirtyStateChanged);
            // 
            // Col选择角色
            // 
            this.Col选择角色.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col选择角色.DataPropertyName = "选择";
            this.Col选择角色.FalseValue = "0";
            this.Col选择角色.Frozen = true;
            this.Col选择角色.HeaderText = "选择";
            this.Col选择角色.Name = "Col选择角色";
            this.Col选择角色.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col选择角色.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col选择角色.TrueValue = "1";
            this.Col选择角色.Width = 64;
            // 
            // ColRoleID
            // 
            this.ColRoleID.DataPropertyName = "id";
            this.ColRoleID.Frozen = true;
            this.ColRoleID.HeaderText = "Column7";
            this.ColRoleID.Name = "ColRoleID";
            this.ColRoleID.Visible = false;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn30.DataPropertyName = "角色";
            this.dataGridViewTextBoxColumn30.Frozen = true;
            this.dataGridViewTextBoxColumn30.HeaderText = "角色";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.Width = 64;
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn37.DataPropertyName = "备注";
            this.dataGridViewTextBoxColumn37.Frozen = true;
            this.dataGridViewTextBoxColumn37.HeaderText = "备注";
            this.dataGridViewTextBoxColumn37.MaxInputLength = 200;
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            this.dataGridViewTextBoxColumn37.Width = 64;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.labelExtend19);
            this.panel22.Controls.Add(this.panel15);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(0, 0);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(1122, 49);
            this.panel22.TabIndex = 195;
            // 
            // labelExtend19
            // 
            this.labelExtend19.AutoSize = true;
            this.labelExtend19.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend19.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend19.Location = new System.Drawing.Point(5, 14);
            this.labelExtend19.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend19.Name = "labelExtend19";
            this.labelExtend19.Size = new System.Drawing.Size(69, 20);
            this.labelExtend19.TabIndex = 192;
            this.labelExtend19.Text = "库存设置";
            this.labelExtend19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel15
            // 
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.npStockAll);
            this.panel15.Controls.Add(this.npStockday);
            this.panel15.Controls.Add(this.radioStockday);
            this.panel15.Controls.Add(this.radioStockall);
            this.panel15.Controls.Add(this.radioStock0);
            this.panel15.Location = new System.Drawing.Point(80, 5);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(587, 38);
            this.panel15.TabIndex = 193;
            // 
            // npStockAll
            // 
            this.npStockAll.Location = new System.Drawing.Point(457, 3);
            this.npStockAll.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.npStockAll.Name = "npStockAll";
            this.npStockAll.Size = new System.Drawing.Size(97, 27);
            this.npStockAll.TabIndex = 193;
            // 
            // npStockday
            // 
            this.npStockday.Location = new System.Drawing.Point(262, 5);
            this.npStockday.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.npStockday.Name = "npStockday";
            this.npStockday.Size = new System.Drawing.Size(77, 27);
            this.npStockday.TabIndex = 192;
            // 
            // radioStockday
            // 
            this.radioStockday.AutoSize = true;
            this.radioStockday.Location = new System.Drawing.Point(157, 5);
            this.radioStockday.Name = "radioStockday";
            this.radioStockday.Size = new System.Drawing.Size(102, 24);
            this.radioStockday.TabIndex = 107;
            this.radioStockday.Text = "使用日库存";
            this.radioStockday.UseVisualStyleBackColor = true;
            // 
            // radioStockall
            // 
            this.radioStockall.AutoSize = true;
            this.radioStockall.Location = new System.Drawing.Point(349, 5);
            this.radioStockall.Name = "radioStockall";
            this.radioStockall.Size = new System.Drawing.Size(102, 24);
            this.radioStockall.TabIndex = 0;
            this.radioStockall.Text = "使用总库存";
            this.radioStockall.UseVisualStyleBackColor = true;
            // 
            // radioStock0
            // 
            this.radioStock0.AutoSize = true;
            this.radioStock0.Checked = true;
            this.radioStock0.Location = new System.Drawing.Point(5, 5);
            this.radioStock0.Name = "radioStock0";
            this.radioStock0.Size = new System.Drawing.Size(132, 24);
            this.radioStock0.TabIndex = 0;
            this.radioStock0.TabStop = true;
            this.radioStock0.Text = "不使用库存管理";
            this.radioStock0.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelExtend21);
            this.panel2.Controls.Add(this.Edt类型);
            this.panel2.Controls.Add(this.labelExtend4);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.Edt分组);
            this.panel2.Controls.Add(this.lbl线上产品编号);
            this.panel2.Controls.Add(this.labelExtend9);
            this.panel2.Controls.Add(this.upyajin);
            this.panel2.Controls.Add(this.labelExtend7);
            this.panel2.Controls.Add(this.Edt票类名称);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.labelExtend16);
            this.panel2.Controls.Add(this.labelExtend3);
            this.panel2.Controls.Add(this.labelExtend6);
            this.panel2.Controls.Add(this.textBoxExtend1);
            this.panel2.Controls.Add(this.Chk支持一票多人);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.Edt条码标识);
            this.panel2.Controls.Add(this.labelExtend5);
            this.panel2.Controls.Add(this.Edt销售价格);
            this.panel2.Controls.Add(this.txt线上产品编号);
            this.panel2.Controls.Add(this.labelExtend15);
            this.panel2.Controls.Add(this.labelExtend18);
            this.panel2.Controls.Add(this.Edt赠送金额);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1130, 261);
            this.panel2.TabIndex = 195;
            // 
            // labelExtend21
            // 
            this.labelExtend21.AutoSize = true;
            this.labelExtend21.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend21.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend21.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend21.Location = new System.Drawing.Point(7, 9);
            this.labelExtend21.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend21.Name = "labelExtend21";
            this.labelExtend21.Size = new System.Drawing.Size(69, 20);
            this.labelExtend21.TabIndex = 172;
            this.labelExtend21.Text = "产品类型";
            this.labelExtend21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt类型
            // 
            this.Edt类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edt类型.FormattingEnabled = true;
            this.Edt类型.Location = new System.Drawing.Point(81, 4);
            this.Edt类型.Name = "Edt类型";
            this.Edt类型.Size = new System.Drawing.Size(253, 28);
            this.Edt类型.TabIndex = 194;
            this.Edt类型.SelectedValueChanged += new System.EventHandler(this.Edt类型_SelectedIndexChanged);
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend4.Location = new System.Drawing.Point(8, 145);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(69, 19);
            this.labelExtend4.TabIndex = 156;
            this.labelExtend4.Text = "售取范围";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.Chk手持售);
            this.panel6.Controls.Add(this.Chk手持取);
            this.panel6.Controls.Add(this.Chk票厅散客);
            this.panel6.Controls.Add(this.Chk自助机售票);
            this.panel6.Controls.Add(this.Chk票厅兑换);
            this.panel6.Controls.Add(this.labelExtend10);
            this.panel6.Controls.Add(this.Chk自助机取票);
            this.panel6.Location = new System.Drawing.Point(81, 136);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(685, 36);
            this.panel6.TabIndex = 157;
            // 
            // Chk手持售
            // 
            this.Chk手持售.AutoSize = true;
            this.Chk手持售.BackColor = System.Drawing.Color.Transparent;
            this.Chk手持售.FlatAppearance.BorderSize = 0;
            this.Chk手持售.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.Chk手持售.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.Chk手持售.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Chk手持售.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Chk手持售.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Chk手持售.Location = new System.Drawing.Point(434, 5);
            this.Chk手持售.Margin = new System.Windows.Forms.Padding(5);
            this.Chk手持售.Name = "Chk手持售";
            this.Chk手持售.Size = new System.Drawing.Size(100, 24);
            this.Chk手持售.TabIndex = 117;
            this.Chk手持售.Text = "手持机销售";
            this.Chk手持售.UseVisualStyleBackColor = false;
            // 
            // Chk手持取
            // 
            this.Chk手持取.AutoSize = true;
            this.Chk手持取.BackColor = System.Drawing.Color.Transparent;
            this.Chk手持取.FlatAppearance.BorderSize = 0;
            this.Chk手持取.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.Chk手持取.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.Chk手持取.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Chk手持取.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Chk手持取.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Chk手持取.Location = new System.Drawing.Point(543, 5);
            this.Chk手持取.Margin = new System.Windows.Forms.Padding(5);
            this.Chk手持取.Name = "Chk手持取";
            this.Chk手持取.Size = new System.Drawing.Size(100, 24);
            this.Chk手持取.TabIndex = 118;
            this.Chk手持取.Text = "手持机兑换";
            this.Chk手持取.UseVisualStyleBackColor = false;
            // 
            // Chk票厅散客
            // 
            this.Chk票厅散客.AutoSize = true;
            this.Chk票厅散客.BackColor = System.Drawing.Color.Transparent;
            this.Chk票厅散客.FlatAppearance.BorderSize = 0;
            this.Chk票厅散客.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.Chk票厅散客.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.Chk票厅散客.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Chk票厅散客.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Chk票厅散客.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Chk票厅散客.Location = new System.Drawing.Point(11, 4);
            this.Chk票厅散客.Margin = new System.Windows.Forms.Padding(5);
            this.Chk票厅散客.Name = "Chk票厅散客";
            this.Chk票厅散客.Size = new System.Drawing.Size(85, 24);
            this.Chk票厅散客.TabIndex = 72;
            this.Chk票厅散客.Text = "窗口销售";
            this.Chk票厅散客.UseVisualStyleBackColor = false;
            // 
            // Chk自助机售票
            // 
            this.Chk自助机售票.AutoSize = true;
            this.Chk自助机售票.BackColor = System.Drawing.Color.Transparent;
            this.Chk自助机售票.FlatAppearance.BorderSize = 0;
            this.Chk自助机售票.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.Chk自助机售票.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.Chk自助机售票.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Chk自助机售票.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Chk自助机售票.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Chk自助机售票.Location = new System.Drawing.Point(205, 4);
            this.Chk自助机售票.Margin = new System.Windows.Forms.Padding(5);
            this.Chk自助机售票.Name = "Chk自助机售票";
            this.Chk自助机售票.Size = new System.Drawing.Size(100, 24);
            this.Chk自助机售票.TabIndex = 116;
            this.Chk自助机售票.Text = "自助机销售";
            this.Chk自助机售票.UseVisualStyleBackColor = false;
            // 
            // Chk票厅兑换
            // 
            this.Chk票厅兑换.AutoSize = true;
            this.Chk票厅兑换.BackColor = System.Drawing.Color.Transparent;
            this.Chk票厅兑换.FlatAppearance.BorderSize = 0;
            this.Chk票厅兑换.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.Chk票厅兑换.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.Chk票厅兑换.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Chk票厅兑换.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Chk票厅兑换.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Chk票厅兑换.Location = new System.Drawing.Point(106, 4);
            this.Chk票厅兑换.Margin = new System.Windows.Forms.Padding(5);
            this.Chk票厅兑换.Name = "Chk票厅兑换";
            this.Chk票厅兑换.Size = new System.Drawing.Size(85, 24);
            this.Chk票厅兑换.TabIndex = 72;
            this.Chk票厅兑换.Text = "窗口兑换";
            this.Chk票厅兑换.UseVisualStyleBackColor = false;
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend10.Location = new System.Drawing.Point(300, 85);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(54, 20);
            this.labelExtend10.TabIndex = 161;
            this.labelExtend10.Text = "记录ID";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelExtend10.Visible = false;
            // 
            // Chk自助机取票
            // 
            this.Chk自助机取票.AutoSize = true;
            this.Chk自助机取票.BackColor = System.Drawing.Color.Transparent;
            this.Chk自助机取票.FlatAppearance.BorderSize = 0;
            this.Chk自助机取票.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.Chk自助机取票.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.Chk自助机取票.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Chk自助机取票.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Chk自助机取票.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Chk自助机取票.Location = new System.Drawing.Point(321, 4);
            this.Chk自助机取票.Margin = new System.Windows.Forms.Padding(5);
            this.Chk自助机取票.Name = "Chk自助机取票";
            this.Chk自助机取票.Size = new System.Drawing.Size(100, 24);
            this.Chk自助机取票.TabIndex = 116;
            this.Chk自助机取票.Text = "自助机兑换";
            this.Chk自助机取票.UseVisualStyleBackColor = false;
            // 
            // Edt分组
            // 
            this.Edt分组.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edt分组.FormattingEnabled = true;
            this.Edt分组.Location = new System.Drawing.Point(421, 4);
            this.Edt分组.Name = "Edt分组";
            this.Edt分组.Size = new System.Drawing.Size(344, 28);
            this.Edt分组.TabIndex = 193;
            // 
            // lbl线上产品编号
            // 
            this.lbl线上产品编号.AutoSize = true;
            this.lbl线上产品编号.BackColor = System.Drawing.Color.Transparent;
            this.lbl线上产品编号.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.lbl线上产品编号.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lbl线上产品编号.Location = new System.Drawing.Point(8, 64);
            this.lbl线上产品编号.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl线上产品编号.Name = "lbl线上产品编号";
            this.lbl线上产品编号.Size = new System.Drawing.Size(69, 40);
            this.lbl线上产品编号.TabIndex = 115;
            this.lbl线上产品编号.Text = "线上产品\r\n      编号";
            this.lbl线上产品编号.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend9.Location = new System.Drawing.Point(8, 188);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(69, 38);
            this.labelExtend9.TabIndex = 158;
            this.labelExtend9.Text = "产品检票\r\n   有效期";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // upyajin
            // 
            this.upyajin.DecimalPlaces = 2;
            this.upyajin.Location = new System.Drawing.Point(636, 102);
            this.upyajin.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.upyajin.Name = "upyajin";
            this.upyajin.Size = new System.Drawing.Size(130, 27);
            this.upyajin.TabIndex = 191;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend7.Location = new System.Drawing.Point(343, 71);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(69, 20);
            this.labelExtend7.TabIndex = 115;
            this.labelExtend7.Text = "产品编号";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt票类名称
            // 
            this.Edt票类名称.BackColor = System.Drawing.SystemColors.Window;
            this.Edt票类名称.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Edt票类名称.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt票类名称.Location = new System.Drawing.Point(81, 37);
            this.Edt票类名称.Margin = new System.Windows.Forms.Padding(5);
            this.Edt票类名称.Name = "Edt票类名称";
            this.Edt票类名称.Size = new System.Drawing.Size(467, 27);
            this.Edt票类名称.TabIndex = 110;
            this.Edt票类名称.TextLen = 0;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.cb有效时间计算);
            this.panel7.Controls.Add(this.Edt售票当天开始有效天数);
            this.panel7.Controls.Add(this.DT指定日期2);
            this.panel7.Controls.Add(this.DT指定日期1);
            this.panel7.Controls.Add(this.Rad指定日期);
            this.panel7.Controls.Add(this.Rad售票当天开始有效天数);
            this.panel7.Controls.Add(this.labelExtend8);
            this.panel7.Location = new System.Drawing.Point(81, 179);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(684, 70);
            this.panel7.TabIndex = 159;
            // 
            // cb有效时间计算
            // 
            this.cb有效时间计算.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb有效时间计算.FormattingEnabled = true;
            this.cb有效时间计算.Items.AddRange(new object[] {
            "从使用日起算",
            "从兑换日起算"});
            this.cb有效时间计算.Location = new System.Drawing.Point(7, 2);
            this.cb有效时间计算.Name = "cb有效时间计算";
            this.cb有效时间计算.Size = new System.Drawing.Size(214, 28);
            this.cb有效时间计算.TabIndex = 174;
            // 
            // Edt售票当天开始有效天数
            // 
            this.Edt售票当天开始有效天数.FormattingEnabled = true;
            this.Edt售票当天开始有效天数.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.Edt售票当天开始有效天数.Location = new System.Drawing.Point(321, 2);
            this.Edt售票当天开始有效天数.Name = "Edt售票当天开始有效天数";
            this.Edt售票当天开始有效天数.Size = new System.Drawing.Size(78, 28);
            this.Edt售票当天开始有效天数.TabIndex = 106;
            this.Edt售票当天开始有效天数.Text = "1";
            // 
            // DT指定日期2
            // 
            this.DT指定日期2.CustomFormat = "yyyy-MM-dd";
            this.DT指定日期2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DT指定日期2.Location = new System.Drawing.Point(285, 37);
            this.DT指定日期2.Name = "DT指定日期2";
            this.DT指定日期2.Size = new System.Drawing.Size(142, 27);
            this.DT指定日期2.TabIndex = 105;
            // 
            // DT指定日期1
            // 
            this.DT指定日期1.CustomFormat = "yyyy-MM-dd";
            this.DT指定日期1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DT指定日期1.Location = new System.Drawing.Point(99, 37);
            this.DT指定日期1.Name = "DT指定日期1";
            this.DT指定日期1.Size = new System.Drawing.Size(151, 27);
            this.DT指定日期1.TabIndex = 105;
            // 
            // Rad指定日期
            // 
            this.Rad指定日期.AutoSize = true;
            this.Rad指定日期.Location = new System.Drawing.Point(7, 39);
            this.Rad指定日期.Name = "Rad指定日期";
            this.Rad指定日期.Size = new System.Drawing.Size(87, 24);
            this.Rad指定日期.TabIndex = 0;
            this.Rad指定日期.Text = "指定日期";
            this.Rad指定日期.UseVisualStyleBackColor = true;
            // 
            // Rad售票当天开始有效天数
            // 
            this.Rad售票当天开始有效天数.AutoSize = true;
            this.Rad售票当天开始有效天数.Checked = true;
            this.Rad售票当天开始有效天数.Location = new System.Drawing.Point(227, 4);
            this.Rad售票当天开始有效天数.Name = "Rad售票当天开始有效天数";
            this.Rad售票当天开始有效天数.Size = new System.Drawing.Size(87, 24);
            this.Rad售票当天开始有效天数.TabIndex = 0;
            this.Rad售票当天开始有效天数.TabStop = true;
            this.Rad售票当天开始有效天数.Text = "有效天数";
            this.Rad售票当天开始有效天数.UseVisualStyleBackColor = true;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend8.Location = new System.Drawing.Point(255, 41);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(24, 20);
            this.labelExtend8.TabIndex = 100;
            this.labelExtend8.Text = "至";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend16
            // 
            this.labelExtend16.AutoSize = true;
            this.labelExtend16.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend16.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend16.Location = new System.Drawing.Point(562, 105);
            this.labelExtend16.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend16.Name = "labelExtend16";
            this.labelExtend16.Size = new System.Drawing.Size(69, 20);
            this.labelExtend16.TabIndex = 190;
            this.labelExtend16.Text = "产品押金";
            this.labelExtend16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend3.Location = new System.Drawing.Point(345, 106);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(69, 20);
            this.labelExtend3.TabIndex = 114;
            this.labelExtend3.Text = "赠送金额";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend6.Location = new System.Drawing.Point(564, 70);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(69, 20);
            this.labelExtend6.TabIndex = 109;
            this.labelExtend6.Text = "条码标识";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxExtend1.Location = new System.Drawing.Point(417, 68);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.Size = new System.Drawing.Size(131, 27);
            this.textBoxExtend1.TabIndex = 116;
            this.textBoxExtend1.TextLen = 0;
            // 
            // Chk支持一票多人
            // 
            this.Chk支持一票多人.AutoSize = true;
            this.Chk支持一票多人.Checked = true;
            this.Chk支持一票多人.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk支持一票多人.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Chk支持一票多人.Location = new System.Drawing.Point(12, 105);
            this.Chk支持一票多人.Name = "Chk支持一票多人";
            this.Chk支持一票多人.Size = new System.Drawing.Size(323, 24);
            this.Chk支持一票多人.TabIndex = 188;
            this.Chk支持一票多人.Text = "现场窗口销售可选择一票多人(团队打印模式)";
            this.Chk支持一票多人.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel8);
            this.groupBox2.Location = new System.Drawing.Point(774, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(305, 252);
            this.groupBox2.TabIndex = 187;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "自助机门票显示图片";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.Pic票类显示图片);
            this.panel8.Controls.Add(this.menuStrip2);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(3, 23);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(299, 226);
            this.panel8.TabIndex = 171;
            // 
            // Pic票类显示图片
            // 
            this.Pic票类显示图片.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pic票类显示图片.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pic票类显示图片.Location = new System.Drawing.Point(0, 0);
            this.Pic票类显示图片.Name = "Pic票类显示图片";
            this.Pic票类显示图片.Size = new System.Drawing.Size(299, 198);
            this.Pic票类显示图片.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic票类显示图片.TabIndex = 152;
            this.Pic票类显示图片.TabStop = false;
            // 
            // menuStrip2
            // 
            this.menuStrip2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.导出ToolStripMenuItem});
            this.menuStrip2.Location = new System.Drawing.Point(0, 198);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(299, 28);
            this.menuStrip2.TabIndex = 155;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::DotNet.WinForm.Properties.Resources.add;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(67, 24);
            this.toolStripMenuItem1.Text = "拍照";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = global::DotNet.WinForm.Properties.Resources.Edit;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(67, 24);
            this.toolStripMenuItem2.Text = "导入";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = global::DotNet.WinForm.Properties.Resources.Cancel1;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(67, 24);
            this.toolStripMenuItem3.Text = "删除";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // 导出ToolStripMenuItem
            // 
            this.导出ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.Export;
            this.导出ToolStripMenuItem.Name = "导出ToolStripMenuItem";
            this.导出ToolStripMenuItem.Size = new System.Drawing.Size(67, 24);
            this.导出ToolStripMenuItem.Text = "导出";
            this.导出ToolStripMenuItem.Click += new System.EventHandler(this.导出ToolStripMenuItem_Click);
            // 
            // Edt条码标识
            // 
            this.Edt条码标识.BackColor = System.Drawing.SystemColors.Window;
            this.Edt条码标识.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Edt条码标识.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Edt条码标识.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt条码标识.Location = new System.Drawing.Point(636, 67);
            this.Edt条码标识.Margin = new System.Windows.Forms.Padding(5);
            this.Edt条码标识.MaxLength = 3;
            this.Edt条码标识.Name = "Edt条码标识";
            this.Edt条码标识.Size = new System.Drawing.Size(130, 27);
            this.Edt条码标识.TabIndex = 112;
            this.Edt条码标识.TextLen = 3;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend5.Location = new System.Drawing.Point(8, 41);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(69, 19);
            this.labelExtend5.TabIndex = 108;
            this.labelExtend5.Text = "产品名称";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt销售价格
            // 
            this.Edt销售价格.DecimalPlaces = 2;
            this.Edt销售价格.Location = new System.Drawing.Point(636, 38);
            this.Edt销售价格.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.Edt销售价格.Name = "Edt销售价格";
            this.Edt销售价格.Size = new System.Drawing.Size(129, 27);
            this.Edt销售价格.TabIndex = 189;
            // 
            // txt线上产品编号
            // 
            this.txt线上产品编号.BackColor = System.Drawing.SystemColors.Window;
            this.txt线上产品编号.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.txt线上产品编号.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt线上产品编号.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt线上产品编号.Location = new System.Drawing.Point(82, 69);
            this.txt线上产品编号.Margin = new System.Windows.Forms.Padding(5);
            this.txt线上产品编号.Name = "txt线上产品编号";
            this.txt线上产品编号.Size = new System.Drawing.Size(252, 27);
            this.txt线上产品编号.TabIndex = 116;
            this.txt线上产品编号.TextLen = 0;
            // 
            // labelExtend15
            // 
            this.labelExtend15.AutoSize = true;
            this.labelExtend15.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend15.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelExtend15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend15.Location = new System.Drawing.Point(563, 40);
            this.labelExtend15.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend15.Name = "labelExtend15";
            this.labelExtend15.Size = new System.Drawing.Size(69, 19);
            this.labelExtend15.TabIndex = 107;
            this.labelExtend15.Text = "产品价格";
            this.labelExtend15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend18
            // 
            this.labelExtend18.AutoSize = true;
            this.labelExtend18.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend18.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend18.Location = new System.Drawing.Point(345, 8);
            this.labelExtend18.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend18.Name = "labelExtend18";
            this.labelExtend18.Size = new System.Drawing.Size(69, 20);
            this.labelExtend18.TabIndex = 106;
            this.labelExtend18.Text = "产品分组";
            this.labelExtend18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt赠送金额
            // 
            this.Edt赠送金额.DecimalPlaces = 2;
            this.Edt赠送金额.Location = new System.Drawing.Point(417, 102);
            this.Edt赠送金额.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.Edt赠送金额.Name = "Edt赠送金额";
            this.Edt赠送金额.Size = new System.Drawing.Size(131, 27);
            this.Edt赠送金额.TabIndex = 188;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnSaveNew,
            this.btnCancel});
            this.menuStrip1.Location = new System.Drawing.Point(0, 661);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1130, 32);
            this.menuStrip1.TabIndex = 157;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // btnSave
            // 
            this.btnSave.Image = global::DotNet.WinForm.Properties.Resources.保存;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(74, 28);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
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
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 174);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1122, 193);
            this.tabControl1.TabIndex = 62;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridViewExtend1);
            this.tabPage1.Controls.Add(this.labelExtend20);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1114, 160);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "购票证件规则";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // labelExtend20
            // 
            this.labelExtend20.AutoSize = true;
            this.labelExtend20.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend20.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelExtend20.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.labelExtend20.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend20.Location = new System.Drawing.Point(0, 0);
            this.labelExtend20.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend20.Name = "labelExtend20";
            this.labelExtend20.Size = new System.Drawing.Size(1059, 20);
            this.labelExtend20.TabIndex = 201;
            this.labelExtend20.Text = "选中的证件规则中的条件类型若不为空，则购票时必须都符合这些不为空的条件才可满足该证件规则。若配置了多条证件规则，则满足其中一条规则即可购票。";
            this.labelExtend20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Frm票类编辑
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1130, 693);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "Frm票类编辑";
            this.Text = "票类编辑";
            this.panel1.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tab检票规则设置.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grd可消费项目列表)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.tab实名制规则.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtZjNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtZjMaxNum)).EndInit();
            this.tab打印配置.ResumeLayout(false);
            this.tab打印配置.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.tab退票规则设置.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid充值)).EndInit();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtend3)).EndInit();
            this.tab控制管理设置.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.tabControl4.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grd限制可操作该票的角色列表)).EndInit();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.npStockAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npStockday)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upyajin)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic票类显示图片)).EndInit();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edt销售价格)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edt赠送金额)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region 设计窗体控件
        #endregion
    }
}
