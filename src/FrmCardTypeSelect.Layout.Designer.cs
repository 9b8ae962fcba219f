namespace DotNet.WinForm
{
    using DotNet.WinForm.CommonModule.Utilities.UserControl;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FrmCardTypeSelect
    {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtNM = new DotNet.WinForm.TextBoxExtend();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.添加门票ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加会员卡ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加零售产品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加租赁产品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加餐饮菜品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加搭售产品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加兑换券ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加酒店房间ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加收款码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加消费卡ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.btnUp = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDown = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFresh = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSave = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveNew = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.确认ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tab基础信息 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.npStockAll = new System.Windows.Forms.NumericUpDown();
            this.npStockday = new System.Windows.Forms.NumericUpDown();
            this.radioStockInOut = new System.Windows.Forms.RadioButton();
            this.radioStockday = new System.Windows.Forms.RadioButton();
            this.radioStockall = new System.Windows.Forms.RadioButton();
            this.radioStock0 = new System.Windows.Forms.RadioButton();
            this.labelExtend19 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.upyajin = new System.Windows.Forms.NumericUpDown();
            this.labelExtend16 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt销售价格 = new System.Windows.Forms.NumericUpDown();
            this.Edt赠送金额 = new System.Windows.Forms.NumericUpDown();
            this.txt线上产品编号 = new DotNet.WinForm.TextBoxExtend();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.Pic票类显示图片 = new System.Windows.Forms.PictureBox();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonExtend2 = new DotNet.WinForm.ButtonExtend();
            this.textBoxExtend2 = new DotNet.WinForm.TextBoxExtend();
            this.cbmodetype = new CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend21 = new CommonModule.Utilities.UserControl.LabelExtend();
            this.panel7 = new System.Windows.Forms.Panel();
            this.Edt售票当天开始有效天数 = new System.Windows.Forms.ComboBox();
            this.DT指定日期2 = new System.Windows.Forms.DateTimePicker();
            this.DT指定日期1 = new System.Windows.Forms.DateTimePicker();
            this.Rad指定日期 = new System.Windows.Forms.RadioButton();
            this.Rad售票当天开始有效天数 = new System.Windows.Forms.RadioButton();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Chk手持售 = new DotNet.WinForm.CheckBoxExtend();
            this.Chk手持取 = new DotNet.WinForm.CheckBoxExtend();
            this.Chk票厅散客 = new DotNet.WinForm.CheckBoxExtend();
            this.Chk自助机售票 = new DotNet.WinForm.CheckBoxExtend();
            this.Chk票厅兑换 = new DotNet.WinForm.CheckBoxExtend();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Chk自助机取票 = new DotNet.WinForm.CheckBoxExtend();
            this.EdtID = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.lbl线上产品编号 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend1 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend18 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend15 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt条码标识 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt票类名称 = new DotNet.WinForm.TextBoxExtend();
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
            this.Column13 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColcanReadsfz = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel10 = new System.Windows.Forms.Panel();
            this.edtZjNum = new System.Windows.Forms.CheckBox();
            this.Chk支持一票多人 = new System.Windows.Forms.CheckBox();
            this.edtZjMaxNum = new System.Windows.Forms.NumericUpDown();
            this.comboBoxExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.Chk一票多人 = new System.Windows.Forms.CheckBox();
            this.labelExtend20 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.ckIsSaleOneAll = new System.Windows.Forms.CheckBox();
            this.ckIsSaleOne = new System.Windows.Forms.CheckBox();
            this.tab检票规则设置 = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Grd可消费项目列表 = new DotNet.WinForm.DataGridViewExtend();
            this.Col项目ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col选择 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col项目名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col消费折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col赠送次数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col次数计量 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Col售票提成 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col通行类型 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Col检票方式 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Col次数共用 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.panel14 = new System.Windows.Forms.Panel();
            this.Edt电子码过闸 = new DotNet.WinForm.CheckBoxExtend();
            this.buttonExtend1 = new DotNet.WinForm.ButtonExtend();
            this.labelExtend11 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt检票语音提示 = new DotNet.WinForm.TextBoxExtend();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkfeture = new DotNet.WinForm.CheckBoxExtend();
            this.checkiccard = new DotNet.WinForm.CheckBoxExtend();
            this.checksfz = new DotNet.WinForm.CheckBoxExtend();
            this.checkqrcode = new DotNet.WinForm.CheckBoxExtend();
            this.tab退票规则设置 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridViewExtend3 = new DotNet.WinForm.DataGridViewExtend();
            this.Col选择计时 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col计时ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colarea_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel12 = new System.Windows.Forms.Panel();
            this.textBoxExtend3 = new System.Windows.Forms.NumericUpDown();
            this.dpcantime = new System.Windows.Forms.DateTimePicker();
            this.labelExtend25 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt不可退 = new System.Windows.Forms.ComboBox();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel13 = new System.Windows.Forms.Panel();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.labelExtend24 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.tab充值设置 = new System.Windows.Forms.TabPage();
            this.grid充值 = new DotNet.WinForm.DataGridViewExtend();
            this.dataGridViewTextBoxColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn48 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tab控制管理设置 = new System.Windows.Forms.TabPage();
            this.panel9 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Grd限制可操作该票的角色列表 = new DotNet.WinForm.DataGridViewExtend();
            this.Col选择角色 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColRoleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tab搭售设置 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend6 = new DotNet.WinForm.DataGridViewExtend();
            this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col可搭售 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tab打印配置 = new System.Windows.Forms.TabPage();
            this.textBoxExtend4 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend17 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.comboBoxExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.cbcardprint = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.EdtIC卡数量 = new System.Windows.Forms.CheckBox();
            this.ck售后打印 = new System.Windows.Forms.CheckBox();
            this.Edt票类说明 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend14 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBoxExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend12 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend13 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBoxExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.label1 = new System.Windows.Forms.Label();
            this.miniToolStrip = new System.Windows.Forms.MenuStrip();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel11 = new System.Windows.Forms.Panel();
            this.grdOrganize = new DevExpress.XtraGrid.GridControl();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.panel2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tab基础信息.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.npStockAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npStockday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upyajin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edt销售价格)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edt赠送金额)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic票类显示图片)).BeginInit();
            this.menuStrip2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tab实名制规则.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtZjMaxNum)).BeginInit();
            this.tab检票规则设置.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grd可消费项目列表)).BeginInit();
            this.panel14.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tab退票规则设置.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).BeginInit();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtend3)).BeginInit();
            this.panel13.SuspendLayout();
            this.tab充值设置.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid充值)).BeginInit();
            this.tab控制管理设置.SuspendLayout();
            this.panel9.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grd限制可操作该票的角色列表)).BeginInit();
            this.tab搭售设置.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend6)).BeginInit();
            this.tab打印配置.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrganize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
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
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.labelExtend1);
            this.panel2.Controls.Add(this.EdtNM);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1167, 35);
            this.panel2.TabIndex = 58;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(9, 35);
            this.label2.TabIndex = 82;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend1.Location = new System.Drawing.Point(18, 6);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(69, 20);
            this.labelExtend1.TabIndex = 36;
            this.labelExtend1.Text = "产品名称";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtNM
            // 
            this.EdtNM.BackColor = System.Drawing.SystemColors.Window;
            this.EdtNM.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.EdtNM.Location = new System.Drawing.Point(93, 3);
            this.EdtNM.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.EdtNM.Name = "EdtNM";
            this.EdtNM.Size = new System.Drawing.Size(155, 27);
            this.EdtNM.TabIndex = 37;
            this.EdtNM.TextLen = 0;
            this.EdtNM.TextChanged += new System.EventHandler(this.EdtNM_TextChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.btnUp,
            this.btnDown,
            this.btnFresh,
            this.btnSave,
            this.btnSaveNew,
            this.btnCancel,
            this.确认ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 35);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1167, 28);
            this.menuStrip1.TabIndex = 157;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加门票ToolStripMenuItem,
            this.添加会员卡ToolStripMenuItem,
            this.添加零售产品ToolStripMenuItem,
            this.添加租赁产品ToolStripMenuItem,
            this.添加餐饮菜品ToolStripMenuItem,
            this.添加搭售产品ToolStripMenuItem,
            this.添加兑换券ToolStripMenuItem,
            this.添加酒店房间ToolStripMenuItem,
            this.添加收款码ToolStripMenuItem,
            this.添加消费卡ToolStripMenuItem});
            this.btnAdd.Image = global::DotNet.WinForm.Properties.Resources.add;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(67, 24);
            this.btnAdd.Text = "添加";
            this.btnAdd.Visible = false;
            // 
            // 添加门票ToolStripMenuItem
            // 
            this.添加门票ToolStripMenuItem.Name = "添加门票ToolStripMenuItem";
            this.添加门票ToolStripMenuItem.Size = new System.Drawing.Size(168, 24);
            this.添加门票ToolStripMenuItem.Tag = "0";
            this.添加门票ToolStripMenuItem.Text = "添加门票";
            this.添加门票ToolStripMenuItem.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // 添加会员卡ToolStripMenuItem
            // 
            this.添加会员卡ToolStripMenuItem.Name = "添加会员卡ToolStripMenuItem";
            this.添加会员卡ToolStripMenuItem.Size = new System.Drawing.Size(168, 24);
            this.添加会员卡ToolStripMenuItem.Tag = "1";
            this.添加会员卡ToolStripMenuItem.Text = "添加会员卡";
            this.添加会员卡ToolStripMenuItem.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // 添加零售产品ToolStripMenuItem
            // 
            this.添加零售产品ToolStripMenuItem.Name = "添加零售产品ToolStripMenuItem";
            this.添加零售产品ToolStripMenuItem.Size = new System.Drawing.Size(168, 24);
            this.添加零售产品ToolStripMenuItem.Tag = "2";
            this.添加零售产品ToolStripMenuItem.Text = "添加零售产品";
            this.添加零售产品ToolStripMenuItem.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // 添加租赁产品ToolStripMenuItem
            // 
            this.添加租赁产品ToolStripMenuItem.Name = "添加租赁产品ToolStripMenuItem";
            this.添加租赁产品ToolStripMenuItem.Size = new System.Drawing.Size(168, 24);
            this.添加租赁产品ToolStripMenuItem.Tag = "3";
            this.添加租赁产品ToolStripMenuItem.Text = "添加租赁产品";
            this.添加租赁产品ToolStripMenuItem.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // 添加餐饮菜品ToolStripMenuItem
            // 
            this.添加餐饮菜品ToolStripMenuItem.Name = "添加餐饮菜品ToolStripMenuItem";
            this.添加餐饮菜品ToolStripMenuItem.Size = new System.Drawing.Size(168, 24);
            this.添加餐饮菜品ToolStripMenuItem.Tag = "4";
            this.添加餐饮菜品ToolStripMenuItem.Text = "添加餐饮菜品";
            this.添加餐饮菜品ToolStripMenuItem.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // 添加搭售产品ToolStripMenuItem
            // 
            this.添加搭售产品ToolStripMenuItem.Name = "添加搭售产品ToolStripMenuItem";
            this.添加搭售产品ToolStripMenuItem.Size = new System.Drawing.Size(168, 24);
            this.添加搭售产品ToolStripMenuItem.Tag = "5";
            this.添加搭售产品ToolStripMenuItem.Text = "添加搭售产品";
            this.添加搭售产品ToolStripMenuItem.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // 添加兑换券ToolStripMenuItem
            // 
            this.添加兑换券ToolStripMenuItem.Name = "添加兑换券ToolStripMenuItem";
            this.添加兑换券ToolStripMenuItem.Size = new System.Drawing.Size(168, 24);
            this.添加兑换券ToolStripMenuItem.Tag = "6";
            this.添加兑换券ToolStripMenuItem.Text = "添加兑换券";
            this.添加兑换券ToolStripMenuItem.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // 添加酒店房间ToolStripMenuItem
            // 
            this.添加酒店房间ToolStripMenuItem.Name = "添加酒店房间ToolStripMenuItem";
            this.添加酒店房间ToolStripMenuItem.Size = new System.Drawing.Size(168, 24);
            this.添加酒店房间ToolStripMenuItem.Tag = "7";
            this.添加酒店房间ToolStripMenuItem.Text = "添加酒店房间";
            this.添加酒店房间ToolStripMenuItem.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // 添加收款码ToolStripMenuItem
            // 
            this.添加收款码ToolStripMenuItem.Name = "添加收款码ToolStripMenuItem";
            this.添加收款码ToolStripMenuItem.Size = new System.Drawing.Size(168, 24);
            this.添加收款码ToolStripMenuItem.Tag = "8";
            this.添加收款码ToolStripMenuItem.Text = "添加收款码";
            this.添加收款码ToolStripMenuItem.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // 添加消费卡ToolStripMenuItem
            // 
            this.添加消费卡ToolStripMenuItem.Name = "添加消费卡ToolStripMenuItem";
            this.添加消费卡ToolStripMenuItem.Size = new System.Drawing.Size(168, 24);
            this.添加消费卡ToolStripMenuItem.Tag = "9";
            this.添加消费卡ToolStripMenuItem.Text = "添加消费卡";
            this.添加消费卡ToolStripMenuItem.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::DotNet.WinForm.Properties.Resources.Edit;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(67, 24);
            this.btnEdit.Text = "编辑";
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::DotNet.WinForm.Properties.Resources.Cancel1;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(67, 24);
            this.btnDelete.Text = "删除";
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnBatchDelete_Click);
            // 
            // btnUp
            // 
            this.btnUp.Image = global::DotNet.WinForm.Properties.Resources.下移;
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(97, 24);
            this.btnUp.Text = "排序上移";
            this.btnUp.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // btnDown
            // 
            this.btnDown.Image = global::DotNet.WinForm.Properties.Resources.下移1;
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(97, 24);
            this.btnDown.Text = "排序下移";
            this.btnDown.Click += new System.EventHandler(this.buttonExtend2_Click);
            // 
            // btnFresh
            // 
            this.btnFresh.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.btnFresh.Name = "btnFresh";
            this.btnFresh.Size = new System.Drawing.Size(67, 24);
            this.btnFresh.Text = "刷新";
            this.btnFresh.Click += new System.EventHandler(this.EdtNM_TextChanged);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::DotNet.WinForm.Properties.Resources.保存;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(67, 24);
            this.btnSave.Text = "保存";
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSaveNew
            // 
            this.btnSaveNew.Image = global::DotNet.WinForm.Properties.Resources.copy;
            this.btnSaveNew.Name = "btnSaveNew";
            this.btnSaveNew.Size = new System.Drawing.Size(112, 24);
            this.btnSaveNew.Text = "保存并新增";
            this.btnSaveNew.Visible = false;
            this.btnSaveNew.Click += new System.EventHandler(this.btnSaveNew_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::DotNet.WinForm.Properties.Resources.upper;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(67, 24);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // 确认ToolStripMenuItem
            // 
            this.确认ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.OK;
            this.确认ToolStripMenuItem.Name = "确认ToolStripMenuItem";
            this.确认ToolStripMenuItem.Size = new System.Drawing.Size(67, 24);
            this.确认ToolStripMenuItem.Text = "确认";
            this.确认ToolStripMenuItem.Click += new System.EventHandler(this.确认ToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.tabControl2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 63);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1167, 309);
            this.panel1.TabIndex = 158;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tab基础信息);
            this.tabControl2.Controls.Add(this.tab实名制规则);
            this.tabControl2.Controls.Add(this.tab检票规则设置);
            this.tabControl2.Controls.Add(this.tab退票规则设置);
            this.tabControl2.Controls.Add(this.tab充值设置);
            this.tabControl2.Controls.Add(this.tab控制管理设置);
            this.tabControl2.Controls.Add(this.tab搭售设置);
            this.tabControl2.Controls.Add(this.tab打印配置);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(9, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1158, 309);
            this.tabControl2.TabIndex = 84;
            // 
            // tab基础信息
            // 
            this.tab基础信息.Controls.Add(this.panel4);
            this.tab基础信息.Location = new System.Drawing.Point(4, 29);
            this.tab基础信息.Name = "tab基础信息";
            this.tab基础信息.Size = new System.Drawing.Size(1150, 276);
            this.tab基础信息.TabIndex = 0;
            this.tab基础信息.Text = "基础信息";
            this.tab基础信息.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel4.Controls.Add(this.panel15);
            this.panel4.Controls.Add(this.labelExtend19);
            this.panel4.Controls.Add(this.upyajin);
            this.panel4.Controls.Add(this.labelExtend16);
            this.panel4.Controls.Add(this.Edt销售价格);
            this.panel4.Controls.Add(this.Edt赠送金额);
            this.panel4.Controls.Add(this.txt线上产品编号);
            this.panel4.Controls.Add(this.groupBox2);
            this.panel4.Controls.Add(this.buttonExtend2);
            this.panel4.Controls.Add(this.textBoxExtend2);
            this.panel4.Controls.Add(this.cbmodetype);
            this.panel4.Controls.Add(this.labelExtend21);
            this.panel4.Controls.Add(this.panel7);
            this.panel4.Controls.Add(this.labelExtend9);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.labelExtend4);
            this.panel4.Controls.Add(this.lbl线上产品编号);
            this.panel4.Controls.Add(this.labelExtend7);
            this.panel4.Controls.Add(this.labelExtend3);
            this.panel4.Controls.Add(this.textBoxExtend1);
            this.panel4.Controls.Add(this.labelExtend5);
            this.panel4.Controls.Add(this.labelExtend18);
            this.panel4.Controls.Add(this.labelExtend15);
            this.panel4.Controls.Add(this.Edt条码标识);
            this.panel4.Controls.Add(this.labelExtend6);
            this.panel4.Controls.Add(this.Edt票类名称);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1150, 276);
            this.panel4.TabIndex = 0;
            // 
            // panel15
            // 
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.npStockAll);
            this.panel15.Controls.Add(this.npStockday);
            this.panel15.Controls.Add(this.radioStockInOut);
            this.panel15.Controls.Add(this.radioStockday);
            this.panel15.Controls.Add(this.radioStockall);
            this.panel15.Controls.Add(this.radioStock0);
            this.panel15.Location = new System.Drawing.Point(96, 158);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(767, 38);
            this.panel15.TabIndex = 193;
            // 
            // npStockAll
            // 
            this.npStockAll.Location = new System.Drawing.Point(483, 5);
            this.npStockAll.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.npStockAll.Name = "npStockAll";
            this.npStockAll.Size = new System.Drawing.Size(77, 27);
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
            // radioStockInOut
            // 
            this.radioStockInOut.AutoSize = true;
            this.radioStockInOut.Location = new System.Drawing.Point(602, 5);
            this.radioStockInOut.Name = "radioStockInOut";
            this.radioStockInOut.Size = new System.Drawing.Size(132, 24);
            this.radioStockInOut.TabIndex = 109;
            this.radioStockInOut.Text = "使用进销存管理";
            this.radioStockInOut.UseVisualStyleBackColor = true;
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
            this.radioStockall.Location = new System.Drawing.Point(377, 5);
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
            // labelExtend19
            // 
            this.labelExtend19.AutoSize = true;
            this.labelExtend19.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend19.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend19.Location = new System.Drawing.Point(0, 165);
            this.labelExtend19.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend19.Name = "labelExtend19";
            this.labelExtend19.Size = new System.Drawing.Size(99, 20);
            this.labelExtend19.TabIndex = 192;
            this.labelExtend19.Text = "产品库存设置";
            this.labelExtend19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // upyajin
            // 
            this.upyajin.DecimalPlaces = 2;
            this.upyajin.Location = new System.Drawing.Point(660, 72);
            this.upyajin.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.upyajin.Name = "upyajin";
            this.upyajin.Size = new System.Drawing.Size(120, 27);
            this.upyajin.TabIndex = 191;
            // 
            // labelExtend16
            // 
            this.labelExtend16.AutoSize = true;
            this.labelExtend16.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend16.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend16.Location = new System.Drawing.Point(582, 78);
            this.labelExtend16.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend16.Name = "labelExtend16";
            this.labelExtend16.Size = new System.Drawing.Size(69, 20);
            this.labelExtend16.TabIndex = 190;
            this.labelExtend16.Text = "介质押金";
            this.labelExtend16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt销售价格
            // 
            this.Edt销售价格.DecimalPlaces = 2;
            this.Edt销售价格.Location = new System.Drawing.Point(660, 6);
            this.Edt销售价格.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.Edt销售价格.Name = "Edt销售价格";
            this.Edt销售价格.Size = new System.Drawing.Size(129, 27);
            this.Edt销售价格.TabIndex = 189;
            // 
            // Edt赠送金额
            // 
            this.Edt赠送金额.DecimalPlaces = 2;
            this.Edt赠送金额.Location = new System.Drawing.Point(451, 75);
            this.Edt赠送金额.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.Edt赠送金额.Name = "Edt赠送金额";
            this.Edt赠送金额.Size = new System.Drawing.Size(120, 27);
            this.Edt赠送金额.TabIndex = 188;
            // 
            // txt线上产品编号
            // 
            this.txt线上产品编号.BackColor = System.Drawing.SystemColors.Window;
            this.txt线上产品编号.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.txt线上产品编号.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt线上产品编号.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt线上产品编号.Location = new System.Drawing.Point(97, 78);
            this.txt线上产品编号.Margin = new System.Windows.Forms.Padding(5);
            this.txt线上产品编号.Name = "txt线上产品编号";
            this.txt线上产品编号.Size = new System.Drawing.Size(252, 27);
            this.txt线上产品编号.TabIndex = 116;
            this.txt线上产品编号.TextLen = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel8);
            this.groupBox2.Location = new System.Drawing.Point(886, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(246, 245);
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
            this.panel8.Size = new System.Drawing.Size(240, 219);
            this.panel8.TabIndex = 171;
            // 
            // Pic票类显示图片
            // 
            this.Pic票类显示图片.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pic票类显示图片.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pic票类显示图片.Location = new System.Drawing.Point(0, 0);
            this.Pic票类显示图片.Name = "Pic票类显示图片";
            this.Pic票类显示图片.Size = new System.Drawing.Size(240, 191);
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
            this.toolStripMenuItem3});
            this.menuStrip2.Location = new System.Drawing.Point(0, 191);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(240, 28);
            this.menuStrip2.TabIndex = 155;
            this.menuStrip2.Text = "menuStrip2";
            this.menuStrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip2_ItemClicked);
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
            // buttonExtend2
            // 
            this.buttonExtend2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend2.FlatAppearance.BorderSize = 2;
            this.buttonExtend2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend2.Image = global::DotNet.WinForm.Properties.Resources.SelectAll;
            this.buttonExtend2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend2.Location = new System.Drawing.Point(312, 41);
            this.buttonExtend2.Name = "buttonExtend2";
            this.buttonExtend2.Size = new System.Drawing.Size(37, 35);
            this.buttonExtend2.TabIndex = 175;
            this.buttonExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend2.UseVisualStyleBackColor = true;
            this.buttonExtend2.Click += new System.EventHandler(this.buttonExtend2_Click_1);
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend2.Location = new System.Drawing.Point(96, 42);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.ReadOnly = true;
            this.textBoxExtend2.Size = new System.Drawing.Size(214, 27);
            this.textBoxExtend2.TabIndex = 174;
            this.textBoxExtend2.TextLen = 0;
            // 
            // cbmodetype
            // 
            this.cbmodetype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbmodetype.Enabled = false;
            this.cbmodetype.FormattingEnabled = true;
            this.cbmodetype.Items.AddRange(new object[] {
            "普通门票",
            "会员卡",
            "零售商品",
            "租赁产品",
            "餐饮菜品",
            "保险",
            "兑换券",
            "酒店房间",
            "收款码",
            "储值消费卡"});
            this.cbmodetype.Location = new System.Drawing.Point(451, 37);
            this.cbmodetype.Name = "cbmodetype";
            this.cbmodetype.Size = new System.Drawing.Size(112, 28);
            this.cbmodetype.TabIndex = 173;
            // 
            // labelExtend21
            // 
            this.labelExtend21.AutoSize = true;
            this.labelExtend21.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend21.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend21.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend21.Location = new System.Drawing.Point(359, 44);
            this.labelExtend21.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend21.Name = "labelExtend21";
            this.labelExtend21.Size = new System.Drawing.Size(69, 20);
            this.labelExtend21.TabIndex = 172;
            this.labelExtend21.Text = "产品类型";
            this.labelExtend21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.Edt售票当天开始有效天数);
            this.panel7.Controls.Add(this.DT指定日期2);
            this.panel7.Controls.Add(this.DT指定日期1);
            this.panel7.Controls.Add(this.Rad指定日期);
            this.panel7.Controls.Add(this.Rad售票当天开始有效天数);
            this.panel7.Controls.Add(this.labelExtend8);
            this.panel7.Location = new System.Drawing.Point(96, 206);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(767, 38);
            this.panel7.TabIndex = 159;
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
            this.Edt售票当天开始有效天数.Location = new System.Drawing.Point(121, 2);
            this.Edt售票当天开始有效天数.Name = "Edt售票当天开始有效天数";
            this.Edt售票当天开始有效天数.Size = new System.Drawing.Size(78, 28);
            this.Edt售票当天开始有效天数.TabIndex = 106;
            this.Edt售票当天开始有效天数.Text = "1";
            // 
            // DT指定日期2
            // 
            this.DT指定日期2.CustomFormat = "yyyy-MM-dd";
            this.DT指定日期2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DT指定日期2.Location = new System.Drawing.Point(560, 3);
            this.DT指定日期2.Name = "DT指定日期2";
            this.DT指定日期2.Size = new System.Drawing.Size(171, 27);
            this.DT指定日期2.TabIndex = 105;
            // 
            // DT指定日期1
            // 
            this.DT指定日期1.CustomFormat = "yyyy-MM-dd";
            this.DT指定日期1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DT指定日期1.Location = new System.Drawing.Point(354, 3);
            this.DT指定日期1.Name = "DT指定日期1";
            this.DT指定日期1.Size = new System.Drawing.Size(167, 27);
            this.DT指定日期1.TabIndex = 105;
            // 
            // Rad指定日期
            // 
            this.Rad指定日期.AutoSize = true;
            this.Rad指定日期.Location = new System.Drawing.Point(261, 4);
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
            this.Rad售票当天开始有效天数.Location = new System.Drawing.Point(5, 3);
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
            this.labelExtend8.Location = new System.Drawing.Point(525, 6);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(24, 20);
            this.labelExtend8.TabIndex = 100;
            this.labelExtend8.Text = "至";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend9.Location = new System.Drawing.Point(5, 213);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(84, 20);
            this.labelExtend9.TabIndex = 158;
            this.labelExtend9.Text = "有效期设置";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.panel6.Controls.Add(this.EdtID);
            this.panel6.Location = new System.Drawing.Point(96, 114);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(767, 35);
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
            this.Chk票厅散客.Location = new System.Drawing.Point(5, 4);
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
            // EdtID
            // 
            this.EdtID.BackColor = System.Drawing.SystemColors.Window;
            this.EdtID.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.EdtID.Location = new System.Drawing.Point(352, 82);
            this.EdtID.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.EdtID.Name = "EdtID";
            this.EdtID.Size = new System.Drawing.Size(54, 27);
            this.EdtID.TabIndex = 162;
            this.EdtID.TextLen = 0;
            this.EdtID.Visible = false;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend4.Location = new System.Drawing.Point(3, 124);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(69, 20);
            this.labelExtend4.TabIndex = 156;
            this.labelExtend4.Text = "售取范围";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl线上产品编号
            // 
            this.lbl线上产品编号.AutoSize = true;
            this.lbl线上产品编号.BackColor = System.Drawing.Color.Transparent;
            this.lbl线上产品编号.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.lbl线上产品编号.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lbl线上产品编号.Location = new System.Drawing.Point(0, 82);
            this.lbl线上产品编号.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl线上产品编号.Name = "lbl线上产品编号";
            this.lbl线上产品编号.Size = new System.Drawing.Size(99, 20);
            this.lbl线上产品编号.TabIndex = 115;
            this.lbl线上产品编号.Text = "线上产品编号";
            this.lbl线上产品编号.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend7.Location = new System.Drawing.Point(358, 8);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(69, 20);
            this.labelExtend7.TabIndex = 115;
            this.labelExtend7.Text = "产品编号";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend3.Location = new System.Drawing.Point(360, 81);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(69, 20);
            this.labelExtend3.TabIndex = 114;
            this.labelExtend3.Text = "赠送金额";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxExtend1.Location = new System.Drawing.Point(451, 5);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.Size = new System.Drawing.Size(112, 27);
            this.textBoxExtend1.TabIndex = 116;
            this.textBoxExtend1.TextLen = 0;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend5.Location = new System.Drawing.Point(5, 8);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(69, 20);
            this.labelExtend5.TabIndex = 108;
            this.labelExtend5.Text = "产品名称";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend18
            // 
            this.labelExtend18.AutoSize = true;
            this.labelExtend18.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend18.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend18.Location = new System.Drawing.Point(5, 44);
            this.labelExtend18.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend18.Name = "labelExtend18";
            this.labelExtend18.Size = new System.Drawing.Size(69, 20);
            this.labelExtend18.TabIndex = 106;
            this.labelExtend18.Text = "产品分组";
            this.labelExtend18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend15
            // 
            this.labelExtend15.AutoSize = true;
            this.labelExtend15.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend15.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend15.Location = new System.Drawing.Point(587, 8);
            this.labelExtend15.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend15.Name = "labelExtend15";
            this.labelExtend15.Size = new System.Drawing.Size(69, 20);
            this.labelExtend15.TabIndex = 107;
            this.labelExtend15.Text = "产品价格";
            this.labelExtend15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt条码标识
            // 
            this.Edt条码标识.BackColor = System.Drawing.SystemColors.Window;
            this.Edt条码标识.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Edt条码标识.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Edt条码标识.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt条码标识.Location = new System.Drawing.Point(660, 37);
            this.Edt条码标识.Margin = new System.Windows.Forms.Padding(5);
            this.Edt条码标识.MaxLength = 3;
            this.Edt条码标识.Name = "Edt条码标识";
            this.Edt条码标识.Size = new System.Drawing.Size(130, 27);
            this.Edt条码标识.TabIndex = 112;
            this.Edt条码标识.TextLen = 3;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend6.Location = new System.Drawing.Point(582, 40);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(69, 20);
            this.labelExtend6.TabIndex = 109;
            this.labelExtend6.Text = "条码标识";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt票类名称
            // 
            this.Edt票类名称.BackColor = System.Drawing.SystemColors.Window;
            this.Edt票类名称.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Edt票类名称.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt票类名称.Location = new System.Drawing.Point(96, 5);
            this.Edt票类名称.Margin = new System.Windows.Forms.Padding(5);
            this.Edt票类名称.Name = "Edt票类名称";
            this.Edt票类名称.Size = new System.Drawing.Size(254, 27);
            this.Edt票类名称.TabIndex = 110;
            this.Edt票类名称.TextLen = 0;
            // 
            // tab实名制规则
            // 
            this.tab实名制规则.Controls.Add(this.dataGridViewExtend1);
            this.tab实名制规则.Controls.Add(this.panel10);
            this.tab实名制规则.Location = new System.Drawing.Point(4, 29);
            this.tab实名制规则.Name = "tab实名制规则";
            this.tab实名制规则.Size = new System.Drawing.Size(1150, 276);
            this.tab实名制规则.TabIndex = 3;
            this.tab实名制规则.Text = "实名制规则";
            this.tab实名制规则.UseVisualStyleBackColor = true;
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
            this.dataGridViewTextBoxColumn1,
            this.Col方案选择,
            this.ColRealname,
            this.ColGender,
            this.ColUsername,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn5,
            this.Column9,
            this.Column10,
            this.Column13,
            this.ColcanReadsfz,
            this.ColDescription});
            this.dataGridViewExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend1.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend1.Location = new System.Drawing.Point(0, 114);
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
            this.dataGridViewExtend1.Size = new System.Drawing.Size(1150, 162);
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
            this.panel10.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel10.Controls.Add(this.edtZjNum);
            this.panel10.Controls.Add(this.Chk支持一票多人);
            this.panel10.Controls.Add(this.edtZjMaxNum);
            this.panel10.Controls.Add(this.comboBoxExtend3);
            this.panel10.Controls.Add(this.Chk一票多人);
            this.panel10.Controls.Add(this.labelExtend20);
            this.panel10.Controls.Add(this.ckIsSaleOneAll);
            this.panel10.Controls.Add(this.ckIsSaleOne);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1150, 114);
            this.panel10.TabIndex = 60;
            // 
            // edtZjNum
            // 
            this.edtZjNum.AutoSize = true;
            this.edtZjNum.Location = new System.Drawing.Point(12, 7);
            this.edtZjNum.Name = "edtZjNum";
            this.edtZjNum.Size = new System.Drawing.Size(223, 24);
            this.edtZjNum.TabIndex = 191;
            this.edtZjNum.Text = "启用实名制，每票可录证件数";
            this.edtZjNum.UseVisualStyleBackColor = true;
            this.edtZjNum.Click += new System.EventHandler(this.edtZjNum_Click);
            // 
            // Chk支持一票多人
            // 
            this.Chk支持一票多人.AutoSize = true;
            this.Chk支持一票多人.Location = new System.Drawing.Point(356, 8);
            this.Chk支持一票多人.Name = "Chk支持一票多人";
            this.Chk支持一票多人.Size = new System.Drawing.Size(118, 24);
            this.Chk支持一票多人.TabIndex = 188;
            this.Chk支持一票多人.Text = "支持一票多人";
            this.Chk支持一票多人.UseVisualStyleBackColor = true;
            // 
            // edtZjMaxNum
            // 
            this.edtZjMaxNum.Location = new System.Drawing.Point(238, 5);
            this.edtZjMaxNum.Name = "edtZjMaxNum";
            this.edtZjMaxNum.Size = new System.Drawing.Size(76, 27);
            this.edtZjMaxNum.TabIndex = 186;
            // 
            // comboBoxExtend3
            // 
            this.comboBoxExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtend3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend3.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.comboBoxExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend3.FormattingEnabled = true;
            this.comboBoxExtend3.Items.AddRange(new object[] {
            "满足其中一条",
            "满足全部规则"});
            this.comboBoxExtend3.Location = new System.Drawing.Point(955, 65);
            this.comboBoxExtend3.Margin = new System.Windows.Forms.Padding(5);
            this.comboBoxExtend3.Name = "comboBoxExtend3";
            this.comboBoxExtend3.Size = new System.Drawing.Size(176, 28);
            this.comboBoxExtend3.TabIndex = 184;
            this.comboBoxExtend3.Visible = false;
            // 
            // Chk一票多人
            // 
            this.Chk一票多人.AutoSize = true;
            this.Chk一票多人.Location = new System.Drawing.Point(12, 43);
            this.Chk一票多人.Name = "Chk一票多人";
            this.Chk一票多人.Size = new System.Drawing.Size(208, 24);
            this.Chk一票多人.TabIndex = 185;
            this.Chk一票多人.Text = "多证件购票可支持一票多人";
            this.Chk一票多人.UseVisualStyleBackColor = true;
            // 
            // labelExtend20
            // 
            this.labelExtend20.AutoSize = true;
            this.labelExtend20.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend20.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend20.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend20.Location = new System.Drawing.Point(821, 65);
            this.labelExtend20.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend20.Name = "labelExtend20";
            this.labelExtend20.Size = new System.Drawing.Size(159, 20);
            this.labelExtend20.TabIndex = 183;
            this.labelExtend20.Text = "证件录入规则满足条件";
            this.labelExtend20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelExtend20.Visible = false;
            // 
            // ckIsSaleOneAll
            // 
            this.ckIsSaleOneAll.AutoSize = true;
            this.ckIsSaleOneAll.Location = new System.Drawing.Point(12, 78);
            this.ckIsSaleOneAll.Name = "ckIsSaleOneAll";
            this.ckIsSaleOneAll.Size = new System.Drawing.Size(418, 24);
            this.ckIsSaleOneAll.TabIndex = 180;
            this.ckIsSaleOneAll.Text = "同一证件可重复购买其他产品（在已购票的有效期内判断）";
            this.ckIsSaleOneAll.UseVisualStyleBackColor = true;
            // 
            // ckIsSaleOne
            // 
            this.ckIsSaleOne.AutoSize = true;
            this.ckIsSaleOne.Location = new System.Drawing.Point(257, 43);
            this.ckIsSaleOne.Name = "ckIsSaleOne";
            this.ckIsSaleOne.Size = new System.Drawing.Size(418, 24);
            this.ckIsSaleOne.TabIndex = 179;
            this.ckIsSaleOne.Text = "同一证件可重复购买同一产品（在已购票的有效期内判断）";
            this.ckIsSaleOne.UseVisualStyleBackColor = true;
            // 
            // tab检票规则设置
            // 
            this.tab检票规则设置.Controls.Add(this.panel5);
            this.tab检票规则设置.Location = new System.Drawing.Point(4, 29);
            this.tab检票规则设置.Name = "tab检票规则设置";
            this.tab检票规则设置.Size = new System.Drawing.Size(1150, 276);
            this.tab检票规则设置.TabIndex = 1;
            this.tab检票规则设置.Text = "检票规则设置";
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
            this.panel5.Size = new System.Drawing.Size(1150, 276);
            this.panel5.TabIndex = 0;
            // 
            // Grd可消费项目列表
            // 
            this.Grd可消费项目列表.AllowUserToAddRows = false;
            this.Grd可消费项目列表.AllowUserToDeleteRows = false;
            this.Grd可消费项目列表.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Silver;
            this.Grd可消费项目列表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Grd可消费项目列表.ColumnHeadersHeight = 40;
            this.Grd可消费项目列表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grd可消费项目列表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col项目ID,
            this.Col选择,
            this.Col项目名称,
            this.Col消费折扣,
            this.Col赠送次数,
            this.Col次数计量,
            this.Col售票提成,
            this.Col通行类型,
            this.Col检票方式,
            this.Col次数共用});
            this.Grd可消费项目列表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grd可消费项目列表.EnableHeadersVisualStyles = false;
            this.Grd可消费项目列表.Location = new System.Drawing.Point(0, 99);
            this.Grd可消费项目列表.MultiSelect = false;
            this.Grd可消费项目列表.Name = "Grd可消费项目列表";
            this.Grd可消费项目列表.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grd可消费项目列表.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.Grd可消费项目列表.RowHeadersWidth = 50;
            this.Grd可消费项目列表.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grd可消费项目列表.RowTemplate.Height = 30;
            this.Grd可消费项目列表.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grd可消费项目列表.Size = new System.Drawing.Size(1150, 177);
            this.Grd可消费项目列表.TabIndex = 57;
            this.Grd可消费项目列表.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grd可消费项目列表_CellClick);
            this.Grd可消费项目列表.CurrentCellDirtyStateChanged += new System.EventHandler(this.Grd可消费项目列表_CurrentCellDirtyStateChanged);
            // 
            // Col项目ID
            // 
            this.Col项目ID.DataPropertyName = "项目ID";
            this.Col项目ID.HeaderText = "项目ID";
            this.Col项目ID.Name = "Col项目ID";
            this.Col项目ID.Visible = false;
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
            // Col消费折扣
            // 
            this.Col消费折扣.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col消费折扣.DataPropertyName = "消费折扣";
            this.Col消费折扣.HeaderText = "消费折扣";
            this.Col消费折扣.Name = "Col消费折扣";
            this.Col消费折扣.Width = 94;
            // 
            // Col赠送次数
            // 
            this.Col赠送次数.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col赠送次数.DataPropertyName = "赠送次数";
            this.Col赠送次数.HeaderText = "准入次数";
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
            // Col售票提成
            // 
            this.Col售票提成.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col售票提成.DataPropertyName = "售票提成";
            this.Col售票提成.HeaderText = "售票提成";
            this.Col售票提成.Name = "Col售票提成";
            this.Col售票提成.Width = 94;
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
            // panel14
            // 
            this.panel14.Controls.Add(this.Edt电子码过闸);
            this.panel14.Controls.Add(this.buttonExtend1);
            this.panel14.Controls.Add(this.labelExtend11);
            this.panel14.Controls.Add(this.Edt检票语音提示);
            this.panel14.Controls.Add(this.groupBox4);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(1150, 99);
            this.panel14.TabIndex = 58;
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
            this.Edt电子码过闸.Location = new System.Drawing.Point(447, 13);
            this.Edt电子码过闸.Margin = new System.Windows.Forms.Padding(5);
            this.Edt电子码过闸.Name = "Edt电子码过闸";
            this.Edt电子码过闸.Size = new System.Drawing.Size(175, 24);
            this.Edt电子码过闸.TabIndex = 117;
            this.Edt电子码过闸.Text = "电子码需取票才能过闸";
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
            this.buttonExtend1.Location = new System.Drawing.Point(341, 7);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(84, 35);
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
            this.labelExtend11.Location = new System.Drawing.Point(7, 13);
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
            this.Edt检票语音提示.Location = new System.Drawing.Point(111, 9);
            this.Edt检票语音提示.Margin = new System.Windows.Forms.Padding(5);
            this.Edt检票语音提示.Name = "Edt检票语音提示";
            this.Edt检票语音提示.Size = new System.Drawing.Size(221, 27);
            this.Edt检票语音提示.TabIndex = 115;
            this.Edt检票语音提示.Text = "请进";
            this.Edt检票语音提示.TextLen = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkfeture);
            this.groupBox4.Controls.Add(this.checkiccard);
            this.groupBox4.Controls.Add(this.checksfz);
            this.groupBox4.Controls.Add(this.checkqrcode);
            this.groupBox4.Location = new System.Drawing.Point(7, 36);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(590, 57);
            this.groupBox4.TabIndex = 121;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "可检票介质控制";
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
            this.checkfeture.Location = new System.Drawing.Point(377, 25);
            this.checkfeture.Margin = new System.Windows.Forms.Padding(5);
            this.checkfeture.Name = "checkfeture";
            this.checkfeture.Size = new System.Drawing.Size(130, 24);
            this.checkfeture.TabIndex = 122;
            this.checkfeture.Text = "生物特征可检票";
            this.checkfeture.UseVisualStyleBackColor = false;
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
            this.checkiccard.Location = new System.Drawing.Point(268, 26);
            this.checkiccard.Margin = new System.Windows.Forms.Padding(5);
            this.checkiccard.Name = "checkiccard";
            this.checkiccard.Size = new System.Drawing.Size(99, 24);
            this.checkiccard.TabIndex = 121;
            this.checkiccard.Text = "IC卡可检票";
            this.checkiccard.UseVisualStyleBackColor = false;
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
            this.checksfz.Location = new System.Drawing.Point(141, 27);
            this.checksfz.Margin = new System.Windows.Forms.Padding(5);
            this.checksfz.Name = "checksfz";
            this.checksfz.Size = new System.Drawing.Size(115, 24);
            this.checksfz.TabIndex = 120;
            this.checksfz.Text = "身份证可检票";
            this.checksfz.UseVisualStyleBackColor = false;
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
            this.checkqrcode.Location = new System.Drawing.Point(18, 28);
            this.checkqrcode.Margin = new System.Windows.Forms.Padding(5);
            this.checkqrcode.Name = "checkqrcode";
            this.checkqrcode.Size = new System.Drawing.Size(115, 24);
            this.checkqrcode.TabIndex = 119;
            this.checkqrcode.Text = "二维码可检票";
            this.checkqrcode.UseVisualStyleBackColor = false;
            // 
            // tab退票规则设置
            // 
            this.tab退票规则设置.Controls.Add(this.groupBox1);
            this.tab退票规则设置.Controls.Add(this.panel12);
            this.tab退票规则设置.Location = new System.Drawing.Point(4, 29);
            this.tab退票规则设置.Name = "tab退票规则设置";
            this.tab退票规则设置.Size = new System.Drawing.Size(1150, 276);
            this.tab退票规则设置.TabIndex = 5;
            this.tab退票规则设置.Text = "退货收费规则";
            this.tab退票规则设置.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridViewExtend3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 86);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1150, 190);
            this.groupBox1.TabIndex = 98;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "计时退费方案";
            // 
            // dataGridViewExtend3
            // 
            this.dataGridViewExtend3.AllowUserToAddRows = false;
            this.dataGridViewExtend3.AllowUserToDeleteRows = false;
            this.dataGridViewExtend3.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.dataGridViewExtend3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewExtend3.ColumnHeadersHeight = 40;
            this.dataGridViewExtend3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col选择计时,
            this.Col计时ID,
            this.Colarea_name,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20});
            this.dataGridViewExtend3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend3.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend3.Location = new System.Drawing.Point(3, 23);
            this.dataGridViewExtend3.MultiSelect = false;
            this.dataGridViewExtend3.Name = "dataGridViewExtend3";
            this.dataGridViewExtend3.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend3.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewExtend3.RowHeadersWidth = 50;
            this.dataGridViewExtend3.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend3.RowTemplate.Height = 30;
            this.dataGridViewExtend3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend3.Size = new System.Drawing.Size(1144, 164);
            this.dataGridViewExtend3.TabIndex = 97;
            this.dataGridViewExtend3.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewExtend3_CurrentCellDirtyStateChanged);
            // 
            // Col选择计时
            // 
            this.Col选择计时.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col选择计时.DataPropertyName = "选择";
            this.Col选择计时.FalseValue = "0";
            this.Col选择计时.Frozen = true;
            this.Col选择计时.HeaderText = "选择";
            this.Col选择计时.Name = "Col选择计时";
            this.Col选择计时.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col选择计时.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col选择计时.TrueValue = "1";
            this.Col选择计时.Width = 64;
            // 
            // Col计时ID
            // 
            this.Col计时ID.DataPropertyName = "id";
            this.Col计时ID.Frozen = true;
            this.Col计时ID.HeaderText = "Column7";
            this.Col计时ID.Name = "Col计时ID";
            this.Col计时ID.Visible = false;
            // 
            // Colarea_name
            // 
            this.Colarea_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Colarea_name.DataPropertyName = "名称";
            this.Colarea_name.Frozen = true;
            this.Colarea_name.HeaderText = "名称";
            this.Colarea_name.Name = "Colarea_name";
            this.Colarea_name.Width = 64;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn14.DataPropertyName = "免费时长";
            this.dataGridViewTextBoxColumn14.Frozen = true;
            this.dataGridViewTextBoxColumn14.HeaderText = "免费时长(分)";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.Width = 119;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn15.DataPropertyName = "定额收费时长";
            this.dataGridViewTextBoxColumn15.Frozen = true;
            this.dataGridViewTextBoxColumn15.HeaderText = "定额收费时长(分)";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.Width = 149;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn16.DataPropertyName = "定额收费金额";
            this.dataGridViewTextBoxColumn16.Frozen = true;
            this.dataGridViewTextBoxColumn16.HeaderText = "定额收费金额";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.Width = 124;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn17.DataPropertyName = "计时收费单位时长";
            this.dataGridViewTextBoxColumn17.Frozen = true;
            this.dataGridViewTextBoxColumn17.HeaderText = "计时收费单位时长(分)";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.Width = 179;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn18.DataPropertyName = "计时收费单位金额";
            this.dataGridViewTextBoxColumn18.Frozen = true;
            this.dataGridViewTextBoxColumn18.HeaderText = "计时收费单位金额";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.Width = 154;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "限制最高收费金额";
            this.dataGridViewCheckBoxColumn1.FalseValue = "0";
            this.dataGridViewCheckBoxColumn1.Frozen = true;
            this.dataGridViewCheckBoxColumn1.HeaderText = "限制最高收费金额";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.TrueValue = "1";
            this.dataGridViewCheckBoxColumn1.Width = 154;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn19.DataPropertyName = "最高收费金额";
            this.dataGridViewTextBoxColumn19.Frozen = true;
            this.dataGridViewTextBoxColumn19.HeaderText = "最高收费金额";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.Width = 124;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn20.DataPropertyName = "备注";
            this.dataGridViewTextBoxColumn20.Frozen = true;
            this.dataGridViewTextBoxColumn20.HeaderText = "备注";
            this.dataGridViewTextBoxColumn20.MaxInputLength = 200;
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.Width = 64;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel12.Controls.Add(this.textBoxExtend3);
            this.panel12.Controls.Add(this.dpcantime);
            this.panel12.Controls.Add(this.labelExtend25);
            this.panel12.Controls.Add(this.Edt不可退);
            this.panel12.Controls.Add(this.labelExtend2);
            this.panel12.Controls.Add(this.panel13);
            this.panel12.Controls.Add(this.labelExtend24);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1150, 86);
            this.panel12.TabIndex = 0;
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.DecimalPlaces = 2;
            this.textBoxExtend3.Location = new System.Drawing.Point(141, 50);
            this.textBoxExtend3.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.Size = new System.Drawing.Size(120, 27);
            this.textBoxExtend3.TabIndex = 168;
            this.textBoxExtend3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dpcantime
            // 
            this.dpcantime.CustomFormat = "HH:mm";
            this.dpcantime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpcantime.Location = new System.Drawing.Point(571, 50);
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
            this.labelExtend25.Location = new System.Drawing.Point(289, 55);
            this.labelExtend25.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend25.Name = "labelExtend25";
            this.labelExtend25.Size = new System.Drawing.Size(69, 20);
            this.labelExtend25.TabIndex = 166;
            this.labelExtend25.Text = "可退设置";
            this.labelExtend25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt不可退
            // 
            this.Edt不可退.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edt不可退.FormattingEnabled = true;
            this.Edt不可退.Items.AddRange(new object[] {
            "可退",
            "不可退",
            "生效日时间前可退"});
            this.Edt不可退.Location = new System.Drawing.Point(362, 50);
            this.Edt不可退.Name = "Edt不可退";
            this.Edt不可退.Size = new System.Drawing.Size(205, 28);
            this.Edt不可退.TabIndex = 165;
            this.Edt不可退.SelectedIndexChanged += new System.EventHandler(this.Edt不可退_SelectedIndexChanged);
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend2.Location = new System.Drawing.Point(9, 53);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(129, 20);
            this.labelExtend2.TabIndex = 162;
            this.labelExtend2.Text = "销售金额退费比例";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.radioButton3);
            this.panel13.Controls.Add(this.radioButton1);
            this.panel13.Controls.Add(this.radioButton2);
            this.panel13.Location = new System.Drawing.Point(141, 6);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(677, 38);
            this.panel13.TabIndex = 161;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(437, 4);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(162, 24);
            this.radioButton3.TabIndex = 1;
            this.radioButton3.Text = "按计时退费方案计算";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(192, 3);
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
            this.radioButton2.Location = new System.Drawing.Point(5, 3);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(132, 24);
            this.radioButton2.TabIndex = 0;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "按销售金额比例";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // labelExtend24
            // 
            this.labelExtend24.AutoSize = true;
            this.labelExtend24.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend24.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend24.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend24.Location = new System.Drawing.Point(9, 12);
            this.labelExtend24.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend24.Name = "labelExtend24";
            this.labelExtend24.Size = new System.Drawing.Size(99, 20);
            this.labelExtend24.TabIndex = 160;
            this.labelExtend24.Text = "退款计费方式";
            this.labelExtend24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tab充值设置
            // 
            this.tab充值设置.Controls.Add(this.grid充值);
            this.tab充值设置.Location = new System.Drawing.Point(4, 29);
            this.tab充值设置.Name = "tab充值设置";
            this.tab充值设置.Size = new System.Drawing.Size(1150, 276);
            this.tab充值设置.TabIndex = 8;
            this.tab充值设置.Text = "充值设置";
            this.tab充值设置.UseVisualStyleBackColor = true;
            // 
            // grid充值
            // 
            this.grid充值.AllowUserToAddRows = false;
            this.grid充值.AllowUserToDeleteRows = false;
            this.grid充值.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.grid充值.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.Silver;
            this.grid充值.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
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
            this.grid充值.EnableHeadersVisualStyles = false;
            this.grid充值.Location = new System.Drawing.Point(0, 0);
            this.grid充值.MultiSelect = false;
            this.grid充值.Name = "grid充值";
            this.grid充值.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid充值.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.grid充值.RowHeadersWidth = 50;
            this.grid充值.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid充值.RowTemplate.Height = 30;
            this.grid充值.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid充值.Size = new System.Drawing.Size(1150, 276);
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
            // tab控制管理设置
            // 
            this.tab控制管理设置.Controls.Add(this.panel9);
            this.tab控制管理设置.Location = new System.Drawing.Point(4, 29);
            this.tab控制管理设置.Name = "tab控制管理设置";
            this.tab控制管理设置.Size = new System.Drawing.Size(1150, 276);
            this.tab控制管理设置.TabIndex = 4;
            this.tab控制管理设置.Text = "控制管理设置";
            this.tab控制管理设置.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel9.Controls.Add(this.groupBox3);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1150, 276);
            this.panel9.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Grd限制可操作该票的角色列表);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1150, 276);
            this.groupBox3.TabIndex = 187;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "限制可操作该票的角色列表";
            // 
            // Grd限制可操作该票的角色列表
            // 
            this.Grd限制可操作该票的角色列表.AllowUserToAddRows = false;
            this.Grd限制可操作该票的角色列表.AllowUserToDeleteRows = false;
            this.Grd限制可操作该票的角色列表.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.Grd限制可操作该票的角色列表.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.Silver;
            this.Grd限制可操作该票的角色列表.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.Grd限制可操作该票的角色列表.ColumnHeadersHeight = 40;
            this.Grd限制可操作该票的角色列表.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grd限制可操作该票的角色列表.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col选择角色,
            this.ColRoleID,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn37});
            this.Grd限制可操作该票的角色列表.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grd限制可操作该票的角色列表.EnableHeadersVisualStyles = false;
            this.Grd限制可操作该票的角色列表.Location = new System.Drawing.Point(3, 23);
            this.Grd限制可操作该票的角色列表.MultiSelect = false;
            this.Grd限制可操作该票的角色列表.Name = "Grd限制可操作该票的角色列表";
            this.Grd限制可操作该票的角色列表.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grd限制可操作该票的角色列表.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.Grd限制可操作该票的角色列表.RowHeadersWidth = 50;
            this.Grd限制可操作该票的角色列表.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grd限制可操作该票的角色列表.RowTemplate.Height = 30;
            this.Grd限制可操作该票的角色列表.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grd限制可操作该票的角色列表.Size = new System.Drawing.Size(1144, 250);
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
            // tab搭售设置
            // 
            this.tab搭售设置.Controls.Add(this.dataGridViewExtend6);
            this.tab搭售设置.Location = new System.Drawing.Point(4, 29);
            this.tab搭售设置.Name = "tab搭售设置";
            this.tab搭售设置.Padding = new System.Windows.Forms.Padding(3);
            this.tab搭售设置.Size = new System.Drawing.Size(1150, 276);
            this.tab搭售设置.TabIndex = 6;
            this.tab搭售设置.Text = "搭售绑定设置";
            this.tab搭售设置.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend6
            // 
            this.dataGridViewExtend6.AllowUserToAddRows = false;
            this.dataGridViewExtend6.AllowUserToDeleteRows = false;
            this.dataGridViewExtend6.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend6.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewExtend6.ColumnHeadersHeight = 40;
            this.dataGridViewExtend6.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend6.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn33,
            this.col可搭售,
            this.dataGridViewTextBoxColumn34,
            this.dataGridViewTextBoxColumn35});
            this.dataGridViewExtend6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend6.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend6.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewExtend6.MultiSelect = false;
            this.dataGridViewExtend6.Name = "dataGridViewExtend6";
            this.dataGridViewExtend6.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend6.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewExtend6.RowHeadersWidth = 50;
            this.dataGridViewExtend6.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend6.RowTemplate.Height = 30;
            this.dataGridViewExtend6.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewExtend6.Size = new System.Drawing.Size(1144, 270);
            this.dataGridViewExtend6.TabIndex = 58;
            this.dataGridViewExtend6.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewExtend6_CurrentCellDirtyStateChanged);
            // 
            // dataGridViewTextBoxColumn33
            // 
            this.dataGridViewTextBoxColumn33.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn33.HeaderText = "ID";
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.Visible = false;
            // 
            // col可搭售
            // 
            this.col可搭售.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.col可搭售.DataPropertyName = "选择";
            this.col可搭售.FalseValue = "0";
            this.col可搭售.HeaderText = "可搭售";
            this.col可搭售.Name = "col可搭售";
            this.col可搭售.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col可搭售.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col可搭售.TrueValue = "1";
            this.col可搭售.Width = 79;
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn34.DataPropertyName = "Name";
            this.dataGridViewTextBoxColumn34.FillWeight = 170F;
            this.dataGridViewTextBoxColumn34.HeaderText = "搭售产品";
            this.dataGridViewTextBoxColumn34.MaxInputLength = 100;
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.ReadOnly = true;
            this.dataGridViewTextBoxColumn34.Width = 94;
            // 
            // dataGridViewTextBoxColumn35
            // 
            this.dataGridViewTextBoxColumn35.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn35.DataPropertyName = "ticketPrice";
            this.dataGridViewTextBoxColumn35.HeaderText = "搭售产品价格";
            this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            this.dataGridViewTextBoxColumn35.Width = 124;
            // 
            // tab打印配置
            // 
            this.tab打印配置.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.tab打印配置.Controls.Add(this.textBoxExtend4);
            this.tab打印配置.Controls.Add(this.labelExtend17);
            this.tab打印配置.Controls.Add(this.checkBox3);
            this.tab打印配置.Controls.Add(this.comboBoxExtend4);
            this.tab打印配置.Controls.Add(this.checkBox1);
            this.tab打印配置.Controls.Add(this.cbcardprint);
            this.tab打印配置.Controls.Add(this.EdtIC卡数量);
            this.tab打印配置.Controls.Add(this.ck售后打印);
            this.tab打印配置.Controls.Add(this.Edt票类说明);
            this.tab打印配置.Controls.Add(this.labelExtend14);
            this.tab打印配置.Controls.Add(this.comboBoxExtend2);
            this.tab打印配置.Controls.Add(this.labelExtend12);
            this.tab打印配置.Controls.Add(this.labelExtend13);
            this.tab打印配置.Controls.Add(this.comboBoxExtend1);
            this.tab打印配置.Location = new System.Drawing.Point(4, 29);
            this.tab打印配置.Name = "tab打印配置";
            this.tab打印配置.Size = new System.Drawing.Size(1150, 276);
            this.tab打印配置.TabIndex = 7;
            this.tab打印配置.Text = "使用介质设置";
            // 
            // textBoxExtend4
            // 
            this.textBoxExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend4.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend4.Location = new System.Drawing.Point(638, 88);
            this.textBoxExtend4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend4.Name = "textBoxExtend4";
            this.textBoxExtend4.Size = new System.Drawing.Size(155, 27);
            this.textBoxExtend4.TabIndex = 199;
            this.textBoxExtend4.TextLen = 0;
            // 
            // labelExtend17
            // 
            this.labelExtend17.AutoSize = true;
            this.labelExtend17.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend17.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend17.Location = new System.Drawing.Point(474, 91);
            this.labelExtend17.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend17.Name = "labelExtend17";
            this.labelExtend17.Size = new System.Drawing.Size(159, 20);
            this.labelExtend17.TabIndex = 198;
            this.labelExtend17.Text = "售出后可绑定人脸数量";
            this.labelExtend17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(478, 52);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(163, 24);
            this.checkBox3.TabIndex = 197;
            this.checkBox3.Text = "自动下发储物柜权限";
            this.checkBox3.UseVisualStyleBackColor = true;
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
            this.comboBoxExtend4.Location = new System.Drawing.Point(285, 86);
            this.comboBoxExtend4.Margin = new System.Windows.Forms.Padding(5);
            this.comboBoxExtend4.Name = "comboBoxExtend4";
            this.comboBoxExtend4.Size = new System.Drawing.Size(176, 28);
            this.comboBoxExtend4.TabIndex = 196;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(20, 90);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(263, 24);
            this.checkBox1.TabIndex = 195;
            this.checkBox1.Text = "销售后采集生物特征(需启用实名制)";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // cbcardprint
            // 
            this.cbcardprint.BackColor = System.Drawing.SystemColors.Window;
            this.cbcardprint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbcardprint.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbcardprint.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.cbcardprint.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbcardprint.FormattingEnabled = true;
            this.cbcardprint.Location = new System.Drawing.Point(285, 48);
            this.cbcardprint.Margin = new System.Windows.Forms.Padding(5);
            this.cbcardprint.Name = "cbcardprint";
            this.cbcardprint.Size = new System.Drawing.Size(176, 28);
            this.cbcardprint.TabIndex = 193;
            // 
            // EdtIC卡数量
            // 
            this.EdtIC卡数量.AutoSize = true;
            this.EdtIC卡数量.Location = new System.Drawing.Point(20, 52);
            this.EdtIC卡数量.Name = "EdtIC卡数量";
            this.EdtIC卡数量.Size = new System.Drawing.Size(241, 24);
            this.EdtIC卡数量.TabIndex = 192;
            this.EdtIC卡数量.Text = "销售后发IC卡,使用印刷版面的卡";
            this.EdtIC卡数量.UseVisualStyleBackColor = true;
            // 
            // ck售后打印
            // 
            this.ck售后打印.AutoSize = true;
            this.ck售后打印.Location = new System.Drawing.Point(20, 15);
            this.ck售后打印.Name = "ck售后打印";
            this.ck售后打印.Size = new System.Drawing.Size(103, 24);
            this.ck售后打印.TabIndex = 191;
            this.ck售后打印.Text = "销售后打印";
            this.ck售后打印.UseVisualStyleBackColor = true;
            // 
            // Edt票类说明
            // 
            this.Edt票类说明.BackColor = System.Drawing.SystemColors.Window;
            this.Edt票类说明.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Edt票类说明.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt票类说明.Location = new System.Drawing.Point(106, 130);
            this.Edt票类说明.Margin = new System.Windows.Forms.Padding(5);
            this.Edt票类说明.Multiline = true;
            this.Edt票类说明.Name = "Edt票类说明";
            this.Edt票类说明.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Edt票类说明.Size = new System.Drawing.Size(863, 100);
            this.Edt票类说明.TabIndex = 176;
            this.Edt票类说明.TextLen = 0;
            // 
            // labelExtend14
            // 
            this.labelExtend14.AutoSize = true;
            this.labelExtend14.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend14.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend14.Location = new System.Drawing.Point(25, 127);
            this.labelExtend14.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend14.Name = "labelExtend14";
            this.labelExtend14.Size = new System.Drawing.Size(69, 20);
            this.labelExtend14.TabIndex = 175;
            this.labelExtend14.Text = "使用说明";
            this.labelExtend14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend2
            // 
            this.comboBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.comboBoxExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend2.FormattingEnabled = true;
            this.comboBoxExtend2.Location = new System.Drawing.Point(586, 13);
            this.comboBoxExtend2.Margin = new System.Windows.Forms.Padding(5);
            this.comboBoxExtend2.Name = "comboBoxExtend2";
            this.comboBoxExtend2.Size = new System.Drawing.Size(241, 28);
            this.comboBoxExtend2.TabIndex = 173;
            // 
            // labelExtend12
            // 
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend12.Location = new System.Drawing.Point(474, 18);
            this.labelExtend12.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new System.Drawing.Size(114, 20);
            this.labelExtend12.TabIndex = 171;
            this.labelExtend12.Text = "自助机打印模板";
            this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend13
            // 
            this.labelExtend13.AutoSize = true;
            this.labelExtend13.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend13.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend13.Location = new System.Drawing.Point(132, 15);
            this.labelExtend13.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend13.Name = "labelExtend13";
            this.labelExtend13.Size = new System.Drawing.Size(99, 20);
            this.labelExtend13.TabIndex = 172;
            this.labelExtend13.Text = "窗口打印模板";
            this.labelExtend13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend1
            // 
            this.comboBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.comboBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend1.FormattingEnabled = true;
            this.comboBoxExtend1.Location = new System.Drawing.Point(232, 12);
            this.comboBoxExtend1.Margin = new System.Windows.Forms.Padding(5);
            this.comboBoxExtend1.Name = "comboBoxExtend1";
            this.comboBoxExtend1.Size = new System.Drawing.Size(228, 28);
            this.comboBoxExtend1.TabIndex = 174;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(9, 309);
            this.label1.TabIndex = 83;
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
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Silver;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 372);
            this.splitter1.Margin = new System.Windows.Forms.Padding(5);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1167, 5);
            this.splitter1.TabIndex = 159;
            this.splitter1.TabStop = false;
            this.splitter1.Tag = "0";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.grdOrganize);
            this.panel11.Controls.Add(this.splitter3);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(229, 377);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(938, 416);
            this.panel11.TabIndex = 160;
            // 
            // grdOrganize
            // 
            this.grdOrganize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOrganize.Location = new System.Drawing.Point(0, 0);
            this.grdOrganize.MainView = this.gridView5;
            this.grdOrganize.Name = "grdOrganize";
            this.grdOrganize.DoubleClick += new System.EventHandler(this.grdOrganize_CellDoubleClick);
            this.grdOrganize.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdOrganize.Size = new System.Drawing.Size(938, 411);
            this.grdOrganize.TabIndex = 161;
            this.grdOrganize.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn8});
            this.gridView5.GridControl = this.grdOrganize;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsSelection.MultiSelect = true;
            this.gridView5.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.ViewCaption = "销售明细报表";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "选择";
            this.gridColumn2.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn2.FieldName = "选择";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "产品编号";
            this.gridColumn13.FieldName = "编号";
            this.gridColumn13.MinWidth = 25;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "票号", "{0}")});
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            this.gridColumn13.Width = 90;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "产品名称";
            this.gridColumn14.FieldName = "名称";
            this.gridColumn14.MinWidth = 25;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 2;
            this.gridColumn14.Width = 150;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "销售价格";
            this.gridColumn1.FieldName = "销售价格";
            this.gridColumn1.MinWidth = 25;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            this.gridColumn1.Width = 90;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "条码";
            this.gridColumn3.FieldName = "qrcode";
            this.gridColumn3.MinWidth = 25;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 130;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "品类";
            this.gridColumn4.FieldName = "VIPMode";
            this.gridColumn4.MinWidth = 25;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            this.gridColumn4.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "分组";
            this.gridColumn5.FieldName = "票类分组";
            this.gridColumn5.MinWidth = 25;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            this.gridColumn5.Width = 100;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "是否可退";
            this.gridColumn6.FieldName = "是否可退";
            this.gridColumn6.MinWidth = 25;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            this.gridColumn6.Width = 100;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "id";
            this.gridColumn8.FieldName = "id";
            this.gridColumn8.MinWidth = 25;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "人次", "{0}")});
            this.gridColumn8.Width = 94;
            // 
            // splitter3
            // 
            this.splitter3.BackColor = System.Drawing.Color.Silver;
            this.splitter3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter3.Location = new System.Drawing.Point(0, 411);
            this.splitter3.Margin = new System.Windows.Forms.Padding(5);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(938, 5);
            this.splitter3.TabIndex = 157;
            this.splitter3.TabStop = false;
            this.splitter3.Tag = "0";
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeView1.Location = new System.Drawing.Point(0, 377);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(224, 416);
            this.treeView1.TabIndex = 161;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // splitter4
            // 
            this.splitter4.BackColor = System.Drawing.Color.Silver;
            this.splitter4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter4.Location = new System.Drawing.Point(224, 377);
            this.splitter4.Margin = new System.Windows.Forms.Padding(5);
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(5, 416);
            this.splitter4.TabIndex = 162;
            this.splitter4.TabStop = false;
            this.splitter4.Tag = "0";
            // 
            // FrmCardTypeSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1167, 793);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.splitter4);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel2);
            this.Name = "FrmCardTypeSelect";
            this.Text = "票类管理";
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tab基础信息.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.npStockAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npStockday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upyajin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edt销售价格)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Edt赠送金额)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic票类显示图片)).EndInit();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tab实名制规则.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtZjMaxNum)).EndInit();
            this.tab检票规则设置.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grd可消费项目列表)).EndInit();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tab退票规则设置.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).EndInit();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExtend3)).EndInit();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.tab充值设置.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid充值)).EndInit();
            this.tab控制管理设置.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grd限制可操作该票的角色列表)).EndInit();
            this.tab搭售设置.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend6)).EndInit();
            this.tab打印配置.ResumeLayout(false);
            this.tab打印配置.PerformLayout();
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOrganize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion



        private TabPage tabPage2;
        private Panel panel2;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem btnAdd;
        private ToolStripMenuItem btnEdit;
        private ToolStripMenuItem btnDelete;
        private ToolStripMenuItem btnFresh;
        private ToolStripMenuItem btnCancel;
        private ToolStripMenuItem btnSave;
        private Panel panel1;
        private TabControl tabControl2;
        private TabPage tab基础信息;
        private Panel panel4;
        private TabPage tab退票规则设置;
        private TabPage tab检票规则设置;
        private MenuStrip miniToolStrip;
        private Splitter splitter1;
        private TabPage tab充值设置;
        private LabelExtend labelExtend1;
        private TextBoxExtend EdtNM;
        private Label label2;
        private TabPage tab控制管理设置;
        private Panel panel9;
        private LabelExtend labelExtend7;
        private LabelExtend labelExtend3;
        private TextBoxExtend textBoxExtend1;
        private LabelExtend labelExtend5;
        private LabelExtend labelExtend18;
        private LabelExtend labelExtend15;
        private TextBoxExtend Edt条码标识;
        private LabelExtend labelExtend6;
        private TextBoxExtend Edt票类名称;
        private Panel panel6;
        private LabelExtend labelExtend4;
        private LabelExtend labelExtend10;
        private TextBoxExtend EdtID;
        private LabelExtend lbl线上产品编号;
        private CheckBoxExtend Chk手持售;
        private CheckBoxExtend Chk自助机售票;
        private CheckBoxExtend Chk票厅散客;
        private CheckBoxExtend Chk票厅兑换;
        private CheckBoxExtend Chk手持取;
        private CheckBoxExtend Chk自助机取票;
        private Panel panel7;
        private ComboBox Edt售票当天开始有效天数;
        private DateTimePicker DT指定日期2;
        private DateTimePicker DT指定日期1;
        private RadioButton Rad指定日期;
        private RadioButton Rad售票当天开始有效天数;
        private LabelExtend labelExtend8;
        private LabelExtend labelExtend9;
        private Panel panel10;
        private LabelExtend labelExtend20;
        private TextBoxExtend Edt检票语音提示;
        private LabelExtend labelExtend11;
        private ComboBoxExtend Edt检票方式;
        private LabelExtend labelExtend17;
        private ButtonExtend buttonExtend1;
        private ButtonExtend buttonExtend2;
        private TextBoxExtend textBoxExtend2;
        private MenuStrip menuStrip2;
        private Panel panel8;
        private PictureBox Pic票类显示图片;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private Panel panel12;
        private CheckBoxExtend Edt电子码过闸;

        private ComboBoxExtend cbPostTicket;
        private ComboBoxExtend cbcardprint;
        private CheckBox EdtIC卡数量;
        private CheckBox ck售后打印;
        private ComboBoxExtend comboBoxExtend2;
        private LabelExtend labelExtend12;
        private LabelExtend labelExtend13;
        private ComboBoxExtend comboBoxExtend1;
        private LabelExtend labelExtend14;
        private TextBoxExtend Edt票类说明;
        private Splitter splitter3;
        private TabPage tab实名制规则;
        private CheckBox edtZjNum;
        private DataGridViewExtend dataGridViewExtend1;
        private DataGridViewExtend dataGridViewExtend3;
        private DataGridViewExtend Grd可消费项目列表;
        private DataGridViewExtend dataGridViewExtend6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn44;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn48;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;

        private ComboBoxExtend comboBoxExtend3;
        private CheckBox Chk一票多人;
        private CheckBox ckIsSaleOneAll;
        private CheckBox ckIsSaleOne;
        private NumericUpDown edtZjMaxNum;
        private DataGridViewCheckBoxColumn Col选择计时;
        private DataGridViewTextBoxColumn Col计时ID;
        private DataGridViewTextBoxColumn Colarea_name;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;

        private CheckBox Chk支持一票多人;
        private DataGridViewCheckBoxColumn Col方案选择;
        private DataGridViewTextBoxColumn Col项目ID;
        private DataGridViewCheckBoxColumn Col选择;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn ColRealname;
        private DataGridViewTextBoxColumn ColGender;
        private DataGridViewTextBoxColumn ColUsername;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewCheckBoxColumn Column13;
        private DataGridViewCheckBoxColumn ColcanReadsfz;
        private DataGridViewTextBoxColumn ColDescription;
        private DataGridViewTextBoxColumn Col项目名称;
        private DataGridViewTextBoxColumn Col消费折扣;
        private DataGridViewTextBoxColumn Col赠送次数;
        private DataGridViewComboBoxColumn Col次数计量;
        private DataGridViewTextBoxColumn Col售票提成;
        private DataGridViewComboBoxColumn Col通行类型;
        private DataGridViewComboBoxColumn Col检票方式;
        private DataGridViewComboBoxColumn Col次数共用;
        private Panel panel14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private DataGridViewExtend Grd限制可操作该票的角色列表;
        private DataGridViewCheckBoxColumn Col选择角色;
        private DataGridViewTextBoxColumn ColRoleID;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private TabPage tab打印配置;
        private DevExpress.XtraGrid.GridControl grdOrganize;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private TreeView treeView1;
        private Splitter splitter4;
        private GroupBox groupBox2;
        private LabelExtend labelExtend21;
        private ComboBoxExtend cbmodetype;
        private Panel panel11;


        private CheckBox checkBox1;
        private ComboBoxExtend comboBoxExtend4;
        private CheckBox checkBox3;
        private TextBoxExtend textBoxExtend4;
        private ToolStripMenuItem btnUp;
        private ToolStripMenuItem btnDown;


        #region rad
        private RadioButton radioButton3;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private LabelExtend labelExtend24;
        private ComboBox Edt不可退;
        private LabelExtend labelExtend2;
        private Panel panel13;
        private LabelExtend labelExtend25;
        private NumericUpDown textBoxExtend3;
        private DateTimePicker dpcantime;
        #endregion
        private CheckBoxExtend checkfeture;
        private CheckBoxExtend checkiccard;
        private CheckBoxExtend checksfz;
        private CheckBoxExtend checkqrcode;
        private ToolStripMenuItem 添加门票ToolStripMenuItem;
        private ToolStripMenuItem 添加会员卡ToolStripMenuItem;
        private ToolStripMenuItem 添加零售产品ToolStripMenuItem;
        private ToolStripMenuItem 添加租赁产品ToolStripMenuItem;
        private ToolStripMenuItem 添加餐饮菜品ToolStripMenuItem;
        private ToolStripMenuItem 添加搭售产品ToolStripMenuItem;
        private ToolStripMenuItem 添加兑换券ToolStripMenuItem;
        private ToolStripMenuItem 添加酒店房间ToolStripMenuItem;
        private ToolStripMenuItem 添加收款码ToolStripMenuItem;
        private ToolStripMenuItem 添加消费卡ToolStripMenuItem;
        private ToolStripMenuItem 确认ToolStripMenuItem;
        private Label label1;
        private ToolStripMenuItem btnSaveNew;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private DataGridViewCheckBoxColumn col可搭售;
        private Panel panel5;
        private Panel panel15;
        private NumericUpDown npStockAll;
        private NumericUpDown npStockday;
        private RadioButton radioStockInOut;
        private RadioButton radioStockday;
        private RadioButton radioStockall;
        private RadioButton radioStock0;
        private LabelExtend labelExtend16;
        private LabelExtend labelExtend19;
        private NumericUpDown upyajin;
        private NumericUpDown Edt销售价格;
        private NumericUpDown Edt赠送金额;
        private TextBoxExtend txt线上产品编号;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private DataGridViewExtend grid充值;
        private TabPage tab搭售设置;
    }
}
