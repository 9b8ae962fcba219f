namespace DotNet.WinForm
{
    partial class FrmOnlineCancelOrderBuildOfflineMsg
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.Edt票类名称 = new TextBoxExtend();
            this.labelExtend18 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend1 = new DataGridViewExtend();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonExtend8 = new ButtonExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.Col选择 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col电子票 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col明细id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col退款金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Edt票类名称);
            this.panel1.Controls.Add(this.labelExtend18);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(793, 44);
            this.panel1.TabIndex = 0;
            // 
            // Edt票类名称
            // 
            this.Edt票类名称.BackColor = System.Drawing.SystemColors.Window;
            this.Edt票类名称.Enabled = false;
            this.Edt票类名称.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt票类名称.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt票类名称.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Edt票类名称.Location = new System.Drawing.Point(101, 7);
            this.Edt票类名称.Margin = new System.Windows.Forms.Padding(4);
            this.Edt票类名称.Name = "Edt票类名称";
            this.Edt票类名称.Size = new System.Drawing.Size(396, 31);
            this.Edt票类名称.TabIndex = 188;
            this.Edt票类名称.TextLen = 0;
            // 
            // labelExtend18
            // 
            this.labelExtend18.AutoSize = true;
            this.labelExtend18.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend18.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend18.Location = new System.Drawing.Point(7, 10);
            this.labelExtend18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend18.Name = "labelExtend18";
            this.labelExtend18.Size = new System.Drawing.Size(70, 25);
            this.labelExtend18.TabIndex = 187;
            this.labelExtend18.Text = "订单ID";
            this.labelExtend18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.comboBox1);
            this.panel2.Controls.Add(this.labelExtend3);
            this.panel2.Controls.Add(this.labelExtend2);
            this.panel2.Controls.Add(this.dateTimePicker1);
            this.panel2.Controls.Add(this.labelExtend1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 44);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(793, 71);
            this.panel2.TabIndex = 1;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.Color.Red;
            this.labelExtend2.Location = new System.Drawing.Point(12, 40);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(544, 25);
            this.labelExtend2.TabIndex = 189;
            this.labelExtend2.Text = "注：必须选择与线上退票一致的退票时间、退款方式、退款金额";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(102, 5);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(300, 32);
            this.dateTimePicker1.TabIndex = 188;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(7, 10);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(88, 25);
            this.labelExtend1.TabIndex = 187;
            this.labelExtend1.Text = "退票时间";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 115);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(793, 226);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridViewExtend1);
            this.tabPage1.Location = new System.Drawing.Point(4, 34);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(785, 188);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "未退票门票";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend1
            // 
            this.dataGridViewExtend1.AllowUserToAddRows = false;
            this.dataGridViewExtend1.AllowUserToDeleteRows = false;
            this.dataGridViewExtend1.BackgroundColor = System.Drawing.Color.FromArgb(253, 253, 253);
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
            this.Col选择,
            this.col电子票,
            this.Col明细id,
            this.dataGridViewTextBoxColumn3,
            this.Col退款金额});
            this.dataGridViewExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend1.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend1.Location = new System.Drawing.Point(0, 0);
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
            this.dataGridViewExtend1.Size = new System.Drawing.Size(785, 188);
            this.dataGridViewExtend1.TabIndex = 106;
            this.dataGridViewExtend1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend1_CellContentClick);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.buttonExtend8);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 341);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(793, 44);
            this.panel3.TabIndex = 3;
            // 
            // buttonExtend8
            // 
            this.buttonExtend8.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend8.FlatAppearance.BorderSize = 2;
            this.buttonExtend8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend8.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.buttonExtend8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend8.Location = new System.Drawing.Point(7, 3);
            this.buttonExtend8.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend8.Name = "buttonExtend8";
            this.buttonExtend8.Size = new System.Drawing.Size(125, 35);
            this.buttonExtend8.TabIndex = 185;
            this.buttonExtend8.Text = "确认退票";
            this.buttonExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend8.UseVisualStyleBackColor = true;
            this.buttonExtend8.Click += new System.EventHandler(this.buttonExtend8_Click);
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend3.Location = new System.Drawing.Point(409, 9);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(88, 25);
            this.labelExtend3.TabIndex = 190;
            this.labelExtend3.Text = "退票方式";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(504, 6);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(262, 33);
            this.comboBox1.TabIndex = 191;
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
            this.Col选择.Width = 75;
            // 
            // col电子票
            // 
            this.col电子票.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.col电子票.DataPropertyName = "code";
            this.col电子票.HeaderText = "电子票号";
            this.col电子票.Name = "col电子票";
            this.col电子票.Width = 113;
            // 
            // Col明细id
            // 
            this.Col明细id.DataPropertyName = "明细id";
            this.Col明细id.HeaderText = "明细id";
            this.Col明细id.Name = "Col明细id";
            this.Col明细id.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "name";
            this.dataGridViewTextBoxColumn3.HeaderText = "商品名称";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 113;
            // 
            // Col退款金额
            // 
            this.Col退款金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col退款金额.DataPropertyName = "退款金额";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Col退款金额.DefaultCellStyle = dataGridViewCellStyle3;
            this.Col退款金额.HeaderText = "退款金额";
            this.Col退款金额.Name = "Col退款金额";
            this.Col退款金额.Width = 113;
            // 
            // FrmOnlineCancelOrderBuildOfflineMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 385);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOnlineCancelOrderBuildOfflineMsg";
            this.Text = "线上已退票订单补录线下退票信息";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private TextBoxExtend Edt票类名称;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend18;
        private System.Windows.Forms.Panel panel2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private DataGridViewExtend dataGridViewExtend1;
        private System.Windows.Forms.Panel panel3;
        private ButtonExtend buttonExtend8;
        private System.Windows.Forms.ComboBox comboBox1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col选择;
        private System.Windows.Forms.DataGridViewTextBoxColumn col电子票;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col明细id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col退款金额;
    }
}
