namespace DotNet.WinForm
{
    public partial class FrmEquipmentAdmin
    {
        /// <summary>
        /// metodo necessario per il supporto della finestra - non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DotNet.WinForm.FrmEquipmentAdmin));
            this.panel4 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelExtend43 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend42 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend41 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend40 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.cbSfZReader = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend21 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBoxExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.cbsite = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.EdtEquipCode = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtComputerNM = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend19 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtEquipIPAddr = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend15 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBoxExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.EdtEquipDes = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend11 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBoxExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend2 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtID = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.labelExtend12 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.labelExtend13 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.numericTextbox1 = new DotNet.WinForm.NumericTextbox();
            this.labelExtend14 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.gdLocker = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonExtend14 = new DotNet.WinForm.ButtonExtend();
            this.labelExtend35 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.button3 = new System.Windows.Forms.Button();
            this.labelExtend17 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.button1 = new System.Windows.Forms.Button();
            this.labelExtend18 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBoxExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.button5 = new System.Windows.Forms.Button();
            this.labelExtend20 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend16 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend1 = new DotNet.WinForm.TextBoxExtend();

            this.buttonExtend10 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend9 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend8 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend5 = new DotNet.WinForm.ButtonExtend();

            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.labelExtend36 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend11 = new DotNet.WinForm.TextBoxExtend();
            this.cbsaleorder = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend38 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend39 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.cbbackorder = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.buttonExtend13 = new DotNet.WinForm.ButtonExtend();
            this.EdtMac = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend33 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend37 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend5 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend4 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend3 = new DotNet.WinForm.TextBoxExtend();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.labelExtend31 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend22 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend23 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend32 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.label2 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.btnBatchDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFresh = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSave = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveNew = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBoxExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtEquipNM = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtPostItem = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.grdOrganize = new DotNet.WinForm.DataGridViewExtend();
            this.Colid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colequip_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colequip_typeNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPosItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMenjin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colsite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col设备在线 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col更新版本 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col设备网络 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.buttonExtend2 = new DotNet.WinForm.ButtonExtend();
            this.button2 = new System.Windows.Forms.Button();
            this.labelExtend24 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.button4 = new System.Windows.Forms.Button();
            this.labelExtend25 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend26 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend27 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend6 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend7 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend28 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend8 = new DotNet.WinForm.TextBoxExtend();
            this.buttonExtend3 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend4 = new DotNet.WinForm.ButtonExtend();
            this.comboBoxExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend29 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend30 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend9 = new DotNet.WinForm.TextBoxExtend();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend1 = new DotNet.WinForm.DataGridViewExtend();
            this.Col选择 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col流水号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel12 = new System.Windows.Forms.Panel();
            this.buttonExtend12 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend11 = new ButtonExtend();
            this.buttonExtend7 = new ButtonExtend();
            this.buttonExtend6 = new ButtonExtend();
            this.buttonExtend1 = new ButtonExtend();
            this.textBoxExtend10 = new TextBoxExtend();
            this.labelExtend34 = new CommonModule.Utilities.UserControl.LabelExtend();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel11 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.labelExtend44 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBoxExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.panel4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrganize)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).BeginInit();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel4.Controls.Add(this.tabControl1);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 72);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1305, 237);
            this.panel4.TabIndex = 103;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(10, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1295, 237);
            this.tabControl1.TabIndex = 161;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 33);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1287, 200);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.labelExtend43);
            this.panel1.Controls.Add(this.labelExtend42);
            this.panel1.Controls.Add(this.labelExtend41);
            this.panel1.Controls.Add(this.labelExtend40);
            this.panel1.Controls.Add(this.cbSfZReader);
            this.panel1.Controls.Add(this.labelExtend21);
            this.panel1.Controls.Add(this.comboBoxExtend5);
            this.panel1.Controls.Add(this.cbsite);
            this.panel1.Controls.Add(this.EdtEquipCode);
            this.panel1.Controls.Add(this.labelExtend6);
            this.panel1.Controls.Add(this.EdtComputerNM);
            this.panel1.Controls.Add(this.labelExtend19);
            this.panel1.Controls.Add(this.EdtEquipIPAddr);
            this.panel1.Controls.Add(this.labelExtend15);
            this.panel1.Controls.Add(this.comboBoxExtend2);
            this.panel1.Controls.Add(this.EdtEquipDes);
            this.panel1.Controls.Add(this.labelExtend11);
            this.panel1.Controls.Add(this.labelExtend4);
            this.panel1.Controls.Add(this.comboBoxExtend3);
            this.panel1.Controls.Add(this.labelExtend5);
            this.panel1.Controls.Add(this.textBoxExtend2);
            this.panel1.Controls.Add(this.labelExtend7);
            this.panel1.Controls.Add(this.labelExtend8);
            this.panel1.Controls.Add(this.EdtID);
            this.panel1.Controls.Add(this.labelExtend9);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1287, 200);
            this.panel1.TabIndex = 0;
            // 
            // labelExtend43
            // 
            this.labelExtend43.AutoSize = true;
            this.labelExtend43.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend43.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend43.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend43.Location = new System.Drawing.Point(90, 177);
            this.labelExtend43.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend43.Name = "labelExtend43";
            this.labelExtend43.Size = new System.Drawing.Size(603, 19);
            this.labelExtend43.TabIndex = 190;
            this.labelExtend43.Text = "如果设备是售票电脑/自助售票机,并且设备的网络是在外网，则要求设置设备网络是通过外网访问服务。";
            // 
            // labelExtend42
            // 
            this.labelExtend42.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend42.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend42.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend42.Location = new System.Drawing.Point(644, 74);
            this.labelExtend42.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend42.Name = "labelExtend42";
            this.labelExtend42.Size = new System.Drawing.Size(157, 61);
            this.labelExtend42.TabIndex = 189;
            this.labelExtend42.Text = "如果设备是售票电脑/自助售票机,则需要填写该值为设备的计算机名.";
            // 
            // labelExtend41
            // 
            this.labelExtend41.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend41.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend41.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend41.Location = new System.Drawing.Point(644, 3);
            this.labelExtend41.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend41.Name = "labelExtend41";
            this.labelExtend41.Size = new System.Drawing.Size(173, 63);
            this.labelExtend41.TabIndex = 188;
            this.labelExtend41.Text = "如果设备是闸机/手持，闸机系统与手持系统上的编号必须与该设备编号一致.";
            // 
            // labelExtend40
            // 
            this.labelExtend40.AutoSize = true;
            this.labelExtend40.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend40.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend40.Location = new System.Drawing.Point(331, 114);
            this.labelExtend40.Margin = new System.Windows.Forms.Padding(4, 7, 4, 0);
            this.labelExtend40.Name = "labelExtend40";
            this.labelExtend40.Size = new System.Drawing.Size(82, 24);
            this.labelExtend40.TabIndex = 186;
            this.labelExtend40.Text = "读卡设备";
            this.labelExtend40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbSfZReader
            // 
            this.cbSfZReader.BackColor = System.Drawing.SystemColors.Window;
            this.cbSfZReader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSfZReader.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbSfZReader.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbSfZReader.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbSfZReader.FormattingEnabled = true;
            this.cbSfZReader.Items.AddRange(new object[] {
            "",
            "IC卡读卡器",
            "华旭身份证读卡器J",
            "华旭身份证读卡器",
            "德卡T身份证读卡器",
            "明泰身份证读卡器"});
            this.cbSfZReader.Location = new System.Drawing.Point(416, 110);
            this.cbSfZReader.Margin = new System.Windows.Forms.Padding(4, 3, 4, 4);
            this.cbSfZReader.Name = "cbSfZReader";
            this.cbSfZReader.Size = new System.Drawing.Size(223, 32);
            this.cbSfZReader.TabIndex = 187;
            // 
            // labelExtend21
            // 
            this.labelExtend21.AutoSize = true;
            this.labelExtend21.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend21.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend21.Location = new System.Drawing.Point(15, 145);
            this.labelExtend21.Margin = new System.Windows.Forms.Padding(4, 7, 4, 0);
            this.labelExtend21.Name = "labelExtend21";
            this.labelExtend21.Size = new System.Drawing.Size(82, 24);
            this.labelExtend21.TabIndex = 179;
            this.labelExtend21.Text = "设备网络";
            this.labelExtend21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend5
            // 
            this.comboBoxExtend5.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtend5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.comboBoxExtend5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend5.FormattingEnabled = true;
            this.comboBoxExtend5.Items.AddRange(new object[] {
            "通过内网访问服务",
            "通过公网访问服务"});
            this.comboBoxExtend5.Location = new System.Drawing.Point(100, 142);
            this.comboBoxExtend5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 4);
            this.comboBoxExtend5.Name = "comboBoxExtend5";
            this.comboBoxExtend5.Size = new System.Drawing.Size(223, 32);
            this.comboBoxExtend5.TabIndex = 180;
            // 
            // cbsite
            // 
            this.cbsite.BackColor = System.Drawing.SystemColors.Window;
            this.cbsite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbsite.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbsite.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbsite.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbsite.FormattingEnabled = true;
            this.cbsite.Location = new System.Drawing.Point(416, 39);
            this.cbsite.Margin = new System.Windows.Forms.Padding(4, 3, 4, 4);
            this.cbsite.Name = "cbsite";
            this.cbsite.Size = new System.Drawing.Size(223, 32);
            this.cbsite.TabIndex = 178;
            // 
            // EdtEquipCode
            // 
            this.EdtEquipCode.BackColor = System.Drawing.SystemColors.Window;
            this.EdtEquipCode.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EdtEquipCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdtEquipCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.EdtEquipCode.Location = new System.Drawing.Point(416, 4);
            this.EdtEquipCode.Margin = new System.Windows.Forms.Padding(4);
            this.EdtEquipCode.Name = "EdtEquipCode";
            this.EdtEquipCode.Size = new System.Drawing.Size(223, 31);
            this.EdtEquipCode.TabIndex = 177;
            this.EdtEquipCode.TextLen = 0;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend6.Location = new System.Drawing.Point(-1, 112);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(98, 24);
            this.labelExtend6.TabIndex = 169;
            this.labelExtend6.Text = "设备IP地址";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtComputerNM
            // 
            this.EdtComputerNM.BackColor = System.Drawing.SystemColors.Window;
            this.EdtComputerNM.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EdtComputerNM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdtComputerNM.Location = new System.Drawing.Point(416, 75);
            this.EdtComputerNM.Margin = new System.Windows.Forms.Padding(4);
            this.EdtComputerNM.Name = "EdtComputerNM";
            this.EdtComputerNM.Size = new System.Drawing.Size(223, 31);
            this.EdtComputerNM.TabIndex = 171;
            this.EdtComputerNM.TextLen = 0;
            // 
            // labelExtend19
            // 
            this.labelExtend19.AutoSize = true;
            this.labelExtend19.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend19.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend19.Location = new System.Drawing.Point(331, 78);
            this.labelExtend19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend19.Name = "labelExtend19";
            this.labelExtend19.Size = new System.Drawing.Size(82, 24);
            this.labelExtend19.TabIndex = 168;
            this.labelExtend19.Text = "计算机名";
            this.labelExtend19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtEquipIPAddr
            // 
            this.EdtEquipIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.EdtEquipIPAddr.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EdtEquipIPAddr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdtEquipIPAddr.Location = new System.Drawing.Point(100, 107);
            this.EdtEquipIPAddr.Margin = new System.Windows.Forms.Padding(4);
            this.EdtEquipIPAddr.Name = "EdtEquipIPAddr";
            this.EdtEquipIPAddr.Size = new System.Drawing.Size(223, 31);
            this.EdtEquipIPAddr.TabIndex = 170;
            this.EdtEquipIPAddr.TextLen = 0;
            // 
            // labelExtend15
            // 
            this.labelExtend15.AutoSize = true;
            this.labelExtend15.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend15.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend15.Location = new System.Drawing.Point(331, 42);
            this.labelExtend15.Margin = new System.Windows.Forms.Padding(4, 7, 4, 0);
            this.labelExtend15.Name = "labelExtend15";
            this.labelExtend15.Size = new System.Drawing.Size(82, 24);
            this.labelExtend15.TabIndex = 175;
            this.labelExtend15.Text = "所属门店";
            this.labelExtend15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend2
            // 
            this.comboBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.comboBoxExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend2.FormattingEnabled = true;
            this.comboBoxExtend2.Location = new System.Drawing.Point(100, 38);
            this.comboBoxExtend2.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxExtend2.Name = "comboBoxExtend2";
            this.comboBoxExtend2.Size = new System.Drawing.Size(223, 32);
            this.comboBoxExtend2.TabIndex = 174;
            // 
            // EdtEquipDes
            // 
            this.EdtEquipDes.BackColor = System.Drawing.SystemColors.Window;
            this.EdtEquipDes.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EdtEquipDes.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdtEquipDes.Location = new System.Drawing.Point(416, 145);
            this.EdtEquipDes.Margin = new System.Windows.Forms.Padding(4);
            this.EdtEquipDes.Name = "EdtEquipDes";
            this.EdtEquipDes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.EdtEquipDes.Size = new System.Drawing.Size(223, 31);
            this.EdtEquipDes.TabIndex = 173;
            this.EdtEquipDes.TextLen = 0;
            // 
            // labelExtend11
            // 
            this.labelExtend11.AutoSize = true;
            this.labelExtend11.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend11.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend11.Location = new System.Drawing.Point(331, 150);
            this.labelExtend11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend11.Name = "labelExtend11";
            this.labelExtend11.Size = new System.Drawing.Size(82, 24);
            this.labelExtend11.TabIndex = 172;
            this.labelExtend11.Text = "备注信息";
            this.labelExtend11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend4.Location = new System.Drawing.Point(15, 6);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(4, 7, 4, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(82, 24);
            this.labelExtend4.TabIndex = 162;
            this.labelExtend4.Text = "设备类型";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend3
            // 
            this.comboBoxExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtend3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.comboBoxExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend3.FormattingEnabled = true;
            this.comboBoxExtend3.Items.AddRange(new object[] {
            "闸机",
            "POS机",
            "储物柜",
            "售票电脑 ",
            "手持机",
            "自助售票机",
            "车辆",
            "自助售卖机",
            "人脸机",
            "云打印机"});
            this.comboBoxExtend3.Location = new System.Drawing.Point(100, 3);
            this.comboBoxExtend3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 4);
            this.comboBoxExtend3.Name = "comboBoxExtend3";
            this.comboBoxExtend3.Size = new System.Drawing.Size(223, 32);
            this.comboBoxExtend3.TabIndex = 164;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend5.Location = new System.Drawing.Point(331, 6);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(82, 24);
            this.labelExtend5.TabIndex = 161;
            this.labelExtend5.Text = "设备编号";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend2.Location = new System.Drawing.Point(100, 73);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.Size = new System.Drawing.Size(223, 31);
            this.textBoxExtend2.TabIndex = 166;
            this.textBoxExtend2.TextLen = 0;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend7.Location = new System.Drawing.Point(15, 78);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(82, 24);
            this.labelExtend7.TabIndex = 163;
            this.labelExtend7.Text = "设备名称";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend8.Location = new System.Drawing.Point(15, 42);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(82, 24);
            this.labelExtend8.TabIndex = 165;
            this.labelExtend8.Text = "所属项目";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtID
            // 
            this.EdtID.BackColor = System.Drawing.SystemColors.Window;
            this.EdtID.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EdtID.Location = new System.Drawing.Point(1179, 76);
            this.EdtID.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.EdtID.Name = "EdtID";
            this.EdtID.Size = new System.Drawing.Size(103, 31);
            this.EdtID.TabIndex = 160;
            this.EdtID.TextLen = 0;
            this.EdtID.Visible = false;
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend9.Location = new System.Drawing.Point(1105, 79);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(65, 24);
            this.labelExtend9.TabIndex = 159;
            this.labelExtend9.Text = "记录ID";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelExtend9.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 33);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1287, 200);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "自助机信息配置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel3.Controls.Add(this.checkBox9);
            this.panel3.Controls.Add(this.checkBox8);
            this.panel3.Controls.Add(this.checkBox7);
            this.panel3.Controls.Add(this.labelExtend44);
            this.panel3.Controls.Add(this.comboBoxExtend7);
            this.panel3.Controls.Add(this.checkBox6);
            this.panel3.Controls.Add(this.labelExtend10);
            this.panel3.Controls.Add(this.checkBox5);
            this.panel3.Controls.Add(this.checkBox4);
            this.panel3.Controls.Add(this.checkBox2);
            this.panel3.Controls.Add(this.checkBox3);
            this.panel3.Controls.Add(this.labelExtend12);
            this.panel3.Controls.Add(this.checkBox1);
            this.panel3.Controls.Add(this.labelExtend13);
            this.panel3.Controls.Add(this.numericTextbox1);
            this.panel3.Controls.Add(this.labelExtend14);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1287, 200);
            this.panel3.TabIndex = 1;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(367, 4);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(137, 28);
            this.checkBox6.TabIndex = 82;
            this.checkBox6.Text = "显示购票须知";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend10.Location = new System.Drawing.Point(199, 78);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(28, 24);
            this.labelExtend10.TabIndex = 81;
            this.labelExtend10.Text = "张";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(367, 39);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(101, 28);
            this.checkBox5.TabIndex = 72;
            this.checkBox5.Text = "银联支付";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(221, 39);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(119, 28);
            this.checkBox4.TabIndex = 73;
            this.checkBox4.Text = "支付宝支付";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(221, 4);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(101, 28);
            this.checkBox2.TabIndex = 74;
            this.checkBox2.Text = "门票取票";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(98, 39);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(101, 28);
            this.checkBox3.TabIndex = 75;
            this.checkBox3.Text = "微信支付";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // labelExtend12
            // 
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend12.Location = new System.Drawing.Point(3, 41);
            this.labelExtend12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new System.Drawing.Size(82, 24);
            this.labelExtend12.TabIndex = 78;
            this.labelExtend12.Text = "支付方式";
            this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(98, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(101, 28);
            this.checkBox1.TabIndex = 76;
            this.checkBox1.Text = "门票购票";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // labelExtend13
            // 
            this.labelExtend13.AutoSize = true;
            this.labelExtend13.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend13.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend13.Location = new System.Drawing.Point(3, 5);
            this.labelExtend13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend13.Name = "labelExtend13";
            this.labelExtend13.Size = new System.Drawing.Size(82, 24);
            this.labelExtend13.TabIndex = 79;
            this.labelExtend13.Text = "启动服务";
            this.labelExtend13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericTextbox1
            // 
            this.numericTextbox1.BackColor = System.Drawing.SystemColors.Window;
            this.numericTextbox1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.numericTextbox1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.numericTextbox1.Location = new System.Drawing.Point(98, 75);
            this.numericTextbox1.Margin = new System.Windows.Forms.Padding(4);
            this.numericTextbox1.Name = "numericTextbox1";
            this.numericTextbox1.Size = new System.Drawing.Size(100, 31);
            this.numericTextbox1.TabIndex = 80;
            this.numericTextbox1.TextLen = 0;
            // 
            // labelExtend14
            // 
            this.labelExtend14.AutoSize = true;
            this.labelExtend14.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend14.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend14.Location = new System.Drawing.Point(3, 77);
            this.labelExtend14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend14.Name = "labelExtend14";
            this.labelExtend14.Size = new System.Drawing.Size(82, 24);
            this.labelExtend14.TabIndex = 77;
            this.labelExtend14.Text = "剩余门票";
            this.labelExtend14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel5);
            this.tabPage3.Location = new System.Drawing.Point(4, 33);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1287, 200);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "储物柜信息配置";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel5.Controls.Add(this.gdLocker);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1281, 194);
            this.panel5.TabIndex = 2;
            // 
            // gdLocker
            // 
            this.gdLocker.AutoScroll = true;
            this.gdLocker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdLocker.Location = new System.Drawing.Point(0, 39);
            this.gdLocker.Name = "gdLocker";
            this.gdLocker.Size = new System.Drawing.Size(1281, 155);
            this.gdLocker.TabIndex = 99;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.buttonExtend14);
            this.panel6.Controls.Add(this.labelExtend35);
            this.panel6.Controls.Add(this.button3);
            this.panel6.Controls.Add(this.labelExtend17);
            this.panel6.Controls.Add(this.button1);
            this.panel6.Controls.Add(this.labelExtend18);
            this.panel6.Controls.Add(this.comboBoxExtend6);
            this.panel6.Controls.Add(this.button5);
            this.panel6.Controls.Add(this.labelExtend20);
            this.panel6.Controls.Add(this.labelExtend16);
            this.panel6.Controls.Add(this.textBoxExtend1);
            this.panel6.Controls.Add(this.buttonExtend10);
            this.panel6.Controls.Add(this.buttonExtend9);
            this.panel6.Controls.Add(this.buttonExtend8);
            this.panel6.Controls.Add(this.buttonExtend5);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1281, 39);
            this.panel6.TabIndex = 64;
            // 
            // buttonExtend14
            // 
            this.buttonExtend14.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend14.FlatAppearance.BorderSize = 2;
            this.buttonExtend14.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend14.Image = global::DotNet.WinForm.Properties.Resources.Encrypt;
            this.buttonExtend14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend14.Location = new System.Drawing.Point(883, -1);
            this.buttonExtend14.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend14.Name = "buttonExtend14";
            this.buttonExtend14.Size = new System.Drawing.Size(119, 35);
            this.buttonExtend14.TabIndex = 168;
            this.buttonExtend14.Text = "注册柜子";
            this.buttonExtend14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend14.UseVisualStyleBackColor = true;
            this.buttonExtend14.Click += new System.EventHandler(this.buttonExtend14_Click);
            // 
            // labelExtend35
            // 
            this.labelExtend35.AutoSize = true;
            this.labelExtend35.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend35.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend35.Location = new System.Drawing.Point(658, 5);
            this.labelExtend35.Margin = new System.Windows.Forms.Padding(4, 7, 4, 0);
            this.labelExtend35.Name = "labelExtend35";
            this.labelExtend35.Size = new System.Drawing.Size(82, 24);
            this.labelExtend35.TabIndex = 165;
            this.labelExtend35.Text = "柜子品牌";
            this.labelExtend35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button3.Location = new System.Drawing.Point(1238, -1);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(37, 17);
            this.button3.TabIndex = 119;
            this.button3.UseVisualStyleBackColor = true;
            // 
            // labelExtend17
            // 
            this.labelExtend17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExtend17.AutoSize = true;
            this.labelExtend17.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend17.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.labelExtend17.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend17.Location = new System.Drawing.Point(1235, 16);
            this.labelExtend17.Name = "labelExtend17";
            this.labelExtend17.Size = new System.Drawing.Size(38, 16);
            this.labelExtend17.TabIndex = 118;
            this.labelExtend17.Text = "可租赁";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(1191, -1);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(37, 17);
            this.button1.TabIndex = 117;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // labelExtend18
            // 
            this.labelExtend18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExtend18.AutoSize = true;
            this.labelExtend18.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend18.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.labelExtend18.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend18.Location = new System.Drawing.Point(1188, 16);
            this.labelExtend18.Name = "labelExtend18";
            this.labelExtend18.Size = new System.Drawing.Size(38, 16);
            this.labelExtend18.TabIndex = 116;
            this.labelExtend18.Text = "已锁定";
            // 
            // comboBoxExtend6
            // 
            this.comboBoxExtend6.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtend6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.comboBoxExtend6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend6.FormattingEnabled = true;
            this.comboBoxExtend6.Items.AddRange(new object[] {
            "爱尚游",
            "锐志"});
            this.comboBoxExtend6.Location = new System.Drawing.Point(744, 1);
            this.comboBoxExtend6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 4);
            this.comboBoxExtend6.Name = "comboBoxExtend6";
            this.comboBoxExtend6.Size = new System.Drawing.Size(127, 32);
            this.comboBoxExtend6.TabIndex = 166;
            // 
            // button5
            // 
            this.button5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button5.Location = new System.Drawing.Point(1142, -1);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(37, 17);
            this.button5.TabIndex = 115;
            this.button5.UseVisualStyleBackColor = true;
            // 
            // labelExtend20
            // 
            this.labelExtend20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelExtend20.AutoSize = true;
            this.labelExtend20.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend20.Font = new System.Drawing.Font("微软雅黑", 7F);
            this.labelExtend20.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend20.Location = new System.Drawing.Point(1139, 16);
            this.labelExtend20.Name = "labelExtend20";
            this.labelExtend20.Size = new System.Drawing.Size(38, 16);
            this.labelExtend20.TabIndex = 114;
            this.labelExtend20.Text = "已租赁";
            // 
            // labelExtend16
            // 
            this.labelExtend16.AutoSize = true;
            this.labelExtend16.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend16.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend16.Location = new System.Drawing.Point(494, 5);
            this.labelExtend16.Margin = new System.Windows.Forms.Padding(4, 7, 4, 0);
            this.labelExtend16.Name = "labelExtend16";
            this.labelExtend16.Size = new System.Drawing.Size(82, 24);
            this.labelExtend16.TabIndex = 112;
            this.labelExtend16.Text = "柜门数量";
            this.labelExtend16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend1.Location = new System.Drawing.Point(585, 3);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.Size = new System.Drawing.Size(69, 31);
            this.textBoxExtend1.TabIndex = 113;
            this.textBoxExtend1.TextLen = 0;

            // 
            // buttonExtend10
            // 
            this.buttonExtend10.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend10.FlatAppearance.BorderSize = 2;
            this.buttonExtend10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend10.Image = global::DotNet.WinForm.Properties.Resources.Cancel1;
            this.buttonExtend10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend10.Location = new System.Drawing.Point(124, -1);
            this.buttonExtend10.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend10.Name = "buttonExtend10";
            this.buttonExtend10.Size = new System.Drawing.Size(119, 35);
            this.buttonExtend10.TabIndex = 111;
            this.buttonExtend10.Text = "移除柜门";
            this.buttonExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend10.UseVisualStyleBackColor = true;
            this.buttonExtend10.Click += new System.EventHandler(this.buttonExtend10_Click);
            // 
            // buttonExtend9
            // 
            this.buttonExtend9.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend9.FlatAppearance.BorderSize = 2;
            this.buttonExtend9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend9.Image = global::DotNet.WinForm.Properties.Resources.Encrypt;
            this.buttonExtend9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend9.Location = new System.Drawing.Point(366, -1);
            this.buttonExtend9.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend9.Name = "buttonExtend9";
            this.buttonExtend9.Size = new System.Drawing.Size(119, 35);
            this.buttonExtend9.TabIndex = 110;
            this.buttonExtend9.Text = "解锁柜门";
            this.buttonExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend9.UseVisualStyleBackColor = true;
            this.buttonExtend9.Click += new System.EventHandler(this.buttonExtend9_Click);
            // 
            // buttonExtend8
            // 
            this.buttonExtend8.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend8.FlatAppearance.BorderSize = 2;
            this.buttonExtend8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend8.Image = global::DotNet.WinForm.Properties.Resources._lock1;
            this.buttonExtend8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend8.Location = new System.Drawing.Point(245, -1);
            this.buttonExtend8.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend8.Name = "buttonExtend8";
            this.buttonExtend8.Size = new System.Drawing.Size(119, 35);
            this.buttonExtend8.TabIndex = 109;
            this.buttonExtend8.Text = "锁定柜门";
            this.buttonExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend8.UseVisualStyleBackColor = true;
            this.buttonExtend8.Click += new System.EventHandler(this.buttonExtend8_Click);
            // 
            // buttonExtend5
            // 
            this.buttonExtend5.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend5.FlatAppearance.BorderSize = 2;
            this.buttonExtend5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend5.Image = global::DotNet.WinForm.Properties.Resources.add;
            this.buttonExtend5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend5.Location = new System.Drawing.Point(3, -1);
            this.buttonExtend5.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend5.Name = "buttonExtend5";
            this.buttonExtend5.Size = new System.Drawing.Size(119, 35);
            this.buttonExtend5.TabIndex = 108;
            this.buttonExtend5.Text = "添加柜门";
            this.buttonExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend5.UseVisualStyleBackColor = true;
            this.buttonExtend5.Click += new System.EventHandler(this.buttonExtend5_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel9);
            this.tabPage5.Location = new System.Drawing.Point(4, 33);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1287, 200);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "打印机、车辆";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.AutoScroll = true;
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1287, 200);
            this.panel9.TabIndex = 100;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel10.Controls.Add(this.labelExtend36);
            this.panel10.Controls.Add(this.textBoxExtend11);
            this.panel10.Controls.Add(this.cbsaleorder);
            this.panel10.Controls.Add(this.labelExtend38);
            this.panel10.Controls.Add(this.labelExtend39);
            this.panel10.Controls.Add(this.cbbackorder);
            this.panel10.Controls.Add(this.buttonExtend13);
            this.panel10.Controls.Add(this.EdtMac);
            this.panel10.Controls.Add(this.labelExtend33);
            this.panel10.Controls.Add(this.labelExtend37);
            this.panel10.Controls.Add(this.textBoxExtend5);
            this.panel10.Controls.Add(this.textBoxExtend4);
            this.panel10.Controls.Add(this.textBoxExtend3);
            this.panel10.Controls.Add(this.comboBox1);
            this.panel10.Controls.Add(this.labelExtend31);
            this.panel10.Controls.Add(this.labelExtend22);
            this.panel10.Controls.Add(this.labelExtend23);
            this.panel10.Controls.Add(this.labelExtend32);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1287, 200);
            this.panel10.TabIndex = 2;
            // 
            // labelExtend36
            // 
            this.labelExtend36.AutoSize = true;
            this.labelExtend36.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend36.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend36.Location = new System.Drawing.Point(9, 120);
            this.labelExtend36.Margin = new System.Windows.Forms.Padding(4, 7, 4, 0);
            this.labelExtend36.Name = "labelExtend36";
            this.labelExtend36.Size = new System.Drawing.Size(136, 24);
            this.labelExtend36.TabIndex = 181;
            this.labelExtend36.Text = "POS机销售小票";
            this.labelExtend36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend11
            // 
            this.textBoxExtend11.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend11.Enabled = false;
            this.textBoxExtend11.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend11.Location = new System.Drawing.Point(168, 79);
            this.textBoxExtend11.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend11.Name = "textBoxExtend11";
            this.textBoxExtend11.Size = new System.Drawing.Size(143, 31);
            this.textBoxExtend11.TabIndex = 117;
            this.textBoxExtend11.TextLen = 0;
            // 
            // cbsaleorder
            // 
            this.cbsaleorder.BackColor = System.Drawing.SystemColors.Window;
            this.cbsaleorder.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbsaleorder.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbsaleorder.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbsaleorder.FormattingEnabled = true;
            this.cbsaleorder.Location = new System.Drawing.Point(151, 116);
            this.cbsaleorder.Margin = new System.Windows.Forms.Padding(4, 3, 4, 4);
            this.cbsaleorder.Name = "cbsaleorder";
            this.cbsaleorder.Size = new System.Drawing.Size(234, 32);
            this.cbsaleorder.TabIndex = 182;
            // 
            // labelExtend38
            // 
            this.labelExtend38.AutoSize = true;
            this.labelExtend38.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend38.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend38.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelExtend38.Location = new System.Drawing.Point(148, 151);
            this.labelExtend38.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend38.Name = "labelExtend38";
            this.labelExtend38.Size = new System.Drawing.Size(299, 17);
            this.labelExtend38.TabIndex = 185;
            this.labelExtend38.Text = "不同设备使用的销售功能不一样,故打印的小票也不一样";
            this.labelExtend38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend39
            // 
            this.labelExtend39.AutoSize = true;
            this.labelExtend39.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend39.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend39.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend39.Location = new System.Drawing.Point(10, 83);
            this.labelExtend39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend39.Name = "labelExtend39";
            this.labelExtend39.Size = new System.Drawing.Size(154, 24);
            this.labelExtend39.TabIndex = 116;
            this.labelExtend39.Text = "云打印机注册状态";
            this.labelExtend39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbbackorder
            // 
            this.cbbackorder.BackColor = System.Drawing.SystemColors.Window;
            this.cbbackorder.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbbackorder.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbbackorder.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbbackorder.FormattingEnabled = true;
            this.cbbackorder.Location = new System.Drawing.Point(532, 117);
            this.cbbackorder.Margin = new System.Windows.Forms.Padding(4, 3, 4, 4);
            this.cbbackorder.Name = "cbbackorder";
            this.cbbackorder.Size = new System.Drawing.Size(235, 32);
            this.cbbackorder.TabIndex = 184;
            // 
            // buttonExtend13
            // 
            this.buttonExtend13.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend13.FlatAppearance.BorderSize = 2;
            this.buttonExtend13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend13.Image = global::DotNet.WinForm.Properties.Resources.Set;
            this.buttonExtend13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend13.Location = new System.Drawing.Point(636, 77);
            this.buttonExtend13.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend13.Name = "buttonExtend13";
            this.buttonExtend13.Size = new System.Drawing.Size(149, 33);
            this.buttonExtend13.TabIndex = 115;
            this.buttonExtend13.Text = "云打印机注册";
            this.buttonExtend13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend13.UseVisualStyleBackColor = true;
            this.buttonExtend13.Click += new System.EventHandler(this.buttonExtend13_Click);
            // 
            // EdtMac
            // 
            this.EdtMac.BackColor = System.Drawing.SystemColors.Window;
            this.EdtMac.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EdtMac.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdtMac.Location = new System.Drawing.Point(440, 78);
            this.EdtMac.Margin = new System.Windows.Forms.Padding(4);
            this.EdtMac.Name = "EdtMac";
            this.EdtMac.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.EdtMac.Size = new System.Drawing.Size(192, 31);
            this.EdtMac.TabIndex = 173;
            this.EdtMac.TextLen = 0;
            // 
            // labelExtend33
            // 
            this.labelExtend33.AutoSize = true;
            this.labelExtend33.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend33.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend33.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend33.Location = new System.Drawing.Point(315, 83);
            this.labelExtend33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend33.Name = "labelExtend33";
            this.labelExtend33.Size = new System.Drawing.Size(125, 24);
            this.labelExtend33.TabIndex = 172;
            this.labelExtend33.Text = "云打印机MAC";
            this.labelExtend33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend37
            // 
            this.labelExtend37.AutoSize = true;
            this.labelExtend37.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend37.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend37.Location = new System.Drawing.Point(390, 120);
            this.labelExtend37.Margin = new System.Windows.Forms.Padding(4, 7, 4, 0);
            this.labelExtend37.Name = "labelExtend37";
            this.labelExtend37.Size = new System.Drawing.Size(136, 24);
            this.labelExtend37.TabIndex = 183;
            this.labelExtend37.Text = "POS机退货小票";
            this.labelExtend37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend5
            // 
            this.textBoxExtend5.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend5.Location = new System.Drawing.Point(435, 42);
            this.textBoxExtend5.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend5.Name = "textBoxExtend5";
            this.textBoxExtend5.Size = new System.Drawing.Size(238, 31);
            this.textBoxExtend5.TabIndex = 114;
            this.textBoxExtend5.TextLen = 0;
            // 
            // textBoxExtend4
            // 
            this.textBoxExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend4.Location = new System.Drawing.Point(435, 8);
            this.textBoxExtend4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend4.Name = "textBoxExtend4";
            this.textBoxExtend4.Size = new System.Drawing.Size(238, 31);
            this.textBoxExtend4.TabIndex = 114;
            this.textBoxExtend4.TextLen = 0;
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend3.Location = new System.Drawing.Point(103, 8);
            this.textBoxExtend3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.Size = new System.Drawing.Size(238, 31);
            this.textBoxExtend3.TabIndex = 114;
            this.textBoxExtend3.TextLen = 0;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(103, 43);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(238, 32);
            this.comboBox1.TabIndex = 83;
            // 
            // labelExtend31
            // 
            this.labelExtend31.AutoSize = true;
            this.labelExtend31.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend31.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend31.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend31.Location = new System.Drawing.Point(343, 47);
            this.labelExtend31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend31.Name = "labelExtend31";
            this.labelExtend31.Size = new System.Drawing.Size(82, 24);
            this.labelExtend31.TabIndex = 81;
            this.labelExtend31.Text = "核坐人数";
            this.labelExtend31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend22
            // 
            this.labelExtend22.AutoSize = true;
            this.labelExtend22.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend22.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend22.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend22.Location = new System.Drawing.Point(343, 10);
            this.labelExtend22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend22.Name = "labelExtend22";
            this.labelExtend22.Size = new System.Drawing.Size(82, 24);
            this.labelExtend22.TabIndex = 81;
            this.labelExtend22.Text = "车架号码";
            this.labelExtend22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend23
            // 
            this.labelExtend23.AutoSize = true;
            this.labelExtend23.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend23.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend23.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend23.Location = new System.Drawing.Point(10, 48);
            this.labelExtend23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend23.Name = "labelExtend23";
            this.labelExtend23.Size = new System.Drawing.Size(82, 24);
            this.labelExtend23.TabIndex = 77;
            this.labelExtend23.Text = "车辆类型";
            this.labelExtend23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend32
            // 
            this.labelExtend32.AutoSize = true;
            this.labelExtend32.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend32.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend32.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend32.Location = new System.Drawing.Point(10, 12);
            this.labelExtend32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend32.Name = "labelExtend32";
            this.labelExtend32.Size = new System.Drawing.Size(82, 24);
            this.labelExtend32.TabIndex = 77;
            this.labelExtend32.Text = "车牌号码";
            this.labelExtend32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 237);
            this.label2.TabIndex = 1;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnBatchDelete,
            this.btnFresh,
            this.btnSave,
            this.btnSaveNew,
            this.btnCancel});
            this.menuStrip1.Location = new System.Drawing.Point(0, 40);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1305, 32);
            this.menuStrip1.TabIndex = 102;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::DotNet.WinForm.Properties.Resources.add;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(74, 28);
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::DotNet.WinForm.Properties.Resources.Edit;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(74, 28);
            this.btnEdit.Text = "编辑";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnBatchDelete
            // 
            this.btnBatchDelete.Image = global::DotNet.WinForm.Properties.Resources.Cancel1;
            this.btnBatchDelete.Name = "btnBatchDelete";
            this.btnBatchDelete.Size = new System.Drawing.Size(74, 28);
            this.btnBatchDelete.Text = "删除";
            this.btnBatchDelete.Click += new System.EventHandler(this.btnBatchDelete_Click);
            // 
            // btnFresh
            // 
            this.btnFresh.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.btnFresh.Name = "btnFresh";
            this.btnFresh.Size = new System.Drawing.Size(74, 28);
            this.btnFresh.Text = "刷新";
            this.btnFresh.Click += new System.EventHandler(this.buttonExtend3_Click);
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
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.labelExtend3);
            this.panel2.Controls.Add(this.comboBoxExtend1);
            this.panel2.Controls.Add(this.labelExtend1);
            this.panel2.Controls.Add(this.EdtEquipNM);
            this.panel2.Controls.Add(this.labelExtend2);
            this.panel2.Controls.Add(this.EdtPostItem);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1305, 40);
            this.panel2.TabIndex = 63;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 40);
            this.label1.TabIndex = 81;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend3.Location = new System.Drawing.Point(440, 7);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(4, 7, 4, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(82, 24);
            this.labelExtend3.TabIndex = 70;
            this.labelExtend3.Text = "设备类型";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend1
            // 
            this.comboBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.comboBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend1.FormattingEnabled = true;
            this.comboBoxExtend1.Items.AddRange(new object[] {
            "闸机",
            "POS机",
            "储物柜",
            "售票电脑 ",
            "手持机",
            "自助售票机",
            "车辆",
            "自助售卖机",
            "人脸机",
            "云打印机"});
            this.comboBoxExtend1.Location = new System.Drawing.Point(530, 4);
            this.comboBoxExtend1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 4);
            this.comboBoxExtend1.Name = "comboBoxExtend1";
            this.comboBoxExtend1.Size = new System.Drawing.Size(207, 32);
            this.comboBoxExtend1.TabIndex = 71;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend1.Location = new System.Drawing.Point(12, 7);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(4, 7, 4, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(90, 24);
            this.labelExtend1.TabIndex = 36;
            this.labelExtend1.Text = "编号/名称";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtEquipNM
            // 
            this.EdtEquipNM.BackColor = System.Drawing.SystemColors.Window;
            this.EdtEquipNM.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EdtEquipNM.Location = new System.Drawing.Point(112, 3);
            this.EdtEquipNM.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.EdtEquipNM.Name = "EdtEquipNM";
            this.EdtEquipNM.Size = new System.Drawing.Size(85, 31);
            this.EdtEquipNM.TabIndex = 37;
            this.EdtEquipNM.TextLen = 0;
            this.EdtEquipNM.TextChanged += new System.EventHandler(this.EdtEquipNM_TextChanged);
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend2.Location = new System.Drawing.Point(199, 7);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(4, 7, 4, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(82, 24);
            this.labelExtend2.TabIndex = 67;
            this.labelExtend2.Text = "所属项目";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtPostItem
            // 
            this.EdtPostItem.BackColor = System.Drawing.SystemColors.Window;
            this.EdtPostItem.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.EdtPostItem.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EdtPostItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdtPostItem.FormattingEnabled = true;
            this.EdtPostItem.Location = new System.Drawing.Point(289, 3);
            this.EdtPostItem.Margin = new System.Windows.Forms.Padding(4, 3, 4, 4);
            this.EdtPostItem.Name = "EdtPostItem";
            this.EdtPostItem.Size = new System.Drawing.Size(148, 32);
            this.EdtPostItem.TabIndex = 68;
            // 
            // grdOrganize
            // 
            this.grdOrganize.AllowUserToAddRows = false;
            this.grdOrganize.AllowUserToDeleteRows = false;
            this.grdOrganize.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.grdOrganize.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.grdOrganize.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdOrganize.ColumnHeadersHeight = 40;
            this.grdOrganize.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdOrganize.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Colid,
            this.colCode,
            this.colequip_name,
            this.Colequip_typeNM,
            this.ColPosItemName,
            this.ColMenjin,
            this.Column13,
            this.Colsite,
            this.Column1,
            this.Col设备在线,
            this.Col更新版本,
            this.Col设备网络,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column9,
            this.Column8,
            this.Column10,
            this.Column11,
            this.Column12,
            this.colDescription});
            this.grdOrganize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOrganize.EnableHeadersVisualStyles = false;
            this.grdOrganize.Location = new System.Drawing.Point(0, 309);
            this.grdOrganize.MultiSelect = false;
            this.grdOrganize.Name = "grdOrganize";
            this.grdOrganize.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOrganize.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.grdOrganize.RowHeadersWidth = 50;
            this.grdOrganize.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdOrganize.RowTemplate.Height = 30;
            this.grdOrganize.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdOrganize.Size = new System.Drawing.Size(1305, 110);
            this.grdOrganize.TabIndex = 61;
            this.grdOrganize.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOrganize_CellClick);
            this.grdOrganize.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOrganize_CellDoubleClick);
            this.grdOrganize.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdOrganize_RowsAdded);
            // 
            // Colid
            // 
            this.Colid.DataPropertyName = "id";
            this.Colid.HeaderText = "ID";
            this.Colid.Name = "Colid";
            this.Colid.ReadOnly = true;
            this.Colid.Visible = false;
            this.Colid.Width = 47;
            // 
            // colCode
            // 
            this.colCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colCode.DataPropertyName = "Code";
            this.colCode.HeaderText = "编号";
            this.colCode.MaxInputLength = 20;
            this.colCode.Name = "colCode";
            this.colCode.Width = 71;
            // 
            // colequip_name
            // 
            this.colequip_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colequip_name.DataPropertyName = "name";
            this.colequip_name.FillWeight = 170F;
            this.colequip_name.HeaderText = "名称";
            this.colequip_name.MaxInputLength = 100;
            this.colequip_name.Name = "colequip_name";
            this.colequip_name.Width = 71;
            // 
            // Colequip_typeNM
            // 
            this.Colequip_typeNM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Colequip_typeNM.DataPropertyName = "equip_typeNM";
            this.Colequip_typeNM.HeaderText = "设备类型";
            this.Colequip_typeNM.Name = "Colequip_typeNM";
            this.Colequip_typeNM.Width = 107;
            // 
            // ColPosItemName
            // 
            this.ColPosItemName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColPosItemName.DataPropertyName = "PosItemName";
            this.ColPosItemName.HeaderText = "所属项目";
            this.ColPosItemName.Name = "ColPosItemName";
            this.ColPosItemName.Width = 107;
            // 
            // ColMenjin
            // 
            this.ColMenjin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColMenjin.DataPropertyName = "IPaddr";
            this.ColMenjin.HeaderText = "设备IP";
            this.ColMenjin.Name = "ColMenjin";
            this.ColMenjin.Width = 87;
            // 
            // Column13
            // 
            this.Column13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column13.DataPropertyName = "MAC地址";
            this.Column13.HeaderText = "MAC地址";
            this.Column13.Name = "Column13";
            this.Column13.Width = 114;
            // 
            // Colsite
            // 
            this.Colsite.DataPropertyName = "sitename";
            this.Colsite.HeaderText = "所属站点";
            this.Colsite.Name = "Colsite";
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "ComputerNM";
            this.Column1.HeaderText = "计算机名";
            this.Column1.Name = "Column1";
            this.Column1.Width = 107;
            // 
            // Col设备在线
            // 
            this.Col设备在线.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col设备在线.DataPropertyName = "设备在线";
            this.Col设备在线.HeaderText = "设备在线";
            this.Col设备在线.Name = "Col设备在线";
            this.Col设备在线.Width = 107;
            // 
            // Col更新版本
            // 
            this.Col更新版本.DataPropertyName = "Text";
            this.Col更新版本.HeaderText = "更新版本";
            this.Col更新版本.Name = "Col更新版本";
            // 
            // Col设备网络
            // 
            this.Col设备网络.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col设备网络.DataPropertyName = "设备网络";
            this.Col设备网络.HeaderText = "设备网络";
            this.Col设备网络.Name = "Col设备网络";
            this.Col设备网络.Width = 107;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.DataPropertyName = "门票购票";
            this.Column2.FalseValue = "0";
            this.Column2.HeaderText = "门票购票";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column2.TrueValue = "1";
            this.Column2.Width = 107;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column3.DataPropertyName = "门票取票";
            this.Column3.FalseValue = "0";
            this.Column3.HeaderText = "门票取票";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column3.TrueValue = "1";
            this.Column3.Width = 107;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column4.DataPropertyName = "微信支付";
            this.Column4.FalseValue = "0";
            this.Column4.HeaderText = "微信支付";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column4.TrueValue = "1";
            this.Column4.Width = 107;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column5.DataPropertyName = "支付宝支付";
            this.Column5.FalseValue = "0";
            this.Column5.HeaderText = "支付宝支付";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column5.TrueValue = "1";
            this.Column5.Width = 125;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column6.DataPropertyName = "银联支付";
            this.Column6.FalseValue = "0";
            this.Column6.HeaderText = "银联支付";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column6.TrueValue = "1";
            this.Column6.Width = 107;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column7.DataPropertyName = "剩余门票";
            this.Column7.HeaderText = "剩余门票";
            this.Column7.Name = "Column7";
            this.Column7.Width = 107;
            // 
            // Column9
            // 
            this.Column9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column9.DataPropertyName = "显示购票须知";
            this.Column9.FalseValue = "0";
            this.Column9.HeaderText = "显示购票须知";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column9.TrueValue = "1";
            this.Column9.Width = 143;
            // 
            // Column8
            // 
            this.Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column8.DataPropertyName = "车牌号码";
            this.Column8.HeaderText = "车牌号码";
            this.Column8.Name = "Column8";
            this.Column8.Width = 107;
            // 
            // Column10
            // 
            this.Column10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column10.DataPropertyName = "车架号码";
            this.Column10.HeaderText = "车架号码";
            this.Column10.Name = "Column10";
            this.Column10.Width = 107;
            // 
            // Column11
            // 
            this.Column11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column11.DataPropertyName = "车辆类型";
            this.Column11.HeaderText = "车辆类型";
            this.Column11.Name = "Column11";
            this.Column11.Width = 107;
            // 
            // Column12
            // 
            this.Column12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column12.DataPropertyName = "车辆核坐人数";
            this.Column12.HeaderText = "车辆核坐人数";
            this.Column12.Name = "Column12";
            this.Column12.Width = 143;
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colDescription.DataPropertyName = "Description";
            this.colDescription.HeaderText = "备注";
            this.colDescription.MaxInputLength = 200;
            this.colDescription.Name = "colDescription";
            this.colDescription.Width = 71;
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.Color.Silver;
            this.splitter2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Location = new System.Drawing.Point(0, 419);
            this.splitter2.Margin = new System.Windows.Forms.Padding(4);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(1305, 5);
            this.splitter2.TabIndex = 105;
            this.splitter2.TabStop = false;
            this.splitter2.Tag = "0";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl2.Location = new System.Drawing.Point(0, 424);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1305, 173);
            this.tabControl2.TabIndex = 104;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel7);
            this.tabPage4.Controls.Add(this.panel8);
            this.tabPage4.Location = new System.Drawing.Point(4, 33);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1297, 136);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "储物柜柜门列表";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.AutoScroll = true;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 41);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1297, 95);
            this.panel7.TabIndex = 99;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.buttonExtend2);
            this.panel8.Controls.Add(this.button2);
            this.panel8.Controls.Add(this.labelExtend24);
            this.panel8.Controls.Add(this.button4);
            this.panel8.Controls.Add(this.labelExtend25);
            this.panel8.Controls.Add(this.labelExtend26);
            this.panel8.Controls.Add(this.labelExtend27);
            this.panel8.Controls.Add(this.textBoxExtend6);
            this.panel8.Controls.Add(this.textBoxExtend7);
            this.panel8.Controls.Add(this.labelExtend28);
            this.panel8.Controls.Add(this.textBoxExtend8);
            this.panel8.Controls.Add(this.buttonExtend3);
            this.panel8.Controls.Add(this.buttonExtend4);
            this.panel8.Controls.Add(this.comboBoxExtend4);
            this.panel8.Controls.Add(this.labelExtend29);
            this.panel8.Controls.Add(this.labelExtend30);
            this.panel8.Controls.Add(this.textBoxExtend9);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1297, 41);
            this.panel8.TabIndex = 64;
            // 
            // buttonExtend2
            // 
            this.buttonExtend2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend2.FlatAppearance.BorderSize = 2;
            this.buttonExtend2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend2.Image = global::DotNet.WinForm.Properties.Resources.setting_tools__2_;
            this.buttonExtend2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend2.Location = new System.Drawing.Point(1063, 2);
            this.buttonExtend2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend2.Name = "buttonExtend2";
            this.buttonExtend2.Size = new System.Drawing.Size(118, 35);
            this.buttonExtend2.TabIndex = 107;
            this.buttonExtend2.Text = "远程开门";
            this.buttonExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend2.UseVisualStyleBackColor = true;
            this.buttonExtend2.Click += new System.EventHandler(this.buttonExtend2_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(537, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(37, 17);
            this.button2.TabIndex = 106;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // labelExtend24
            // 
            this.labelExtend24.AutoSize = true;
            this.labelExtend24.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend24.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelExtend24.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend24.Location = new System.Drawing.Point(534, 20);
            this.labelExtend24.Name = "labelExtend24";
            this.labelExtend24.Size = new System.Drawing.Size(41, 12);
            this.labelExtend24.TabIndex = 105;
            this.labelExtend24.Text = "未租赁";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(490, 3);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(37, 17);
            this.button4.TabIndex = 102;
            this.button4.UseVisualStyleBackColor = true;
            // 
            // labelExtend25
            // 
            this.labelExtend25.AutoSize = true;
            this.labelExtend25.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend25.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelExtend25.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend25.Location = new System.Drawing.Point(487, 20);
            this.labelExtend25.Name = "labelExtend25";
            this.labelExtend25.Size = new System.Drawing.Size(41, 12);
            this.labelExtend25.TabIndex = 101;
            this.labelExtend25.Text = "已租赁";
            // 
            // labelExtend26
            // 
            this.labelExtend26.AutoSize = true;
            this.labelExtend26.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend26.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend26.Location = new System.Drawing.Point(329, 5);
            this.labelExtend26.Margin = new System.Windows.Forms.Padding(4, 7, 4, 0);
            this.labelExtend26.Name = "labelExtend26";
            this.labelExtend26.Size = new System.Drawing.Size(82, 24);
            this.labelExtend26.TabIndex = 97;
            this.labelExtend26.Text = "未租数量";
            this.labelExtend26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend27
            // 
            this.labelExtend27.AutoSize = true;
            this.labelExtend27.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend27.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend27.Location = new System.Drawing.Point(167, 5);
            this.labelExtend27.Margin = new System.Windows.Forms.Padding(4, 7, 4, 0);
            this.labelExtend27.Name = "labelExtend27";
            this.labelExtend27.Size = new System.Drawing.Size(82, 24);
            this.labelExtend27.TabIndex = 98;
            this.labelExtend27.Text = "已租数量";
            this.labelExtend27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend6
            // 
            this.textBoxExtend6.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend6.Location = new System.Drawing.Point(418, 3);
            this.textBoxExtend6.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend6.Name = "textBoxExtend6";
            this.textBoxExtend6.ReadOnly = true;
            this.textBoxExtend6.Size = new System.Drawing.Size(69, 31);
            this.textBoxExtend6.TabIndex = 99;
            this.textBoxExtend6.TextLen = 0;
            // 
            // textBoxExtend7
            // 
            this.textBoxExtend7.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend7.Location = new System.Drawing.Point(256, 3);
            this.textBoxExtend7.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend7.Name = "textBoxExtend7";
            this.textBoxExtend7.ReadOnly = true;
            this.textBoxExtend7.Size = new System.Drawing.Size(69, 31);
            this.textBoxExtend7.TabIndex = 100;
            this.textBoxExtend7.TextLen = 0;
            // 
            // labelExtend28
            // 
            this.labelExtend28.AutoSize = true;
            this.labelExtend28.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend28.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend28.Location = new System.Drawing.Point(5, 5);
            this.labelExtend28.Margin = new System.Windows.Forms.Padding(4, 7, 4, 0);
            this.labelExtend28.Name = "labelExtend28";
            this.labelExtend28.Size = new System.Drawing.Size(82, 24);
            this.labelExtend28.TabIndex = 95;
            this.labelExtend28.Text = "柜门数量";
            this.labelExtend28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend8
            // 
            this.textBoxExtend8.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend8.Location = new System.Drawing.Point(94, 3);
            this.textBoxExtend8.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend8.Name = "textBoxExtend8";
            this.textBoxExtend8.ReadOnly = true;
            this.textBoxExtend8.Size = new System.Drawing.Size(69, 31);
            this.textBoxExtend8.TabIndex = 96;
            this.textBoxExtend8.TextLen = 0;
            // 
            // buttonExtend3
            // 
            this.buttonExtend3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend3.FlatAppearance.BorderSize = 2;
            this.buttonExtend3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend3.Image = global::DotNet.WinForm.Properties.Resources.Export;
            this.buttonExtend3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend3.Location = new System.Drawing.Point(888, 2);
            this.buttonExtend3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend3.Name = "buttonExtend3";
            this.buttonExtend3.Size = new System.Drawing.Size(89, 35);
            this.buttonExtend3.TabIndex = 69;
            this.buttonExtend3.Text = "刷新";
            this.buttonExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend3.UseVisualStyleBackColor = true;
            this.buttonExtend3.Click += new System.EventHandler(this.buttonExtend3_Click_1);
            // 
            // buttonExtend4
            // 
            this.buttonExtend4.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend4.FlatAppearance.BorderSize = 2;
            this.buttonExtend4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend4.Image = global::DotNet.WinForm.Properties.Resources.setting_tools__2_;
            this.buttonExtend4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend4.Location = new System.Drawing.Point(980, 2);
            this.buttonExtend4.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend4.Name = "buttonExtend4";
            this.buttonExtend4.Size = new System.Drawing.Size(80, 35);
            this.buttonExtend4.TabIndex = 69;
            this.buttonExtend4.Text = "退柜";
            this.buttonExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend4.UseVisualStyleBackColor = true;
            this.buttonExtend4.Click += new System.EventHandler(this.buttonExtend4_Click);
            // 
            // comboBoxExtend4
            // 
            this.comboBoxExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.comboBoxExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend4.FormattingEnabled = true;
            this.comboBoxExtend4.Items.AddRange(new object[] {
            "空闲",
            "使用中  "});
            this.comboBoxExtend4.Location = new System.Drawing.Point(789, 3);
            this.comboBoxExtend4.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxExtend4.Name = "comboBoxExtend4";
            this.comboBoxExtend4.Size = new System.Drawing.Size(95, 32);
            this.comboBoxExtend4.TabIndex = 93;
            // 
            // labelExtend29
            // 
            this.labelExtend29.AutoSize = true;
            this.labelExtend29.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend29.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend29.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend29.Location = new System.Drawing.Point(697, 6);
            this.labelExtend29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend29.Name = "labelExtend29";
            this.labelExtend29.Size = new System.Drawing.Size(82, 24);
            this.labelExtend29.TabIndex = 92;
            this.labelExtend29.Text = "租赁状态";
            this.labelExtend29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend30
            // 
            this.labelExtend30.AutoSize = true;
            this.labelExtend30.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend30.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend30.Location = new System.Drawing.Point(584, 7);
            this.labelExtend30.Margin = new System.Windows.Forms.Padding(4, 7, 4, 0);
            this.labelExtend30.Name = "labelExtend30";
            this.labelExtend30.Size = new System.Drawing.Size(46, 24);
            this.labelExtend30.TabIndex = 36;
            this.labelExtend30.Text = "编号";
            this.labelExtend30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend9
            // 
            this.textBoxExtend9.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend9.Location = new System.Drawing.Point(638, 3);
            this.textBoxExtend9.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend9.Name = "textBoxExtend9";
            this.textBoxExtend9.Size = new System.Drawing.Size(58, 31);
            this.textBoxExtend9.TabIndex = 37;
            this.textBoxExtend9.TextLen = 0;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.dataGridViewExtend1);
            this.tabPage6.Controls.Add(this.panel12);
            this.tabPage6.Controls.Add(this.splitter1);
            this.tabPage6.Controls.Add(this.panel11);
            this.tabPage6.Location = new System.Drawing.Point(4, 33);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1297, 136);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "人脸设备已下载名单列表";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend1
            // 
            this.dataGridViewExtend1.AllowUserToAddRows = false;
            this.dataGridViewExtend1.AllowUserToDeleteRows = false;
            this.dataGridViewExtend1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.dataGridViewExtend1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewExtend1.ColumnHeadersHeight = 40;
            this.dataGridViewExtend1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col选择,
            this.Col流水号,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.Column14,
            this.Column15});
            this.dataGridViewExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend1.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend1.Location = new System.Drawing.Point(0, 39);
            this.dataGridViewExtend1.MultiSelect = false;
            this.dataGridViewExtend1.Name = "dataGridViewExtend1";
            this.dataGridViewExtend1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewExtend1.RowHeadersWidth = 50;
            this.dataGridViewExtend1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend1.RowTemplate.Height = 30;
            this.dataGridViewExtend1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend1.Size = new System.Drawing.Size(1048, 97);
            this.dataGridViewExtend1.TabIndex = 62;
            this.dataGridViewExtend1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend1_CellClick);
            // 
            // Col选择
            // 
            this.Col选择.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col选择.DataPropertyName = "选择";
            this.Col选择.FalseValue = "0";
            this.Col选择.HeaderText = "选择";
            this.Col选择.Name = "Col选择";
            this.Col选择.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col选择.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col选择.TrueValue = "1";
            this.Col选择.Width = 71;
            // 
            // Col流水号
            // 
            this.Col流水号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col流水号.DataPropertyName = "流水号";
            this.Col流水号.HeaderText = "流水号";
            this.Col流水号.Name = "Col流水号";
            this.Col流水号.ReadOnly = true;
            this.Col流水号.Width = 89;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "证件姓名";
            this.dataGridViewTextBoxColumn2.HeaderText = "证件姓名";
            this.dataGridViewTextBoxColumn2.MaxInputLength = 20;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 107;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "证件号码";
            this.dataGridViewTextBoxColumn3.FillWeight = 170F;
            this.dataGridViewTextBoxColumn3.HeaderText = "证件号码";
            this.dataGridViewTextBoxColumn3.MaxInputLength = 100;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 107;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "人脸信息更新时间";
            this.dataGridViewTextBoxColumn4.HeaderText = "人脸信息更新时间";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 179;
            // 
            // Column14
            // 
            this.Column14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column14.DataPropertyName = "下载状态";
            this.Column14.HeaderText = "下载状态";
            this.Column14.Name = "Column14";
            this.Column14.Width = 107;
            // 
            // Column15
            // 
            this.Column15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column15.DataPropertyName = "描述";
            this.Column15.HeaderText = "描述";
            this.Column15.Name = "Column15";
            this.Column15.Width = 71;
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.buttonExtend12);
            this.panel12.Controls.Add(this.buttonExtend11);
            this.panel12.Controls.Add(this.buttonExtend7);
            this.panel12.Controls.Add(this.buttonExtend6);
            this.panel12.Controls.Add(this.buttonExtend1);
            this.panel12.Controls.Add(this.textBoxExtend10);
            this.panel12.Controls.Add(this.labelExtend34);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1048, 39);
            this.panel12.TabIndex = 111;
            // 
            // buttonExtend12
            // 
            this.buttonExtend12.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend12.FlatAppearance.BorderSize = 2;
            this.buttonExtend12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend12.Image = global::DotNet.WinForm.Properties.Resources.Export;
            this.buttonExtend12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend12.Location = new System.Drawing.Point(877, 0);
            this.buttonExtend12.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend12.Name = "buttonExtend12";
            this.buttonExtend12.Size = new System.Drawing.Size(89, 35);
            this.buttonExtend12.TabIndex = 178;
            this.buttonExtend12.Text = "刷新";
            this.buttonExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend12.UseVisualStyleBackColor = true;
            this.buttonExtend12.Click += new System.EventHandler(this.buttonExtend12_Click);
            // 
            // buttonExtend11
            // 
            this.buttonExtend11.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend11.FlatAppearance.BorderSize = 2;
            this.buttonExtend11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend11.Image = global::DotNet.WinForm.Properties.Resources.Set;
            this.buttonExtend11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend11.Location = new System.Drawing.Point(673, 1);
            this.buttonExtend11.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend11.Name = "buttonExtend11";
            this.buttonExtend11.Size = new System.Drawing.Size(201, 34);
            this.buttonExtend11.TabIndex = 177;
            this.buttonExtend11.Text = "重建设备人脸信息";
            this.buttonExtend11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend11.UseVisualStyleBackColor = true;
            this.buttonExtend11.Click += new System.EventHandler(this.buttonExtend11_Click);
            // 
            // buttonExtend7
            // 
            this.buttonExtend7.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend7.FlatAppearance.BorderSize = 2;
            this.buttonExtend7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend7.Image = global::DotNet.WinForm.Properties.Resources.refresh;
            this.buttonExtend7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend7.Location = new System.Drawing.Point(508, 1);
            this.buttonExtend7.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend7.Name = "buttonExtend7";
            this.buttonExtend7.Size = new System.Drawing.Size(162, 34);
            this.buttonExtend7.TabIndex = 176;
            this.buttonExtend7.Text = "重发所选人脸";
            this.buttonExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend7.UseVisualStyleBackColor = true;
            this.buttonExtend7.Click += new System.EventHandler(this.buttonExtend7_Click);
            // 
            // buttonExtend6
            // 
            this.buttonExtend6.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend6.FlatAppearance.BorderSize = 2;
            this.buttonExtend6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend6.Image = global::DotNet.WinForm.Properties.Resources.Cancel;
            this.buttonExtend6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend6.Location = new System.Drawing.Point(416, 1);
            this.buttonExtend6.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend6.Name = "buttonExtend6";
            this.buttonExtend6.Size = new System.Drawing.Size(89, 34);
            this.buttonExtend6.TabIndex = 175;
            this.buttonExtend6.Text = "反选";
            this.buttonExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend6.UseVisualStyleBackColor = true;
            this.buttonExtend6.Click += new System.EventHandler(this.buttonExtend6_Click);
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.SelectAll;
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(324, 1);
            this.buttonExtend1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(89, 34);
            this.buttonExtend1.TabIndex = 174;
            this.buttonExtend1.Text = "全选";
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = true;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // textBoxExtend10
            // 
            this.textBoxExtend10.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend10.Enabled = false;
            this.textBoxExtend10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend10.Location = new System.Drawing.Point(187, 3);
            this.textBoxExtend10.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend10.Name = "textBoxExtend10";
            this.textBoxExtend10.Size = new System.Drawing.Size(133, 31);
            this.textBoxExtend10.TabIndex = 173;
            this.textBoxExtend10.TextLen = 0;
            // 
            // labelExtend34
            // 
            this.labelExtend34.AutoSize = true;
            this.labelExtend34.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend34.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend34.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend34.Location = new System.Drawing.Point(5, 6);
            this.labelExtend34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend34.Name = "labelExtend34";
            this.labelExtend34.Size = new System.Drawing.Size(172, 24);
            this.labelExtend34.TabIndex = 172;
            this.labelExtend34.Text = "设备已存在名单数量";
            this.labelExtend34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Silver;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(1048, 0);
            this.splitter1.Margin = new System.Windows.Forms.Padding(4);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(5, 136);
            this.splitter1.TabIndex = 110;
            this.splitter1.TabStop = false;
            this.splitter1.Tag = "0";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.pictureBox1);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel11.Location = new System.Drawing.Point(1053, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(244, 136);
            this.panel11.TabIndex = 63;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(244, 136);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "111.ico");
            this.imageList.Images.SetKeyName(1, "头像.png");
            this.imageList.Images.SetKeyName(2, "lock2.png");
            // 
            // labelExtend44
            // 
            this.labelExtend44.AutoSize = true;
            this.labelExtend44.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend44.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend44.Location = new System.Drawing.Point(3, 115);
            this.labelExtend44.Margin = new System.Windows.Forms.Padding(4, 7, 4, 0);
            this.labelExtend44.Name = "labelExtend44";
            this.labelExtend44.Size = new System.Drawing.Size(82, 24);
            this.labelExtend44.TabIndex = 165;
            this.labelExtend44.Text = "绑定用户";
            this.labelExtend44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend7
            // 
            this.comboBoxExtend7.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.comboBoxExtend7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend7.FormattingEnabled = true;
            this.comboBoxExtend7.Items.AddRange(new object[] {
            "闸机",
            "POS机",
            "储物柜",
            "售票电脑 ",
            "手持机",
            "自助售票机",
            "车辆",
            "自助售卖机",
            "人脸机",
            "云打印机"});
            this.comboBoxExtend7.Location = new System.Drawing.Point(98, 112);
            this.comboBoxExtend7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 4);
            this.comboBoxExtend7.Name = "comboBoxExtend7";
            this.comboBoxExtend7.Size = new System.Drawing.Size(223, 32);
            this.comboBoxExtend7.TabIndex = 166;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(242, 76);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(101, 28);
            this.checkBox7.TabIndex = 167;
            this.checkBox7.Text = "开机自启";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(367, 76);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(101, 28);
            this.checkBox8.TabIndex = 168;
            this.checkBox8.Text = "播放图片";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(367, 114);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(101, 28);
            this.checkBox9.TabIndex = 169;
            this.checkBox9.Text = "播放视频";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // FrmEquipmentAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1305, 597);
            this.Controls.Add(this.grdOrganize);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "FrmEquipmentAdmin";
            this.Text = "设备管理";
            this.panel4.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrganize)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).EndInit();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
