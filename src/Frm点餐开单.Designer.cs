namespace DotNet.WinForm
{
    partial class Frm点餐开单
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm点餐开单));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.btnPay = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBoxExtend10 = new TextBoxExtend();
            this.labelExtend11 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Grd开桌 = new DataGridViewExtend();
            this.Col桌子ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col桌子编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col房间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col茶位费 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col茶位费价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col就餐人数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col茶位费合计 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col茶位费ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBoxExtend4 = new TextBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend3 = new TextBoxExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend2 = new TextBoxExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend1 = new TextBoxExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.menuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grd开桌)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPay,
            this.btnCancel});
            this.menuStrip1.Location = new System.Drawing.Point(0, 517);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(688, 35);
            this.menuStrip1.TabIndex = 258;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // btnPay
            // 
            this.btnPay.Image = global::DotNet.WinForm.Properties.Resources.add;
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(109, 31);
            this.btnPay.Text = "下单(+)";
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::DotNet.WinForm.Properties.Resources.Exit;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(164, 31);
            this.btnCancel.Text = "取消返回(Esc)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.textBoxExtend10);
            this.panel2.Controls.Add(this.labelExtend11);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(688, 35);
            this.panel2.TabIndex = 259;
            // 
            // textBoxExtend10
            // 
            this.textBoxExtend10.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend10.Enabled = false;
            this.textBoxExtend10.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend10.Location = new System.Drawing.Point(77, 3);
            this.textBoxExtend10.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend10.Name = "textBoxExtend10";
            this.textBoxExtend10.Size = new System.Drawing.Size(314, 27);
            this.textBoxExtend10.TabIndex = 202;
            this.textBoxExtend10.TextLen = 0;
            // 
            // labelExtend11
            // 
            this.labelExtend11.AutoSize = true;
            this.labelExtend11.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend11.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend11.Location = new System.Drawing.Point(3, 7);
            this.labelExtend11.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend11.Name = "labelExtend11";
            this.labelExtend11.Size = new System.Drawing.Size(69, 20);
            this.labelExtend11.TabIndex = 201;
            this.labelExtend11.Text = "开桌数量";
            this.labelExtend11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(-913, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(49, 41);
            this.pictureBox1.TabIndex = 112;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // Grd开桌
            // 
            this.Grd开桌.AllowUserToAddRows = false;
            this.Grd开桌.AllowUserToDeleteRows = false;
            this.Grd开桌.BackgroundColor = System.Drawing.Color.FromArgb(253, 253, 253);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.Grd开桌.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Grd开桌.ColumnHeadersHeight = 40;
            this.Grd开桌.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grd开桌.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col桌子ID,
            this.Col桌子编号,
            this.Col房间,
            this.Col茶位费,
            this.Col茶位费价格,
            this.Col就餐人数,
            this.Col茶位费合计,
            this.Col茶位费ID});
            this.Grd开桌.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grd开桌.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grd开桌.EnableHeadersVisualStyles = false;
            this.Grd开桌.Location = new System.Drawing.Point(0, 35);
            this.Grd开桌.MultiSelect = false;
            this.Grd开桌.Name = "Grd开桌";
            this.Grd开桌.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grd开桌.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grd开桌.RowHeadersWidth = 50;
            this.Grd开桌.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grd开桌.RowTemplate.Height = 30;
            this.Grd开桌.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grd开桌.Size = new System.Drawing.Size(688, 395);
            this.Grd开桌.TabIndex = 260;
            this.Grd开桌.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grd开桌_CellValueChanged);
            this.Grd开桌.MouseLeave += new System.EventHandler(this.Grd开桌_MouseLeave);
            // 
            // Col桌子ID
            // 
            this.Col桌子ID.DataPropertyName = "桌子ID";
            this.Col桌子ID.Frozen = true;
            this.Col桌子ID.HeaderText = "桌子ID";
            this.Col桌子ID.Name = "Col桌子ID";
            this.Col桌子ID.Visible = false;
            // 
            // Col桌子编号
            // 
            this.Col桌子编号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col桌子编号.DataPropertyName = "桌子编号";
            this.Col桌子编号.Frozen = true;
            this.Col桌子编号.HeaderText = "桌号";
            this.Col桌子编号.Name = "Col桌子编号";
            this.Col桌子编号.ReadOnly = true;
            this.Col桌子编号.Width = 64;
            // 
            // Col房间
            // 
            this.Col房间.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col房间.DataPropertyName = "房间";
            this.Col房间.HeaderText = "房间";
            this.Col房间.Name = "Col房间";
            this.Col房间.ReadOnly = true;
            this.Col房间.Width = 64;
            // 
            // Col茶位费
            // 
            this.Col茶位费.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col茶位费.HeaderText = "茶位商品";
            this.Col茶位费.Name = "Col茶位费";
            this.Col茶位费.ReadOnly = true;
            this.Col茶位费.Width = 94;
            // 
            // Col茶位费价格
            // 
            this.Col茶位费价格.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col茶位费价格.HeaderText = "茶位费/人";
            this.Col茶位费价格.Name = "Col茶位费价格";
            this.Col茶位费价格.ReadOnly = true;
            // 
            // Col就餐人数
            // 
            this.Col就餐人数.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col就餐人数.DataPropertyName = "就餐人数";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Khaki;
            this.Col就餐人数.DefaultCellStyle = dataGridViewCellStyle3;
            this.Col就餐人数.HeaderText = "就餐人数(编辑)";
            this.Col就餐人数.Name = "Col就餐人数";
            this.Col就餐人数.Width = 134;
            // 
            // Col茶位费合计
            // 
            this.Col茶位费合计.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.Col茶位费合计.DefaultCellStyle = dataGridViewCellStyle4;
            this.Col茶位费合计.HeaderText = "茶位费合计";
            this.Col茶位费合计.Name = "Col茶位费合计";
            this.Col茶位费合计.ReadOnly = true;
            this.Col茶位费合计.Width = 109;
            // 
            // Col茶位费ID
            // 
            this.Col茶位费ID.HeaderText = "茶位费ID";
            this.Col茶位费ID.Name = "Col茶位费ID";
            this.Col茶位费ID.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBoxExtend4);
            this.panel1.Controls.Add(this.labelExtend4);
            this.panel1.Controls.Add(this.textBoxExtend3);
            this.panel1.Controls.Add(this.labelExtend3);
            this.panel1.Controls.Add(this.textBoxExtend2);
            this.panel1.Controls.Add(this.labelExtend2);
            this.panel1.Controls.Add(this.textBoxExtend1);
            this.panel1.Controls.Add(this.labelExtend1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 430);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(688, 87);
            this.panel1.TabIndex = 261;
            // 
            // textBoxExtend4
            // 
            this.textBoxExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend4.Enabled = false;
            this.textBoxExtend4.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.textBoxExtend4.Location = new System.Drawing.Point(437, 6);
            this.textBoxExtend4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend4.Name = "textBoxExtend4";
            this.textBoxExtend4.Size = new System.Drawing.Size(196, 34);
            this.textBoxExtend4.TabIndex = 210;
            this.textBoxExtend4.TextLen = 0;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend4.Location = new System.Drawing.Point(348, 9);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(84, 27);
            this.labelExtend4.TabIndex = 209;
            this.labelExtend4.Text = "茶 位 费";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend3.Enabled = false;
            this.textBoxExtend3.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.textBoxExtend3.Location = new System.Drawing.Point(135, 6);
            this.textBoxExtend3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.Size = new System.Drawing.Size(196, 34);
            this.textBoxExtend3.TabIndex = 208;
            this.textBoxExtend3.TextLen = 0;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend3.Location = new System.Drawing.Point(40, 9);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(92, 27);
            this.labelExtend3.TabIndex = 207;
            this.labelExtend3.Text = "就餐人数";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.textBoxExtend2.Location = new System.Drawing.Point(437, 45);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.Size = new System.Drawing.Size(196, 34);
            this.textBoxExtend2.TabIndex = 206;
            this.textBoxExtend2.TextLen = 0;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend2.Location = new System.Drawing.Point(341, 48);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(92, 27);
            this.labelExtend2.TabIndex = 205;
            this.labelExtend2.Text = "手机号码";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.textBoxExtend1.Location = new System.Drawing.Point(135, 45);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.Size = new System.Drawing.Size(196, 34);
            this.textBoxExtend1.TabIndex = 204;
            this.textBoxExtend1.TextLen = 0;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(46, 48);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(84, 27);
            this.labelExtend1.TabIndex = 203;
            this.labelExtend1.Text = "联 系 人";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Frm点餐开单
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 552);
            this.Controls.Add(this.Grd开桌);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.menuStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm点餐开单";
            this.Text = "点餐开单";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grd开桌)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btnPay;
        private System.Windows.Forms.ToolStripMenuItem btnCancel;
        private System.Windows.Forms.Panel panel2;
        private TextBoxExtend textBoxExtend10;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend11;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DataGridViewExtend Grd开桌;
        private System.Windows.Forms.Panel panel1;
        private TextBoxExtend textBoxExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private TextBoxExtend textBoxExtend1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private TextBoxExtend textBoxExtend3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private TextBoxExtend textBoxExtend4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col桌子ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col桌子编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col房间;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col茶位费;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col茶位费价格;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col就餐人数;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col茶位费合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col茶位费ID;
    }
}
