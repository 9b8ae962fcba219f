namespace DotNet.WinForm
{
    partial class Frm点餐账单管理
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm点餐账单管理));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend1 = new DataGridViewExtend();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBoxExtend30 = new TextBoxExtend();
            this.labelExtend35 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend25 = new TextBoxExtend();
            this.labelExtend26 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend27 = new TextBoxExtend();
            this.labelExtend32 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend28 = new TextBoxExtend();
            this.labelExtend33 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend26 = new TextBoxExtend();
            this.labelExtend31 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend21 = new TextBoxExtend();
            this.labelExtend30 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend22 = new TextBoxExtend();
            this.labelExtend23 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend23 = new TextBoxExtend();
            this.labelExtend24 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend24 = new TextBoxExtend();
            this.labelExtend25 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel7 = new System.Windows.Forms.Panel();
            this.buttonExtend1 = new ButtonExtend();
            this.textBoxExtend20 = new TextBoxExtend();
            this.labelExtend21 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.buttonExtend4 = new ButtonExtend();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend4 = new DataGridViewExtend();
            this.Col退票单号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCreateon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col支付商户单号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col移动支付ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col完成退款 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.buttonExtend3 = new ButtonExtend();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend3 = new DataGridViewExtend();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend2 = new DataGridViewExtend();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col就餐人数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col退桌 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col重开桌 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col打印账单 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col桌子ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBoxExtend29 = new TextBoxExtend();
            this.labelExtend27 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend16 = new TextBoxExtend();
            this.labelExtend20 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend9 = new TextBoxExtend();
            this.textBoxExtend8 = new TextBoxExtend();
            this.labelExtend14 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend15 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend19 = new TextBoxExtend();
            this.textBoxExtend18 = new TextBoxExtend();
            this.textBoxExtend13 = new TextBoxExtend();
            this.labelExtend18 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend19 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend17 = new TextBoxExtend();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend11 = new TextBoxExtend();
            this.labelExtend17 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend12 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend12 = new TextBoxExtend();
            this.textBoxExtend15 = new TextBoxExtend();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend16 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend14 = new TextBoxExtend();
            this.labelExtend13 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend3 = new TextBoxExtend();
            this.textBoxExtend4 = new TextBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend6 = new TextBoxExtend();
            this.textBoxExtend7 = new TextBoxExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend1 = new TextBoxExtend();
            this.textBoxExtend2 = new TextBoxExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend5 = new TextBoxExtend();
            this.textBoxExtend10 = new TextBoxExtend();
            this.labelExtend11 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Edt合计 = new TextBoxExtend();
            this.labelExtend22 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.结账收款ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印账单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.加桌ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.取消订单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.刷新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.textBoxExtend31 = new TextBoxExtend();
            this.labelExtend28 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend32 = new TextBoxExtend();
            this.labelExtend29 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Col明细ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend4)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabControl3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel4.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(348, 142);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1121, 637);
            this.tabControl2.TabIndex = 261;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridViewExtend1);
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.panel7);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1113, 604);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "点菜列表";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend1
            // 
            this.dataGridViewExtend1.AllowUserToAddRows = false;
            this.dataGridViewExtend1.AllowUserToDeleteRows = false;
            this.dataGridViewExtend1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewExtend1.ColumnHeadersHeight = 40;
            this.dataGridViewExtend1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col明细ID,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.Column9,
            this.Column11,
            this.dataGridViewTextBoxColumn3,
            this.Column6,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column15,
            this.Column16,
            this.Column12,
            this.Column13,
            this.Column10,
            this.Column1,
            this.Column14,
            this.Column5,
            this.Column8});
            this.dataGridViewExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend1.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend1.Location = new System.Drawing.Point(0, 34);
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
            this.dataGridViewExtend1.Size = new System.Drawing.Size(1113, 531);
            this.dataGridViewExtend1.TabIndex = 184;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.textBoxExtend30);
            this.panel3.Controls.Add(this.labelExtend35);
            this.panel3.Controls.Add(this.textBoxExtend25);
            this.panel3.Controls.Add(this.labelExtend26);
            this.panel3.Controls.Add(this.textBoxExtend27);
            this.panel3.Controls.Add(this.labelExtend32);
            this.panel3.Controls.Add(this.textBoxExtend28);
            this.panel3.Controls.Add(this.labelExtend33);
            this.panel3.Controls.Add(this.textBoxExtend26);
            this.panel3.Controls.Add(this.labelExtend31);
            this.panel3.Controls.Add(this.textBoxExtend21);
            this.panel3.Controls.Add(this.labelExtend30);
            this.panel3.Controls.Add(this.textBoxExtend22);
            this.panel3.Controls.Add(this.labelExtend23);
            this.panel3.Controls.Add(this.textBoxExtend23);
            this.panel3.Controls.Add(this.labelExtend24);
            this.panel3.Controls.Add(this.textBoxExtend24);
            this.panel3.Controls.Add(this.labelExtend25);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 565);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1113, 39);
            this.panel3.TabIndex = 188;
            // 
            // textBoxExtend30
            // 
            this.textBoxExtend30.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend30.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend30.Location = new System.Drawing.Point(759, 5);
            this.textBoxExtend30.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend30.Name = "textBoxExtend30";
            this.textBoxExtend30.ReadOnly = true;
            this.textBoxExtend30.Size = new System.Drawing.Size(57, 27);
            this.textBoxExtend30.TabIndex = 237;
            this.textBoxExtend30.TextLen = 0;
            // 
            // labelExtend35
            // 
            this.labelExtend35.AutoSize = true;
            this.labelExtend35.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend35.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend35.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend35.Location = new System.Drawing.Point(715, 9);
            this.labelExtend35.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend35.Name = "labelExtend35";
            this.labelExtend35.Size = new System.Drawing.Size(39, 20);
            this.labelExtend35.TabIndex = 236;
            this.labelExtend35.Text = "赠送";
            this.labelExtend35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend25
            // 
            this.textBoxExtend25.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend25.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend25.Location = new System.Drawing.Point(195, 6);
            this.textBoxExtend25.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend25.Name = "textBoxExtend25";
            this.textBoxExtend25.ReadOnly = true;
            this.textBoxExtend25.Size = new System.Drawing.Size(45, 27);
            this.textBoxExtend25.TabIndex = 233;
            this.textBoxExtend25.TextLen = 0;
            // 
            // labelExtend26
            // 
            this.labelExtend26.AutoSize = true;
            this.labelExtend26.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend26.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend26.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend26.Location = new System.Drawing.Point(122, 10);
            this.labelExtend26.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend26.Name = "labelExtend26";
            this.labelExtend26.Size = new System.Drawing.Size(69, 20);
            this.labelExtend26.TabIndex = 232;
            this.labelExtend26.Text = "赠送数量";
            this.labelExtend26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend27
            // 
            this.textBoxExtend27.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend27.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend27.Location = new System.Drawing.Point(1005, 6);
            this.textBoxExtend27.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend27.Name = "textBoxExtend27";
            this.textBoxExtend27.ReadOnly = true;
            this.textBoxExtend27.Size = new System.Drawing.Size(93, 27);
            this.textBoxExtend27.TabIndex = 231;
            this.textBoxExtend27.TextLen = 0;
            // 
            // labelExtend32
            // 
            this.labelExtend32.AutoSize = true;
            this.labelExtend32.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend32.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelExtend32.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend32.Location = new System.Drawing.Point(961, 10);
            this.labelExtend32.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend32.Name = "labelExtend32";
            this.labelExtend32.Size = new System.Drawing.Size(39, 19);
            this.labelExtend32.TabIndex = 230;
            this.labelExtend32.Text = "未结";
            this.labelExtend32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend28
            // 
            this.textBoxExtend28.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend28.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend28.Location = new System.Drawing.Point(865, 6);
            this.textBoxExtend28.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend28.Name = "textBoxExtend28";
            this.textBoxExtend28.ReadOnly = true;
            this.textBoxExtend28.Size = new System.Drawing.Size(93, 27);
            this.textBoxExtend28.TabIndex = 229;
            this.textBoxExtend28.TextLen = 0;
            // 
            // labelExtend33
            // 
            this.labelExtend33.AutoSize = true;
            this.labelExtend33.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend33.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend33.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend33.Location = new System.Drawing.Point(821, 10);
            this.labelExtend33.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend33.Name = "labelExtend33";
            this.labelExtend33.Size = new System.Drawing.Size(39, 20);
            this.labelExtend33.TabIndex = 228;
            this.labelExtend33.Text = "合计";
            this.labelExtend33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend26
            // 
            this.textBoxExtend26.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend26.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend26.Location = new System.Drawing.Point(666, 5);
            this.textBoxExtend26.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend26.Name = "textBoxExtend26";
            this.textBoxExtend26.ReadOnly = true;
            this.textBoxExtend26.Size = new System.Drawing.Size(46, 27);
            this.textBoxExtend26.TabIndex = 227;
            this.textBoxExtend26.TextLen = 0;
            // 
            // labelExtend31
            // 
            this.labelExtend31.AutoSize = true;
            this.labelExtend31.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend31.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend31.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend31.Location = new System.Drawing.Point(622, 9);
            this.labelExtend31.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend31.Name = "labelExtend31";
            this.labelExtend31.Size = new System.Drawing.Size(39, 20);
            this.labelExtend31.TabIndex = 226;
            this.labelExtend31.Text = "优惠";
            this.labelExtend31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend21
            // 
            this.textBoxExtend21.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend21.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend21.Location = new System.Drawing.Point(526, 6);
            this.textBoxExtend21.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend21.Name = "textBoxExtend21";
            this.textBoxExtend21.ReadOnly = true;
            this.textBoxExtend21.Size = new System.Drawing.Size(93, 27);
            this.textBoxExtend21.TabIndex = 225;
            this.textBoxExtend21.TextLen = 0;
            // 
            // labelExtend30
            // 
            this.labelExtend30.AutoSize = true;
            this.labelExtend30.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend30.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend30.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend30.Location = new System.Drawing.Point(482, 10);
            this.labelExtend30.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend30.Name = "labelExtend30";
            this.labelExtend30.Size = new System.Drawing.Size(39, 20);
            this.labelExtend30.TabIndex = 224;
            this.labelExtend30.Text = "应收";
            this.labelExtend30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend22
            // 
            this.textBoxExtend22.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend22.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend22.Location = new System.Drawing.Point(435, 6);
            this.textBoxExtend22.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend22.Name = "textBoxExtend22";
            this.textBoxExtend22.ReadOnly = true;
            this.textBoxExtend22.Size = new System.Drawing.Size(45, 27);
            this.textBoxExtend22.TabIndex = 223;
            this.textBoxExtend22.TextLen = 0;
            // 
            // labelExtend23
            // 
            this.labelExtend23.AutoSize = true;
            this.labelExtend23.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend23.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelExtend23.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend23.Location = new System.Drawing.Point(362, 10);
            this.labelExtend23.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend23.Name = "labelExtend23";
            this.labelExtend23.Size = new System.Drawing.Size(69, 19);
            this.labelExtend23.TabIndex = 222;
            this.labelExtend23.Text = "未结数量";
            this.labelExtend23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend23
            // 
            this.textBoxExtend23.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend23.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend23.Location = new System.Drawing.Point(314, 5);
            this.textBoxExtend23.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend23.Name = "textBoxExtend23";
            this.textBoxExtend23.ReadOnly = true;
            this.textBoxExtend23.Size = new System.Drawing.Size(45, 27);
            this.textBoxExtend23.TabIndex = 221;
            this.textBoxExtend23.TextLen = 0;
            // 
            // labelExtend24
            // 
            this.labelExtend24.AutoSize = true;
            this.labelExtend24.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend24.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend24.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend24.Location = new System.Drawing.Point(241, 9);
            this.labelExtend24.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend24.Name = "labelExtend24";
            this.labelExtend24.Size = new System.Drawing.Size(69, 20);
            this.labelExtend24.TabIndex = 220;
            this.labelExtend24.Text = "已退数量";
            this.labelExtend24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend24
            // 
            this.textBoxExtend24.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend24.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend24.Location = new System.Drawing.Point(78, 6);
            this.textBoxExtend24.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend24.Name = "textBoxExtend24";
            this.textBoxExtend24.ReadOnly = true;
            this.textBoxExtend24.Size = new System.Drawing.Size(43, 27);
            this.textBoxExtend24.TabIndex = 114;
            this.textBoxExtend24.TextLen = 0;
            // 
            // labelExtend25
            // 
            this.labelExtend25.AutoSize = true;
            this.labelExtend25.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend25.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend25.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend25.Location = new System.Drawing.Point(4, 10);
            this.labelExtend25.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend25.Name = "labelExtend25";
            this.labelExtend25.Size = new System.Drawing.Size(69, 20);
            this.labelExtend25.TabIndex = 216;
            this.labelExtend25.Text = "点菜数量";
            this.labelExtend25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel7.Controls.Add(this.buttonExtend1);
            this.panel7.Controls.Add(this.textBoxExtend20);
            this.panel7.Controls.Add(this.labelExtend21);
            this.panel7.Controls.Add(this.buttonExtend4);
            this.panel7.Controls.Add(this.comboBox1);
            this.panel7.Controls.Add(this.labelExtend9);
            this.panel7.Controls.Add(this.pictureBox3);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(3);
            this.panel7.Size = new System.Drawing.Size(1113, 34);
            this.panel7.TabIndex = 186;
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.no;
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(500, 1);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(119, 31);
            this.buttonExtend1.TabIndex = 207;
            this.buttonExtend1.Text = "已结账退菜";
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = true;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // textBoxExtend20
            // 
            this.textBoxExtend20.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend20.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend20.Location = new System.Drawing.Point(249, 4);
            this.textBoxExtend20.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend20.Name = "textBoxExtend20";
            this.textBoxExtend20.Size = new System.Drawing.Size(174, 27);
            this.textBoxExtend20.TabIndex = 206;
            this.textBoxExtend20.TextLen = 0;
            this.textBoxExtend20.TextChanged += new System.EventHandler(this.buttonExtend4_Click);
            // 
            // labelExtend21
            // 
            this.labelExtend21.AutoSize = true;
            this.labelExtend21.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend21.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend21.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend21.Location = new System.Drawing.Point(205, 7);
            this.labelExtend21.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend21.Name = "labelExtend21";
            this.labelExtend21.Size = new System.Drawing.Size(39, 20);
            this.labelExtend21.TabIndex = 205;
            this.labelExtend21.Text = "菜品";
            this.labelExtend21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonExtend4
            // 
            this.buttonExtend4.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend4.FlatAppearance.BorderSize = 2;
            this.buttonExtend4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend4.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.buttonExtend4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend4.Location = new System.Drawing.Point(426, 1);
            this.buttonExtend4.Name = "buttonExtend4";
            this.buttonExtend4.Size = new System.Drawing.Size(70, 31);
            this.buttonExtend4.TabIndex = 204;
            this.buttonExtend4.Text = "刷新";
            this.buttonExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend4.UseVisualStyleBackColor = true;
            this.buttonExtend4.Click += new System.EventHandler(this.buttonExtend4_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(77, 3);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(127, 28);
            this.comboBox1.TabIndex = 202;
            this.comboBox1.TextChanged += new System.EventHandler(this.buttonExtend4_Click);
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend9.Location = new System.Drawing.Point(3, 6);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(69, 20);
            this.labelExtend9.TabIndex = 201;
            this.labelExtend9.Text = "查询餐桌";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Location = new System.Drawing.Point(-488, 15);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(49, 41);
            this.pictureBox3.TabIndex = 112;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridViewExtend4);
            this.tabPage3.Controls.Add(this.panel5);
            this.tabPage3.Controls.Add(this.tabControl3);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1113, 604);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "退款明细";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend4
            // 
            this.dataGridViewExtend4.AllowUserToAddRows = false;
            this.dataGridViewExtend4.AllowUserToDeleteRows = false;
            this.dataGridViewExtend4.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Linen;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewExtend4.ColumnHeadersHeight = 40;
            this.dataGridViewExtend4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col退票单号,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.ColCreateon,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28,
            this.Col支付商户单号,
            this.Col移动支付ID,
            this.dataGridViewTextBoxColumn29,
            this.Col编号,
            this.Col完成退款});
            this.dataGridViewExtend4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend4.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend4.Location = new System.Drawing.Point(0, 34);
            this.dataGridViewExtend4.MultiSelect = false;
            this.dataGridViewExtend4.Name = "dataGridViewExtend4";
            this.dataGridViewExtend4.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend4.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewExtend4.RowHeadersWidth = 50;
            this.dataGridViewExtend4.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend4.RowTemplate.Height = 30;
            this.dataGridViewExtend4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewExtend4.Size = new System.Drawing.Size(1113, 164);
            this.dataGridViewExtend4.TabIndex = 106;
            this.dataGridViewExtend4.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend4_CellClick);
            // 
            // Col退票单号
            // 
            this.Col退票单号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col退票单号.DataPropertyName = "退票单号";
            this.Col退票单号.HeaderText = "退款单号";
            this.Col退票单号.Name = "Col退票单号";
            this.Col退票单号.ReadOnly = true;
            this.Col退票单号.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col退票单号.Width = 75;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn23.DataPropertyName = "售票单号";
            this.dataGridViewTextBoxColumn23.HeaderText = "结账单号";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.Width = 94;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn24.DataPropertyName = "退票人";
            this.dataGridViewTextBoxColumn24.HeaderText = "收银员";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            this.dataGridViewTextBoxColumn24.Width = 79;
            // 
            // ColCreateon
            // 
            this.ColCreateon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColCreateon.DataPropertyName = "退票时间";
            dataGridViewCellStyle5.Format = "G";
            dataGridViewCellStyle5.NullValue = null;
            this.ColCreateon.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColCreateon.HeaderText = "退款时间";
            this.ColCreateon.Name = "ColCreateon";
            this.ColCreateon.ReadOnly = true;
            this.ColCreateon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCreateon.Width = 75;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn26.DataPropertyName = "退票金额";
            this.dataGridViewTextBoxColumn26.HeaderText = "退款金额";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            this.dataGridViewTextBoxColumn26.Width = 94;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn27.DataPropertyName = "支付明细";
            this.dataGridViewTextBoxColumn27.HeaderText = "支付明细";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            this.dataGridViewTextBoxColumn27.Width = 94;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn28.DataPropertyName = "移动支付状态";
            this.dataGridViewTextBoxColumn28.HeaderText = "移动退款状态";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            this.dataGridViewTextBoxColumn28.Width = 124;
            // 
            // Col支付商户单号
            // 
            this.Col支付商户单号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col支付商户单号.DataPropertyName = "支付商户单号";
            this.Col支付商户单号.HeaderText = "支付商户单号";
            this.Col支付商户单号.Name = "Col支付商户单号";
            this.Col支付商户单号.Width = 124;
            // 
            // Col移动支付ID
            // 
            this.Col移动支付ID.DataPropertyName = "移动支付ID";
            this.Col移动支付ID.HeaderText = "移动支付ID";
            this.Col移动支付ID.Name = "Col移动支付ID";
            this.Col移动支付ID.Visible = false;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn29.DataPropertyName = "退货备注";
            this.dataGridViewTextBoxColumn29.HeaderText = "退款备注";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.Width = 94;
            // 
            // Col编号
            // 
            this.Col编号.DataPropertyName = "编号";
            this.Col编号.HeaderText = "编号";
            this.Col编号.Name = "Col编号";
            this.Col编号.Visible = false;
            // 
            // Col完成退款
            // 
            this.Col完成退款.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col完成退款.HeaderText = "完成退款";
            this.Col完成退款.Image = ((System.Drawing.Image)(resources.GetObject("Col完成退款.Image")));
            this.Col完成退款.Name = "Col完成退款";
            this.Col完成退款.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col完成退款.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col完成退款.Text = null;
            this.Col完成退款.Width = 94;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel5.Controls.Add(this.buttonExtend3);
            this.panel5.Controls.Add(this.pictureBox2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(3);
            this.panel5.Size = new System.Drawing.Size(1113, 34);
            this.panel5.TabIndex = 187;
            // 
            // buttonExtend3
            // 
            this.buttonExtend3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend3.FlatAppearance.BorderSize = 2;
            this.buttonExtend3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend3.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.buttonExtend3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend3.Location = new System.Drawing.Point(5, 1);
            this.buttonExtend3.Name = "buttonExtend3";
            this.buttonExtend3.Size = new System.Drawing.Size(70, 31);
            this.buttonExtend3.TabIndex = 204;
            this.buttonExtend3.Text = "刷新";
            this.buttonExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend3.UseVisualStyleBackColor = true;
            this.buttonExtend3.Click += new System.EventHandler(this.buttonExtend3_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Location = new System.Drawing.Point(-488, 15);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(49, 41);
            this.pictureBox2.TabIndex = 112;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage4);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl3.Location = new System.Drawing.Point(0, 198);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(1113, 406);
            this.tabControl3.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dataGridViewExtend3);
            this.tabPage4.Location = new System.Drawing.Point(4, 29);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1105, 373);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "退款菜品明细";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend3
            // 
            this.dataGridViewExtend3.AllowUserToAddRows = false;
            this.dataGridViewExtend3.AllowUserToDeleteRows = false;
            this.dataGridViewExtend3.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewExtend3.ColumnHeadersHeight = 40;
            this.dataGridViewExtend3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15});
            this.dataGridViewExtend3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend3.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend3.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend3.MultiSelect = false;
            this.dataGridViewExtend3.Name = "dataGridViewExtend3";
            this.dataGridViewExtend3.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend3.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewExtend3.RowHeadersWidth = 50;
            this.dataGridViewExtend3.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend3.RowTemplate.Height = 30;
            this.dataGridViewExtend3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend3.Size = new System.Drawing.Size(1105, 373);
            this.dataGridViewExtend3.TabIndex = 185;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "菜品";
            this.dataGridViewTextBoxColumn6.FillWeight = 170F;
            this.dataGridViewTextBoxColumn6.Frozen = true;
            this.dataGridViewTextBoxColumn6.HeaderText = "菜品";
            this.dataGridViewTextBoxColumn6.MaxInputLength = 100;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 64;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn10.DataPropertyName = "桌号";
            this.dataGridViewTextBoxColumn10.HeaderText = "桌号";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 64;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn11.DataPropertyName = "数量";
            this.dataGridViewTextBoxColumn11.HeaderText = "数量";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 64;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn13.DataPropertyName = "收款价格";
            this.dataGridViewTextBoxColumn13.HeaderText = "收款价格";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 94;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn14.DataPropertyName = "退款价格";
            this.dataGridViewTextBoxColumn14.HeaderText = "退款价格";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Width = 94;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn15.DataPropertyName = "退款金额";
            this.dataGridViewTextBoxColumn15.HeaderText = "退款金额";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Width = 94;
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.Color.Silver;
            this.splitter2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(348, 137);
            this.splitter2.Margin = new System.Windows.Forms.Padding(5);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(1121, 5);
            this.splitter2.TabIndex = 263;
            this.splitter2.TabStop = false;
            this.splitter2.Tag = "0";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(348, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1121, 137);
            this.tabControl1.TabIndex = 260;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridViewExtend2);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1113, 104);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "餐桌列表";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend2
            // 
            this.dataGridViewExtend2.AllowUserToAddRows = false;
            this.dataGridViewExtend2.AllowUserToDeleteRows = false;
            this.dataGridViewExtend2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewExtend2.ColumnHeadersHeight = 40;
            this.dataGridViewExtend2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn5,
            this.Col就餐人数,
            this.Column7,
            this.Col退桌,
            this.Col重开桌,
            this.Col打印账单,
            this.Col桌子ID,
            this.Colid});
            this.dataGridViewExtend2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend2.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend2.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend2.MultiSelect = false;
            this.dataGridViewExtend2.Name = "dataGridViewExtend2";
            this.dataGridViewExtend2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend2.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewExtend2.RowHeadersWidth = 50;
            this.dataGridViewExtend2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend2.RowTemplate.Height = 30;
            this.dataGridViewExtend2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend2.Size = new System.Drawing.Size(1113, 104);
            this.dataGridViewExtend2.TabIndex = 262;
            this.dataGridViewExtend2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend2_CellClick);
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "房间";
            this.dataGridViewTextBoxColumn7.Frozen = true;
            this.dataGridViewTextBoxColumn7.HeaderText = "房间";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 64;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "桌号";
            this.dataGridViewTextBoxColumn5.Frozen = true;
            this.dataGridViewTextBoxColumn5.HeaderText = "桌号";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 64;
            // 
            // Col就餐人数
            // 
            this.Col就餐人数.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col就餐人数.DataPropertyName = "就餐人数";
            this.Col就餐人数.HeaderText = "人数";
            this.Col就餐人数.Name = "Col就餐人数";
            this.Col就餐人数.ReadOnly = true;
            this.Col就餐人数.Width = 64;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column7.DataPropertyName = "状态";
            this.Column7.HeaderText = "状态";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 64;
            // 
            // Col退桌
            // 
            this.Col退桌.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col退桌.HeaderText = "退桌";
            this.Col退桌.Image = ((System.Drawing.Image)(resources.GetObject("Col退桌.Image")));
            this.Col退桌.Name = "Col退桌";
            this.Col退桌.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col退桌.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col退桌.Text = null;
            this.Col退桌.Width = 64;
            // 
            // Col重开桌
            // 
            this.Col重开桌.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col重开桌.HeaderText = "重开桌";
            this.Col重开桌.Image = ((System.Drawing.Image)(resources.GetObject("Col重开桌.Image")));
            this.Col重开桌.Name = "Col重开桌";
            this.Col重开桌.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col重开桌.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col重开桌.Text = null;
            this.Col重开桌.Width = 79;
            // 
            // Col打印账单
            // 
            this.Col打印账单.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col打印账单.HeaderText = "打印账单";
            this.Col打印账单.Image = ((System.Drawing.Image)(resources.GetObject("Col打印账单.Image")));
            this.Col打印账单.Name = "Col打印账单";
            this.Col打印账单.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col打印账单.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col打印账单.Text = null;
            this.Col打印账单.Width = 94;
            // 
            // Col桌子ID
            // 
            this.Col桌子ID.DataPropertyName = "TableID";
            this.Col桌子ID.HeaderText = "TableID";
            this.Col桌子ID.Name = "Col桌子ID";
            this.Col桌子ID.Visible = false;
            // 
            // Colid
            // 
            this.Colid.DataPropertyName = "id";
            this.Colid.HeaderText = "id";
            this.Colid.Name = "Colid";
            this.Colid.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(348, 779);
            this.panel1.TabIndex = 262;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.textBoxExtend32);
            this.panel2.Controls.Add(this.labelExtend29);
            this.panel2.Controls.Add(this.textBoxExtend31);
            this.panel2.Controls.Add(this.labelExtend28);
            this.panel2.Controls.Add(this.textBoxExtend29);
            this.panel2.Controls.Add(this.labelExtend27);
            this.panel2.Controls.Add(this.textBoxExtend16);
            this.panel2.Controls.Add(this.labelExtend20);
            this.panel2.Controls.Add(this.textBoxExtend9);
            this.panel2.Controls.Add(this.textBoxExtend8);
            this.panel2.Controls.Add(this.labelExtend14);
            this.panel2.Controls.Add(this.labelExtend15);
            this.panel2.Controls.Add(this.textBoxExtend19);
            this.panel2.Controls.Add(this.textBoxExtend18);
            this.panel2.Controls.Add(this.textBoxExtend13);
            this.panel2.Controls.Add(this.labelExtend18);
            this.panel2.Controls.Add(this.labelExtend19);
            this.panel2.Controls.Add(this.textBoxExtend17);
            this.panel2.Controls.Add(this.labelExtend8);
            this.panel2.Controls.Add(this.textBoxExtend11);
            this.panel2.Controls.Add(this.labelExtend17);
            this.panel2.Controls.Add(this.labelExtend12);
            this.panel2.Controls.Add(this.textBoxExtend12);
            this.panel2.Controls.Add(this.textBoxExtend15);
            this.panel2.Controls.Add(this.labelExtend10);
            this.panel2.Controls.Add(this.labelExtend16);
            this.panel2.Controls.Add(this.textBoxExtend14);
            this.panel2.Controls.Add(this.labelExtend13);
            this.panel2.Controls.Add(this.textBoxExtend3);
            this.panel2.Controls.Add(this.textBoxExtend4);
            this.panel2.Controls.Add(this.labelExtend4);
            this.panel2.Controls.Add(this.labelExtend5);
            this.panel2.Controls.Add(this.textBoxExtend6);
            this.panel2.Controls.Add(this.textBoxExtend7);
            this.panel2.Controls.Add(this.labelExtend6);
            this.panel2.Controls.Add(this.labelExtend7);
            this.panel2.Controls.Add(this.textBoxExtend1);
            this.panel2.Controls.Add(this.textBoxExtend2);
            this.panel2.Controls.Add(this.labelExtend2);
            this.panel2.Controls.Add(this.labelExtend3);
            this.panel2.Controls.Add(this.textBoxExtend5);
            this.panel2.Controls.Add(this.textBoxExtend10);
            this.panel2.Controls.Add(this.labelExtend11);
            this.panel2.Controls.Add(this.labelExtend1);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(348, 730);
            this.panel2.TabIndex = 259;
            // 
            // textBoxExtend29
            // 
            this.textBoxExtend29.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend29.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend29.Location = new System.Drawing.Point(84, 626);
            this.textBoxExtend29.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend29.Name = "textBoxExtend29";
            this.textBoxExtend29.ReadOnly = true;
            this.textBoxExtend29.Size = new System.Drawing.Size(242, 27);
            this.textBoxExtend29.TabIndex = 250;
            this.textBoxExtend29.TextLen = 0;
            // 
            // labelExtend27
            // 
            this.labelExtend27.AutoSize = true;
            this.labelExtend27.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend27.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelExtend27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend27.Location = new System.Drawing.Point(12, 629);
            this.labelExtend27.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend27.Name = "labelExtend27";
            this.labelExtend27.Size = new System.Drawing.Size(69, 19);
            this.labelExtend27.TabIndex = 249;
            this.labelExtend27.Text = "退菜金额";
            this.labelExtend27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend16
            // 
            this.textBoxExtend16.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend16.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend16.Location = new System.Drawing.Point(86, 364);
            this.textBoxExtend16.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend16.Multiline = true;
            this.textBoxExtend16.Name = "textBoxExtend16";
            this.textBoxExtend16.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxExtend16.Size = new System.Drawing.Size(242, 60);
            this.textBoxExtend16.TabIndex = 248;
            this.textBoxExtend16.TextLen = 0;
            // 
            // labelExtend20
            // 
            this.labelExtend20.AutoSize = true;
            this.labelExtend20.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend20.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelExtend20.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend20.Location = new System.Drawing.Point(12, 367);
            this.labelExtend20.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend20.Name = "labelExtend20";
            this.labelExtend20.Size = new System.Drawing.Size(69, 19);
            this.labelExtend20.TabIndex = 247;
            this.labelExtend20.Text = "付款信息";
            this.labelExtend20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend9
            // 
            this.textBoxExtend9.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend9.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend9.Location = new System.Drawing.Point(84, 476);
            this.textBoxExtend9.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend9.Name = "textBoxExtend9";
            this.textBoxExtend9.ReadOnly = true;
            this.textBoxExtend9.Size = new System.Drawing.Size(242, 27);
            this.textBoxExtend9.TabIndex = 233;
            this.textBoxExtend9.TextLen = 0;
            // 
            // textBoxExtend8
            // 
            this.textBoxExtend8.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend8.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend8.Location = new System.Drawing.Point(86, 328);
            this.textBoxExtend8.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend8.Multiline = true;
            this.textBoxExtend8.Name = "textBoxExtend8";
            this.textBoxExtend8.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxExtend8.Size = new System.Drawing.Size(242, 33);
            this.textBoxExtend8.TabIndex = 246;
            this.textBoxExtend8.TextLen = 0;
            // 
            // labelExtend14
            // 
            this.labelExtend14.AutoSize = true;
            this.labelExtend14.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend14.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelExtend14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend14.Location = new System.Drawing.Point(12, 659);
            this.labelExtend14.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend14.Name = "labelExtend14";
            this.labelExtend14.Size = new System.Drawing.Size(69, 19);
            this.labelExtend14.TabIndex = 223;
            this.labelExtend14.Text = "合计金额";
            this.labelExtend14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend15
            // 
            this.labelExtend15.AutoSize = true;
            this.labelExtend15.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend15.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend15.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend15.Location = new System.Drawing.Point(12, 331);
            this.labelExtend15.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend15.Name = "labelExtend15";
            this.labelExtend15.Size = new System.Drawing.Size(69, 20);
            this.labelExtend15.TabIndex = 245;
            this.labelExtend15.Text = "所有桌号";
            this.labelExtend15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend19
            // 
            this.textBoxExtend19.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend19.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend19.Location = new System.Drawing.Point(84, 685);
            this.textBoxExtend19.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend19.Name = "textBoxExtend19";
            this.textBoxExtend19.ReadOnly = true;
            this.textBoxExtend19.Size = new System.Drawing.Size(242, 27);
            this.textBoxExtend19.TabIndex = 244;
            this.textBoxExtend19.TextLen = 0;
            // 
            // textBoxExtend18
            // 
            this.textBoxExtend18.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend18.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend18.Location = new System.Drawing.Point(86, 427);
            this.textBoxExtend18.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend18.Multiline = true;
            this.textBoxExtend18.Name = "textBoxExtend18";
            this.textBoxExtend18.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxExtend18.Size = new System.Drawing.Size(242, 47);
            this.textBoxExtend18.TabIndex = 238;
            this.textBoxExtend18.TextLen = 0;
            // 
            // textBoxExtend13
            // 
            this.textBoxExtend13.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend13.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend13.Location = new System.Drawing.Point(84, 656);
            this.textBoxExtend13.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend13.Name = "textBoxExtend13";
            this.textBoxExtend13.ReadOnly = true;
            this.textBoxExtend13.Size = new System.Drawing.Size(242, 27);
            this.textBoxExtend13.TabIndex = 226;
            this.textBoxExtend13.TextLen = 0;
            // 
            // labelExtend18
            // 
            this.labelExtend18.AutoSize = true;
            this.labelExtend18.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend18.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend18.Location = new System.Drawing.Point(12, 431);
            this.labelExtend18.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend18.Name = "labelExtend18";
            this.labelExtend18.Size = new System.Drawing.Size(69, 20);
            this.labelExtend18.TabIndex = 237;
            this.labelExtend18.Text = "备注信息";
            this.labelExtend18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend19
            // 
            this.labelExtend19.AutoSize = true;
            this.labelExtend19.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend19.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelExtend19.ForeColor = System.Drawing.Color.Maroon;
            this.labelExtend19.Location = new System.Drawing.Point(12, 688);
            this.labelExtend19.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend19.Name = "labelExtend19";
            this.labelExtend19.Size = new System.Drawing.Size(69, 19);
            this.labelExtend19.TabIndex = 243;
            this.labelExtend19.Text = "已收金额";
            this.labelExtend19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend17
            // 
            this.textBoxExtend17.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend17.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend17.Location = new System.Drawing.Point(86, 92);
            this.textBoxExtend17.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend17.Name = "textBoxExtend17";
            this.textBoxExtend17.ReadOnly = true;
            this.textBoxExtend17.Size = new System.Drawing.Size(242, 27);
            this.textBoxExtend17.TabIndex = 236;
            this.textBoxExtend17.TextLen = 0;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend8.Location = new System.Drawing.Point(12, 479);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(69, 19);
            this.labelExtend8.TabIndex = 232;
            this.labelExtend8.Text = "应收金额";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend11
            // 
            this.textBoxExtend11.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend11.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend11.Location = new System.Drawing.Point(84, 506);
            this.textBoxExtend11.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend11.Name = "textBoxExtend11";
            this.textBoxExtend11.ReadOnly = true;
            this.textBoxExtend11.Size = new System.Drawing.Size(242, 27);
            this.textBoxExtend11.TabIndex = 240;
            this.textBoxExtend11.TextLen = 0;
            // 
            // labelExtend17
            // 
            this.labelExtend17.AutoSize = true;
            this.labelExtend17.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend17.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend17.Location = new System.Drawing.Point(12, 95);
            this.labelExtend17.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend17.Name = "labelExtend17";
            this.labelExtend17.Size = new System.Drawing.Size(69, 20);
            this.labelExtend17.TabIndex = 235;
            this.labelExtend17.Text = "优惠审批";
            this.labelExtend17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend12
            // 
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelExtend12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend12.Location = new System.Drawing.Point(12, 509);
            this.labelExtend12.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new System.Drawing.Size(69, 19);
            this.labelExtend12.TabIndex = 239;
            this.labelExtend12.Text = "赠送金额";
            this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend12
            // 
            this.textBoxExtend12.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend12.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend12.Location = new System.Drawing.Point(86, 239);
            this.textBoxExtend12.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend12.Name = "textBoxExtend12";
            this.textBoxExtend12.ReadOnly = true;
            this.textBoxExtend12.Size = new System.Drawing.Size(242, 27);
            this.textBoxExtend12.TabIndex = 229;
            this.textBoxExtend12.TextLen = 0;
            // 
            // textBoxExtend15
            // 
            this.textBoxExtend15.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend15.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend15.Location = new System.Drawing.Point(84, 536);
            this.textBoxExtend15.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend15.Name = "textBoxExtend15";
            this.textBoxExtend15.ReadOnly = true;
            this.textBoxExtend15.Size = new System.Drawing.Size(242, 27);
            this.textBoxExtend15.TabIndex = 222;
            this.textBoxExtend15.TextLen = 0;
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend10.Location = new System.Drawing.Point(12, 242);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(69, 20);
            this.labelExtend10.TabIndex = 228;
            this.labelExtend10.Text = "餐桌数量";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend16
            // 
            this.labelExtend16.AutoSize = true;
            this.labelExtend16.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend16.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend16.Location = new System.Drawing.Point(12, 539);
            this.labelExtend16.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend16.Name = "labelExtend16";
            this.labelExtend16.Size = new System.Drawing.Size(69, 20);
            this.labelExtend16.TabIndex = 219;
            this.labelExtend16.Text = "结账优惠";
            this.labelExtend16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend14
            // 
            this.textBoxExtend14.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend14.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend14.Location = new System.Drawing.Point(86, 62);
            this.textBoxExtend14.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend14.Name = "textBoxExtend14";
            this.textBoxExtend14.ReadOnly = true;
            this.textBoxExtend14.Size = new System.Drawing.Size(242, 27);
            this.textBoxExtend14.TabIndex = 225;
            this.textBoxExtend14.TextLen = 0;
            // 
            // labelExtend13
            // 
            this.labelExtend13.AutoSize = true;
            this.labelExtend13.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend13.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend13.Location = new System.Drawing.Point(12, 65);
            this.labelExtend13.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend13.Name = "labelExtend13";
            this.labelExtend13.Size = new System.Drawing.Size(69, 20);
            this.labelExtend13.TabIndex = 224;
            this.labelExtend13.Text = "就餐人数";
            this.labelExtend13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend3.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend3.Location = new System.Drawing.Point(86, 298);
            this.textBoxExtend3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.ReadOnly = true;
            this.textBoxExtend3.Size = new System.Drawing.Size(242, 27);
            this.textBoxExtend3.TabIndex = 218;
            this.textBoxExtend3.TextLen = 0;
            // 
            // textBoxExtend4
            // 
            this.textBoxExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend4.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend4.Location = new System.Drawing.Point(86, 122);
            this.textBoxExtend4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend4.Name = "textBoxExtend4";
            this.textBoxExtend4.ReadOnly = true;
            this.textBoxExtend4.Size = new System.Drawing.Size(242, 27);
            this.textBoxExtend4.TabIndex = 217;
            this.textBoxExtend4.TextLen = 0;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend4.Location = new System.Drawing.Point(12, 125);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(69, 20);
            this.labelExtend4.TabIndex = 216;
            this.labelExtend4.Text = "开桌时间";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend5.Location = new System.Drawing.Point(12, 301);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(69, 20);
            this.labelExtend5.TabIndex = 215;
            this.labelExtend5.Text = "完结时间";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend6
            // 
            this.textBoxExtend6.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend6.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend6.Location = new System.Drawing.Point(86, 269);
            this.textBoxExtend6.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend6.Name = "textBoxExtend6";
            this.textBoxExtend6.ReadOnly = true;
            this.textBoxExtend6.Size = new System.Drawing.Size(242, 27);
            this.textBoxExtend6.TabIndex = 214;
            this.textBoxExtend6.TextLen = 0;
            // 
            // textBoxExtend7
            // 
            this.textBoxExtend7.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend7.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend7.Location = new System.Drawing.Point(86, 151);
            this.textBoxExtend7.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend7.Name = "textBoxExtend7";
            this.textBoxExtend7.ReadOnly = true;
            this.textBoxExtend7.Size = new System.Drawing.Size(242, 27);
            this.textBoxExtend7.TabIndex = 213;
            this.textBoxExtend7.TextLen = 0;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend6.Location = new System.Drawing.Point(12, 154);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(69, 20);
            this.labelExtend6.TabIndex = 212;
            this.labelExtend6.Text = "就餐状态";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend7.Location = new System.Drawing.Point(12, 272);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(69, 20);
            this.labelExtend7.TabIndex = 211;
            this.labelExtend7.Text = "预订时间";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend1.Location = new System.Drawing.Point(86, 210);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.ReadOnly = true;
            this.textBoxExtend1.Size = new System.Drawing.Size(242, 27);
            this.textBoxExtend1.TabIndex = 210;
            this.textBoxExtend1.TextLen = 0;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend2.Location = new System.Drawing.Point(86, 33);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.ReadOnly = true;
            this.textBoxExtend2.Size = new System.Drawing.Size(242, 27);
            this.textBoxExtend2.TabIndex = 209;
            this.textBoxExtend2.TextLen = 0;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend2.Location = new System.Drawing.Point(12, 36);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(69, 20);
            this.labelExtend2.TabIndex = 208;
            this.labelExtend2.Text = "联系姓名";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend3.Location = new System.Drawing.Point(12, 213);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(69, 20);
            this.labelExtend3.TabIndex = 207;
            this.labelExtend3.Text = "手机号码";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend5
            // 
            this.textBoxExtend5.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend5.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend5.Location = new System.Drawing.Point(86, 181);
            this.textBoxExtend5.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend5.Name = "textBoxExtend5";
            this.textBoxExtend5.ReadOnly = true;
            this.textBoxExtend5.Size = new System.Drawing.Size(242, 27);
            this.textBoxExtend5.TabIndex = 206;
            this.textBoxExtend5.TextLen = 0;
            // 
            // textBoxExtend10
            // 
            this.textBoxExtend10.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend10.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend10.Location = new System.Drawing.Point(86, 4);
            this.textBoxExtend10.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend10.Name = "textBoxExtend10";
            this.textBoxExtend10.ReadOnly = true;
            this.textBoxExtend10.Size = new System.Drawing.Size(242, 27);
            this.textBoxExtend10.TabIndex = 202;
            this.textBoxExtend10.TextLen = 0;
            // 
            // labelExtend11
            // 
            this.labelExtend11.AutoSize = true;
            this.labelExtend11.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend11.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend11.Location = new System.Drawing.Point(12, 7);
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
            this.labelExtend1.Location = new System.Drawing.Point(12, 184);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(69, 20);
            this.labelExtend1.TabIndex = 113;
            this.labelExtend1.Text = "就餐类型";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(-1253, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(49, 41);
            this.pictureBox1.TabIndex = 112;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.LightBlue;
            this.panel4.Controls.Add(this.Edt合计);
            this.panel4.Controls.Add(this.labelExtend22);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 730);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(348, 49);
            this.panel4.TabIndex = 261;
            // 
            // Edt合计
            // 
            this.Edt合计.BackColor = System.Drawing.SystemColors.Window;
            this.Edt合计.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Edt合计.Location = new System.Drawing.Point(147, 3);
            this.Edt合计.Margin = new System.Windows.Forms.Padding(4);
            this.Edt合计.Name = "Edt合计";
            this.Edt合计.ReadOnly = true;
            this.Edt合计.Size = new System.Drawing.Size(179, 39);
            this.Edt合计.TabIndex = 81;
            this.Edt合计.TextLen = 0;
            // 
            // labelExtend22
            // 
            this.labelExtend22.AutoSize = true;
            this.labelExtend22.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend22.Font = new System.Drawing.Font("微软雅黑", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend22.Location = new System.Drawing.Point(3, 6);
            this.labelExtend22.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend22.Name = "labelExtend22";
            this.labelExtend22.Size = new System.Drawing.Size(140, 33);
            this.labelExtend22.TabIndex = 80;
            this.labelExtend22.Text = "待收款金额";
            this.labelExtend22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.结账收款ToolStripMenuItem,
            this.打印账单ToolStripMenuItem,
            this.加桌ToolStripMenuItem,
            this.取消订单ToolStripMenuItem,
            this.刷新ToolStripMenuItem,
            this.btnCancel});
            this.menuStrip1.Location = new System.Drawing.Point(0, 779);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1469, 35);
            this.menuStrip1.TabIndex = 258;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 结账收款ToolStripMenuItem
            // 
            this.结账收款ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.money;
            this.结账收款ToolStripMenuItem.Name = "结账收款ToolStripMenuItem";
            this.结账收款ToolStripMenuItem.Size = new System.Drawing.Size(120, 31);
            this.结账收款ToolStripMenuItem.Text = "结账收款";
            this.结账收款ToolStripMenuItem.Click += new System.EventHandler(this.buttonExtend2_Click);
            // 
            // 打印账单ToolStripMenuItem
            // 
            this.打印账单ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.print;
            this.打印账单ToolStripMenuItem.Name = "打印账单ToolStripMenuItem";
            this.打印账单ToolStripMenuItem.Size = new System.Drawing.Size(120, 31);
            this.打印账单ToolStripMenuItem.Text = "打印账单";
            this.打印账单ToolStripMenuItem.Click += new System.EventHandler(this.打印账单ToolStripMenuItem_Click);
            // 
            // 加桌ToolStripMenuItem
            // 
            this.加桌ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.add;
            this.加桌ToolStripMenuItem.Name = "加桌ToolStripMenuItem";
            this.加桌ToolStripMenuItem.Size = new System.Drawing.Size(80, 31);
            this.加桌ToolStripMenuItem.Text = "加桌";
            this.加桌ToolStripMenuItem.Visible = false;
            // 
            // 取消订单ToolStripMenuItem
            // 
            this.取消订单ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.Cancel1;
            this.取消订单ToolStripMenuItem.Name = "取消订单ToolStripMenuItem";
            this.取消订单ToolStripMenuItem.Size = new System.Drawing.Size(80, 31);
            this.取消订单ToolStripMenuItem.Text = "退单";
            this.取消订单ToolStripMenuItem.Click += new System.EventHandler(this.取消订单ToolStripMenuItem_Click);
            // 
            // 刷新ToolStripMenuItem
            // 
            this.刷新ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.刷新ToolStripMenuItem.Name = "刷新ToolStripMenuItem";
            this.刷新ToolStripMenuItem.Size = new System.Drawing.Size(80, 31);
            this.刷新ToolStripMenuItem.Text = "刷新";
            this.刷新ToolStripMenuItem.Click += new System.EventHandler(this.刷新ToolStripMenuItem_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::DotNet.WinForm.Properties.Resources.Exit;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(124, 31);
            this.btnCancel.Text = "返回(Esc)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // textBoxExtend31
            // 
            this.textBoxExtend31.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend31.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend31.Location = new System.Drawing.Point(84, 566);
            this.textBoxExtend31.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend31.Name = "textBoxExtend31";
            this.textBoxExtend31.ReadOnly = true;
            this.textBoxExtend31.Size = new System.Drawing.Size(242, 27);
            this.textBoxExtend31.TabIndex = 252;
            this.textBoxExtend31.TextLen = 0;
            // 
            // labelExtend28
            // 
            this.labelExtend28.AutoSize = true;
            this.labelExtend28.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend28.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend28.Location = new System.Drawing.Point(12, 569);
            this.labelExtend28.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend28.Name = "labelExtend28";
            this.labelExtend28.Size = new System.Drawing.Size(69, 20);
            this.labelExtend28.TabIndex = 251;
            this.labelExtend28.Text = "已退优惠";
            this.labelExtend28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend32
            // 
            this.textBoxExtend32.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend32.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend32.Location = new System.Drawing.Point(84, 596);
            this.textBoxExtend32.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend32.Name = "textBoxExtend32";
            this.textBoxExtend32.ReadOnly = true;
            this.textBoxExtend32.Size = new System.Drawing.Size(242, 27);
            this.textBoxExtend32.TabIndex = 254;
            this.textBoxExtend32.TextLen = 0;
            // 
            // labelExtend29
            // 
            this.labelExtend29.AutoSize = true;
            this.labelExtend29.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend29.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelExtend29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend29.Location = new System.Drawing.Point(12, 599);
            this.labelExtend29.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend29.Name = "labelExtend29";
            this.labelExtend29.Size = new System.Drawing.Size(69, 19);
            this.labelExtend29.TabIndex = 253;
            this.labelExtend29.Text = "合计优惠";
            this.labelExtend29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Col明细ID
            // 
            this.Col明细ID.DataPropertyName = "id";
            this.Col明细ID.Frozen = true;
            this.Col明细ID.HeaderText = "id";
            this.Col明细ID.Name = "Col明细ID";
            this.Col明细ID.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "菜品";
            this.dataGridViewTextBoxColumn1.FillWeight = 170F;
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "菜品";
            this.dataGridViewTextBoxColumn1.MaxInputLength = 100;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 64;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "赠送";
            this.dataGridViewTextBoxColumn2.HeaderText = "赠送";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 64;
            // 
            // Column9
            // 
            this.Column9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column9.DataPropertyName = "房间";
            this.Column9.HeaderText = "房间";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 64;
            // 
            // Column11
            // 
            this.Column11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column11.DataPropertyName = "桌号";
            this.Column11.HeaderText = "桌号";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Width = 64;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "数量";
            this.dataGridViewTextBoxColumn3.HeaderText = "数量";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 64;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column6.DataPropertyName = "已退数量";
            this.Column6.HeaderText = "已退数量";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 94;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.DataPropertyName = "价格";
            this.Column2.HeaderText = "价格";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 64;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column3.DataPropertyName = "应收";
            this.Column3.HeaderText = "应收";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 64;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column4.DataPropertyName = "优惠";
            this.Column4.HeaderText = "结账优惠";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 94;
            // 
            // Column15
            // 
            this.Column15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column15.DataPropertyName = "已退优惠";
            this.Column15.HeaderText = "已退优惠";
            this.Column15.Name = "Column15";
            this.Column15.Width = 94;
            // 
            // Column16
            // 
            this.Column16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column16.DataPropertyName = "合计优惠";
            this.Column16.HeaderText = "合计优惠";
            this.Column16.Name = "Column16";
            this.Column16.Width = 94;
            // 
            // Column12
            // 
            this.Column12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column12.DataPropertyName = "赠送金额";
            this.Column12.HeaderText = "赠送";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Width = 64;
            // 
            // Column13
            // 
            this.Column13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column13.DataPropertyName = "退菜金额";
            this.Column13.HeaderText = "退菜金额";
            this.Column13.Name = "Column13";
            this.Column13.Width = 94;
            // 
            // Column10
            // 
            this.Column10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column10.DataPropertyName = "合计";
            this.Column10.HeaderText = "合计";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 64;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "已结账";
            this.Column1.HeaderText = "已结账";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 79;
            // 
            // Column14
            // 
            this.Column14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column14.DataPropertyName = "结账单号";
            this.Column14.HeaderText = "结账单号";
            this.Column14.Name = "Column14";
            this.Column14.Width = 94;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column5.DataPropertyName = "打包";
            this.Column5.HeaderText = "打包";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 64;
            // 
            // Column8
            // 
            this.Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column8.DataPropertyName = "备注";
            this.Column8.HeaderText = "备注";
            this.Column8.Name = "Column8";
            this.Column8.Width = 64;
            // 
            // Frm点餐账单管理
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1469, 814);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.MinimizeBox = false;
            this.Name = "Frm点餐账单管理";
            this.Text = "点餐账单管理";
            this.tabControl2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend4)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabControl3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btnCancel;
        private System.Windows.Forms.Panel panel2;
        private TextBoxExtend textBoxExtend5;
        private TextBoxExtend textBoxExtend10;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend11;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private TextBoxExtend textBoxExtend18;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend18;
        private TextBoxExtend textBoxExtend17;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend17;
        private TextBoxExtend textBoxExtend9;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend8;
        private TextBoxExtend textBoxExtend12;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend10;
        private TextBoxExtend textBoxExtend13;
        private TextBoxExtend textBoxExtend14;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend13;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend14;
        private TextBoxExtend textBoxExtend15;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend16;
        private TextBoxExtend textBoxExtend3;
        private TextBoxExtend textBoxExtend4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend5;
        private TextBoxExtend textBoxExtend6;
        private TextBoxExtend textBoxExtend7;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend6;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
        private TextBoxExtend textBoxExtend1;
        private TextBoxExtend textBoxExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage1;
        private DataGridViewExtend dataGridViewExtend1;
        private DataGridViewExtend dataGridViewExtend2;
        private TextBoxExtend textBoxExtend11;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend12;
        private System.Windows.Forms.ToolStripMenuItem 取消订单ToolStripMenuItem;
        private System.Windows.Forms.Panel panel4;
        private TextBoxExtend Edt合计;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend22;
        private TextBoxExtend textBoxExtend19;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend19;
        private System.Windows.Forms.ToolStripMenuItem 结账收款ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打印账单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 加桌ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 刷新ToolStripMenuItem;
        private System.Windows.Forms.Panel panel7;
        private ButtonExtend buttonExtend4;
        private System.Windows.Forms.ComboBox comboBox1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col就餐人数;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col退桌;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col重开桌;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col打印账单;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col桌子ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colid;
        private TextBoxExtend textBoxExtend16;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend20;
        private TextBoxExtend textBoxExtend8;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend15;
        private TextBoxExtend textBoxExtend20;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend21;
        private System.Windows.Forms.Panel panel3;
        private TextBoxExtend textBoxExtend27;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend32;
        private TextBoxExtend textBoxExtend28;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend33;
        private TextBoxExtend textBoxExtend26;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend31;
        private TextBoxExtend textBoxExtend21;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend30;
        private TextBoxExtend textBoxExtend22;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend23;
        private TextBoxExtend textBoxExtend23;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend24;
        private TextBoxExtend textBoxExtend24;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend25;
        private TextBoxExtend textBoxExtend25;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend26;
        private TextBoxExtend textBoxExtend30;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend35;
        private ButtonExtend buttonExtend1;
        private TextBoxExtend textBoxExtend29;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend27;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage4;
        private DataGridViewExtend dataGridViewExtend3;
        private DataGridViewExtend dataGridViewExtend4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col退票单号;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCreateon;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col支付商户单号;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col移动支付ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col编号;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col完成退款;
        private System.Windows.Forms.Panel panel5;
        private ButtonExtend buttonExtend3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private TextBoxExtend textBoxExtend32;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend29;
        private TextBoxExtend textBoxExtend31;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend28;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col明细ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
    }
}
