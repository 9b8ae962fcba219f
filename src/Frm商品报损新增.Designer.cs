using DotNet.WinForm.CommonModule.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;

namespace DotNet.WinForm
{
    partial class Frm商品报损新增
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm商品报损新增));
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFresh = new System.Windows.Forms.ToolStripMenuItem();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend3 = new DataGridViewExtend();
            this.Colid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col选择 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.buttonExtend5 = new ButtonExtend();
            this.labelExtend20 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.edtPy = new TextBoxExtend();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Edt商品条码 = new System.Windows.Forms.TextBox();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.buttonExtend1 = new ButtonExtend();
            this.dataGridViewExtend1 = new DataGridViewExtend();
            this.Col商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col报损数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col库存ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col移除 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.labelExtend3);
            this.panel1.Controls.Add(this.labelExtend1);
            this.panel1.Controls.Add(this.textBox4);
            this.panel1.Controls.Add(this.labelExtend4);
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.labelExtend2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(336, 533);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(960, 109);
            this.panel1.TabIndex = 162;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(235, 5);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(69, 20);
            this.labelExtend1.TabIndex = 226;
            this.labelExtend1.Text = "报损门店";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(79, 33);
            this.textBox4.Multiline = true;
            this.textBox4.Name = "textBox4";
            this.textBox4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox4.Size = new System.Drawing.Size(661, 64);
            this.textBox4.TabIndex = 224;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend4.Location = new System.Drawing.Point(7, 36);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(69, 20);
            this.labelExtend4.TabIndex = 225;
            this.labelExtend4.Text = "备注信息";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox2
            // 
            this.textBox2.Enabled = false;
            this.textBox2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox2.Location = new System.Drawing.Point(80, 2);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(149, 27);
            this.textBox2.TabIndex = 220;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend2.Location = new System.Drawing.Point(8, 5);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(69, 20);
            this.labelExtend2.TabIndex = 221;
            this.labelExtend2.Text = "报损数量";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnFresh});
            this.menuStrip1.Location = new System.Drawing.Point(336, 642);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(960, 35);
            this.menuStrip1.TabIndex = 160;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::DotNet.WinForm.Properties.Resources.OK;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(109, 31);
            this.btnAdd.Text = "确定(+)";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnFresh
            // 
            this.btnFresh.Image = global::DotNet.WinForm.Properties.Resources.Cancel1;
            this.btnFresh.Name = "btnFresh";
            this.btnFresh.Size = new System.Drawing.Size(124, 31);
            this.btnFresh.Text = "取消(Esc)";
            this.btnFresh.Click += new System.EventHandler(this.btnFresh_Click);
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(336, 677);
            this.panel4.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.tabControl3);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(336, 677);
            this.panel2.TabIndex = 223;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage3);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(0, 74);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(334, 601);
            this.tabControl3.TabIndex = 226;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridViewExtend3);
            this.tabPage3.Controls.Add(this.panel5);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(326, 568);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "拼音搜索录入";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend3
            // 
            this.dataGridViewExtend3.AllowUserToAddRows = false;
            this.dataGridViewExtend3.AllowUserToDeleteRows = false;
            this.dataGridViewExtend3.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewExtend3.ColumnHeadersHeight = 40;
            this.dataGridViewExtend3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Colid,
            this.Col选择,
            this.dataGridViewTextBoxColumn5});
            this.dataGridViewExtend3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend3.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend3.Location = new System.Drawing.Point(0, 37);
            this.dataGridViewExtend3.MultiSelect = false;
            this.dataGridViewExtend3.Name = "dataGridViewExtend3";
            this.dataGridViewExtend3.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend3.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewExtend3.RowHeadersVisible = false;
            this.dataGridViewExtend3.RowHeadersWidth = 50;
            this.dataGridViewExtend3.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend3.RowTemplate.Height = 30;
            this.dataGridViewExtend3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend3.Size = new System.Drawing.Size(326, 531);
            this.dataGridViewExtend3.TabIndex = 159;
            this.dataGridViewExtend3.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend3_CellClick);
            // 
            // Colid
            // 
            this.Colid.DataPropertyName = "id";
            this.Colid.HeaderText = "id";
            this.Colid.Name = "Colid";
            this.Colid.Visible = false;
            // 
            // Col选择
            // 
            this.Col选择.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col选择.DataPropertyName = "选择";
            this.Col选择.FalseValue = "0";
            this.Col选择.HeaderText = "选择";
            this.Col选择.Name = "Col选择";
            this.Col选择.ReadOnly = true;
            this.Col选择.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col选择.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col选择.TrueValue = "1";
            this.Col选择.Width = 64;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "商品名称";
            this.dataGridViewTextBoxColumn5.FillWeight = 170F;
            this.dataGridViewTextBoxColumn5.HeaderText = "商品名称";
            this.dataGridViewTextBoxColumn5.MaxInputLength = 100;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 94;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel5.Controls.Add(this.buttonExtend5);
            this.panel5.Controls.Add(this.labelExtend20);
            this.panel5.Controls.Add(this.edtPy);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(326, 37);
            this.panel5.TabIndex = 0;
            // 
            // buttonExtend5
            // 
            this.buttonExtend5.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend5.FlatAppearance.BorderSize = 2;
            this.buttonExtend5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtend5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend5.Location = new System.Drawing.Point(215, 3);
            this.buttonExtend5.Name = "buttonExtend5";
            this.buttonExtend5.Size = new System.Drawing.Size(72, 31);
            this.buttonExtend5.TabIndex = 223;
            this.buttonExtend5.Text = "清空";
            this.buttonExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend5.UseVisualStyleBackColor = true;
            this.buttonExtend5.Click += new System.EventHandler(this.buttonExtend5_Click);
            // 
            // labelExtend20
            // 
            this.labelExtend20.AutoSize = true;
            this.labelExtend20.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend20.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend20.Location = new System.Drawing.Point(5, 9);
            this.labelExtend20.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend20.Name = "labelExtend20";
            this.labelExtend20.Size = new System.Drawing.Size(69, 20);
            this.labelExtend20.TabIndex = 87;
            this.labelExtend20.Text = "检索拼音";
            this.labelExtend20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edtPy
            // 
            this.edtPy.BackColor = System.Drawing.SystemColors.Window;
            this.edtPy.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.edtPy.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.edtPy.Location = new System.Drawing.Point(79, 5);
            this.edtPy.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.edtPy.Name = "edtPy";
            this.edtPy.Size = new System.Drawing.Size(135, 27);
            this.edtPy.TabIndex = 88;
            this.edtPy.TextLen = 0;
            this.edtPy.TextChanged += new System.EventHandler(this.edtPy_TextChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.Edt商品条码);
            this.panel3.Controls.Add(this.labelExtend5);
            this.panel3.Controls.Add(this.buttonExtend1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(334, 74);
            this.panel3.TabIndex = 227;
            // 
            // Edt商品条码
            // 
            this.Edt商品条码.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Edt商品条码.Location = new System.Drawing.Point(79, 4);
            this.Edt商品条码.Name = "Edt商品条码";
            this.Edt商品条码.Size = new System.Drawing.Size(245, 27);
            this.Edt商品条码.TabIndex = 0;
            this.Edt商品条码.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Edt商品条码_KeyPress);
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend5.Location = new System.Drawing.Point(5, 7);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(69, 20);
            this.labelExtend5.TabIndex = 219;
            this.labelExtend5.Text = "扫码录入";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.SelectAll;
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(107, 36);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(144, 31);
            this.buttonExtend1.TabIndex = 222;
            this.buttonExtend1.Text = "商品档案录入";
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = true;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend2_Click);
            // 
            // dataGridViewExtend1
            // 
            this.dataGridViewExtend1.AllowUserToAddRows = false;
            this.dataGridViewExtend1.AllowUserToDeleteRows = false;
            this.dataGridViewExtend1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewExtend1.ColumnHeadersHeight = 40;
            this.dataGridViewExtend1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col商品ID,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.Col报损数量,
            this.Col备注,
            this.Col库存ID,
            this.Col移除});
            this.dataGridViewExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewExtend1.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend1.Location = new System.Drawing.Point(336, 0);
            this.dataGridViewExtend1.MultiSelect = false;
            this.dataGridViewExtend1.Name = "dataGridViewExtend1";
            this.dataGridViewExtend1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewExtend1.RowHeadersWidth = 50;
            this.dataGridViewExtend1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend1.RowTemplate.Height = 30;
            this.dataGridViewExtend1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewExtend1.Size = new System.Drawing.Size(960, 533);
            this.dataGridViewExtend1.TabIndex = 161;
            this.dataGridViewExtend1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend1_CellClick);
            this.dataGridViewExtend1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend1_CellValueChanged);
            this.dataGridViewExtend1.MouseLeave += new System.EventHandler(this.dataGridViewExtend1_MouseLeave);
            // 
            // Col商品ID
            // 
            this.Col商品ID.Frozen = true;
            this.Col商品ID.HeaderText = "Column1";
            this.Col商品ID.Name = "Col商品ID";
            this.Col商品ID.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "商品名称";
            this.dataGridViewTextBoxColumn2.FillWeight = 170F;
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "商品名称";
            this.dataGridViewTextBoxColumn2.MaxInputLength = 100;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 94;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "商品条码";
            this.dataGridViewTextBoxColumn3.HeaderText = "商品条码";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 94;
            // 
            // Col报损数量
            // 
            this.Col报损数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col报损数量.DataPropertyName = "报损数量";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Col报损数量.DefaultCellStyle = dataGridViewCellStyle5;
            this.Col报损数量.HeaderText = "报损数量(点击编辑)";
            this.Col报损数量.Name = "Col报损数量";
            this.Col报损数量.Width = 164;
            // 
            // Col备注
            // 
            this.Col备注.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Col备注.DefaultCellStyle = dataGridViewCellStyle6;
            this.Col备注.HeaderText = "备注(点击编辑)";
            this.Col备注.Name = "Col备注";
            this.Col备注.Width = 134;
            // 
            // Col库存ID
            // 
            this.Col库存ID.HeaderText = "库存ID";
            this.Col库存ID.Name = "Col库存ID";
            this.Col库存ID.Visible = false;
            // 
            // Col移除
            // 
            this.Col移除.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col移除.HeaderText = "移除";
            this.Col移除.Image = ((System.Drawing.Image)(resources.GetObject("Col移除.Image")));
            this.Col移除.Name = "Col移除";
            this.Col移除.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col移除.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col移除.Text = null;
            this.Col移除.Width = 64;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelExtend3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelExtend3.Location = new System.Drawing.Point(312, 6);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(69, 19);
            this.labelExtend3.TabIndex = 227;
            this.labelExtend3.Text = "报损门店";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Frm商品报损新增
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1296, 677);
            this.Controls.Add(this.dataGridViewExtend1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm商品报损新增";
            this.Text = "商品报损新增";
            this.Activated += new System.EventHandler(this.Frm商品盘点新增_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm商品盘点新增_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox Edt商品条码;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btnAdd;
        private System.Windows.Forms.ToolStripMenuItem btnFresh;
        private DataGridViewExtend dataGridViewExtend1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private System.Windows.Forms.TextBox textBox2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage3;
        private DataGridViewExtend dataGridViewExtend3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colid;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col选择;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.Panel panel5;
        private ButtonExtend buttonExtend5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend20;
        private TextBoxExtend edtPy;
        private ButtonExtend buttonExtend1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col报损数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col库存ID;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col移除;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
    }
}
