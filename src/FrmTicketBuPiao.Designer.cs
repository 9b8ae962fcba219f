namespace DotNet.WinForm
{
    partial class FrmTicketBuPiao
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.buttonExtend1 = new ButtonExtend();
            this.textBoxExtend3 = new TextBoxExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend2 = new TextBoxExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel4 = new System.Windows.Forms.Panel();
            this.textBoxExtend14 = new TextBoxExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend1 = new TextBoxExtend();
            this.labelExtend14 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.EdtPayed = new TextBoxExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtCash = new TextBoxExtend();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonExtend4 = new ButtonExtend();
            this.BtnCashRec = new ButtonExtend();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.buttonExtend5 = new ButtonExtend();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(606, 317);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.buttonExtend1);
            this.panel3.Controls.Add(this.textBoxExtend3);
            this.panel3.Controls.Add(this.labelExtend2);
            this.panel3.Controls.Add(this.textBoxExtend2);
            this.panel3.Controls.Add(this.labelExtend7);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(606, 88);
            this.panel3.TabIndex = 2;
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.BackColor = System.Drawing.Color.Transparent;
            this.buttonExtend1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.Action;
            this.buttonExtend1.Location = new System.Drawing.Point(565, 52);
            this.buttonExtend1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(30, 31);
            this.buttonExtend1.TabIndex = 175;
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = false;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend3.Location = new System.Drawing.Point(98, 51);
            this.textBoxExtend3.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.ReadOnly = true;
            this.textBoxExtend3.Size = new System.Drawing.Size(201, 32);
            this.textBoxExtend3.TabIndex = 174;
            this.textBoxExtend3.TextLen = 0;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend2.Location = new System.Drawing.Point(8, 54);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(88, 25);
            this.labelExtend2.TabIndex = 173;
            this.labelExtend2.Tag = "0";
            this.labelExtend2.Text = "挂失票号";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.Location = new System.Drawing.Point(394, 51);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.Size = new System.Drawing.Size(171, 32);
            this.textBoxExtend2.TabIndex = 174;
            this.textBoxExtend2.TextLen = 0;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend7.Location = new System.Drawing.Point(304, 54);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(88, 25);
            this.labelExtend7.TabIndex = 173;
            this.labelExtend7.Tag = "0";
            this.labelExtend7.Text = "补票票号";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.textBoxExtend14);
            this.panel4.Controls.Add(this.labelExtend1);
            this.panel4.Controls.Add(this.textBoxExtend1);
            this.panel4.Controls.Add(this.labelExtend14);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(604, 44);
            this.panel4.TabIndex = 172;
            // 
            // textBoxExtend14
            // 
            this.textBoxExtend14.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend14.Location = new System.Drawing.Point(97, 4);
            this.textBoxExtend14.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend14.Name = "textBoxExtend14";
            this.textBoxExtend14.ReadOnly = true;
            this.textBoxExtend14.Size = new System.Drawing.Size(201, 32);
            this.textBoxExtend14.TabIndex = 171;
            this.textBoxExtend14.TextLen = 0;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(302, 7);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(88, 25);
            this.labelExtend1.TabIndex = 170;
            this.labelExtend1.Tag = "0";
            this.labelExtend1.Text = "补票价格";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Location = new System.Drawing.Point(393, 4);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.ReadOnly = true;
            this.textBoxExtend1.Size = new System.Drawing.Size(201, 32);
            this.textBoxExtend1.TabIndex = 171;
            this.textBoxExtend1.TextLen = 0;
            // 
            // labelExtend14
            // 
            this.labelExtend14.AutoSize = true;
            this.labelExtend14.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend14.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend14.Location = new System.Drawing.Point(6, 7);
            this.labelExtend14.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend14.Name = "labelExtend14";
            this.labelExtend14.Size = new System.Drawing.Size(88, 25);
            this.labelExtend14.TabIndex = 170;
            this.labelExtend14.Tag = "0";
            this.labelExtend14.Text = "所属票类";
            this.labelExtend14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.tabControl2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 88);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(606, 229);
            this.panel2.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.EdtPayed);
            this.panel7.Controls.Add(this.labelExtend3);
            this.panel7.Controls.Add(this.EdtCash);
            this.panel7.Controls.Add(this.panel6);
            this.panel7.Controls.Add(this.labelExtend10);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 147);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(604, 80);
            this.panel7.TabIndex = 75;
            // 
            // EdtPayed
            // 
            this.EdtPayed.BackColor = System.Drawing.SystemColors.Window;
            this.EdtPayed.Location = new System.Drawing.Point(98, 7);
            this.EdtPayed.Margin = new System.Windows.Forms.Padding(4);
            this.EdtPayed.Name = "EdtPayed";
            this.EdtPayed.ReadOnly = true;
            this.EdtPayed.Size = new System.Drawing.Size(131, 32);
            this.EdtPayed.TabIndex = 65;
            this.EdtPayed.Text = "0";
            this.EdtPayed.TextLen = 0;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend3.Location = new System.Drawing.Point(8, 47);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(88, 26);
            this.labelExtend3.TabIndex = 72;
            this.labelExtend3.Text = "现金找零";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtCash
            // 
            this.EdtCash.BackColor = System.Drawing.SystemColors.Window;
            this.EdtCash.Location = new System.Drawing.Point(98, 44);
            this.EdtCash.Margin = new System.Windows.Forms.Padding(4);
            this.EdtCash.Name = "EdtCash";
            this.EdtCash.ReadOnly = true;
            this.EdtCash.Size = new System.Drawing.Size(131, 32);
            this.EdtCash.TabIndex = 73;
            this.EdtCash.TextLen = 0;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.buttonExtend4);
            this.panel6.Controls.Add(this.BtnCashRec);
            this.panel6.Controls.Add(this.pictureBox2);
            this.panel6.Controls.Add(this.buttonExtend5);
            this.panel6.Controls.Add(this.pictureBox1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(235, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(369, 80);
            this.panel6.TabIndex = 71;
            // 
            // buttonExtend4
            // 
            this.buttonExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.buttonExtend4.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend4.FlatAppearance.BorderSize = 2;
            this.buttonExtend4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonExtend4.Image = global::DotNet.WinForm.Properties.Resources.print;
            this.buttonExtend4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend4.Location = new System.Drawing.Point(137, 43);
            this.buttonExtend4.Margin = new System.Windows.Forms.Padding(1, 1, 2, 3);
            this.buttonExtend4.Name = "buttonExtend4";
            this.buttonExtend4.Size = new System.Drawing.Size(134, 34);
            this.buttonExtend4.TabIndex = 69;
            this.buttonExtend4.Text = "单跟踪(F1)";
            this.buttonExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend4.UseVisualStyleBackColor = false;
            this.buttonExtend4.Click += new System.EventHandler(this.buttonExtend4_Click);
            // 
            // BtnCashRec
            // 
            this.BtnCashRec.BackColor = System.Drawing.SystemColors.Window;
            this.BtnCashRec.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.BtnCashRec.FlatAppearance.BorderSize = 2;
            this.BtnCashRec.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnCashRec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCashRec.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.BtnCashRec.Image = global::DotNet.WinForm.Properties.Resources.coin;
            this.BtnCashRec.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnCashRec.Location = new System.Drawing.Point(4, 2);
            this.BtnCashRec.Margin = new System.Windows.Forms.Padding(1, 1, 2, 3);
            this.BtnCashRec.Name = "BtnCashRec";
            this.BtnCashRec.Size = new System.Drawing.Size(130, 75);
            this.BtnCashRec.TabIndex = 2;
            this.BtnCashRec.Text = "确认(+)";
            this.BtnCashRec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnCashRec.UseVisualStyleBackColor = false;
            this.BtnCashRec.Click += new System.EventHandler(this.BtnCashRec_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::DotNet.WinForm.Properties.Resources._3;
            this.pictureBox2.Location = new System.Drawing.Point(278, 17);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(61, 50);
            this.pictureBox2.TabIndex = 68;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // buttonExtend5
            // 
            this.buttonExtend5.BackColor = System.Drawing.SystemColors.Window;
            this.buttonExtend5.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonExtend5.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend5.FlatAppearance.BorderSize = 2;
            this.buttonExtend5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonExtend5.Image = global::DotNet.WinForm.Properties.Resources.Exit_Middle;
            this.buttonExtend5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend5.Location = new System.Drawing.Point(137, 2);
            this.buttonExtend5.Margin = new System.Windows.Forms.Padding(0, 1, 4, 3);
            this.buttonExtend5.Name = "buttonExtend5";
            this.buttonExtend5.Size = new System.Drawing.Size(134, 35);
            this.buttonExtend5.TabIndex = 3;
            this.buttonExtend5.Tag = "2";
            this.buttonExtend5.Text = "返回(Esc)";
            this.buttonExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend5.UseVisualStyleBackColor = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::DotNet.WinForm.Properties.Resources._4;
            this.pictureBox1.Location = new System.Drawing.Point(278, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(61, 50);
            this.pictureBox1.TabIndex = 67;
            this.pictureBox1.TabStop = false;
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend10.Location = new System.Drawing.Point(6, 10);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(88, 26);
            this.labelExtend10.TabIndex = 8;
            this.labelExtend10.Text = "支付合计";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(604, 147);
            this.tabControl2.TabIndex = 76;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.flowLayoutPanel1);
            this.tabPage3.Location = new System.Drawing.Point(4, 34);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(596, 109);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "支付方式";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(596, 109);
            this.flowLayoutPanel1.TabIndex = 70;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // FrmTicketBuPiao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 317);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmTicketBuPiao";
            this.Text = "门票补票";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmChongZhi_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel7;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private TextBoxExtend EdtCash;
        private System.Windows.Forms.Panel panel6;
        private ButtonExtend buttonExtend4;
        private ButtonExtend BtnCashRec;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ButtonExtend buttonExtend5;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend10;
        private TextBoxExtend EdtPayed;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend14;
        private TextBoxExtend textBoxExtend1;
        private TextBoxExtend textBoxExtend14;
        private System.Windows.Forms.Panel panel4;
        private ButtonExtend buttonExtend1;
        private TextBoxExtend textBoxExtend3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private TextBoxExtend textBoxExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
    }
}
