namespace DotNet.WinForm
{
    partial class RoomShow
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
            this.L房间编号 = new System.Windows.Forms.Label();
            this.L房间类型 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.Pic预订 = new System.Windows.Forms.PictureBox();
            this.Pic预留 = new System.Windows.Forms.PictureBox();
            this.Pic预离 = new System.Windows.Forms.PictureBox();
            this.Pic脏房 = new System.Windows.Forms.PictureBox();
            this.Pic钟点房 = new System.Windows.Forms.PictureBox();
            this.Pic欠费 = new System.Windows.Forms.PictureBox();
            this.Pic空房 = new System.Windows.Forms.PictureBox();
            this.Pic入住 = new System.Windows.Forms.PictureBox();
            this.Pic超期未退 = new System.Windows.Forms.PictureBox();
            this.L入住人员 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic预订)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic预留)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic预离)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic脏房)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic钟点房)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic欠费)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic空房)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic入住)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic超期未退)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // L房间编号
            // 
            this.L房间编号.Dock = System.Windows.Forms.DockStyle.Left;
            this.L房间编号.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.L房间编号.ForeColor = System.Drawing.Color.Black;
            this.L房间编号.Location = new System.Drawing.Point(0, 0);
            this.L房间编号.Name = "L房间编号";
            this.L房间编号.Size = new System.Drawing.Size(81, 40);
            this.L房间编号.TabIndex = 0;
            this.L房间编号.Text = "18-11-101";
            this.L房间编号.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.L房间编号.Click += new System.EventHandler(this.L房间编号_Click);
            // 
            // L房间类型
            // 
            this.L房间类型.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L房间类型.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.L房间类型.ForeColor = System.Drawing.Color.Black;
            this.L房间类型.Location = new System.Drawing.Point(81, 0);
            this.L房间类型.Name = "L房间类型";
            this.L房间类型.Size = new System.Drawing.Size(91, 40);
            this.L房间类型.TabIndex = 1;
            this.L房间类型.Text = "单人总统套房";
            this.L房间类型.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.L房间类型.Click += new System.EventHandler(this.L房间编号_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.OrangeRed;
            this.panel1.Controls.Add(this.L房间类型);
            this.panel1.Controls.Add(this.L房间编号);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(172, 40);
            this.panel1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Lavender;
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.flowLayoutPanel1);
            this.panel2.Controls.Add(this.L入住人员);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 43);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(172, 103);
            this.panel2.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Controls.Add(this.pictureBox1);
            this.panel4.Location = new System.Drawing.Point(87, 27);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(86, 52);
            this.panel4.TabIndex = 5;
            this.panel4.Click += new System.EventHandler(this.L房间编号_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::DotNet.WinForm.Properties.Resources.打勾;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(43, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(74, 59);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.L房间编号_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.flowLayoutPanel1.Controls.Add(this.Pic预订);
            this.flowLayoutPanel1.Controls.Add(this.Pic预留);
            this.flowLayoutPanel1.Controls.Add(this.Pic预离);
            this.flowLayoutPanel1.Controls.Add(this.Pic脏房);
            this.flowLayoutPanel1.Controls.Add(this.Pic钟点房);
            this.flowLayoutPanel1.Controls.Add(this.Pic欠费);
            this.flowLayoutPanel1.Controls.Add(this.Pic空房);
            this.flowLayoutPanel1.Controls.Add(this.Pic入住);
            this.flowLayoutPanel1.Controls.Add(this.Pic超期未退);
            this.flowLayoutPanel1.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 26);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(75, 53);
            this.flowLayoutPanel1.TabIndex = 2;
            this.flowLayoutPanel1.Click += new System.EventHandler(this.L房间编号_Click);
            // 
            // Pic预订
            // 
            this.Pic预订.BackgroundImage = global::DotNet.WinForm.Properties.Resources.预订;
            this.Pic预订.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pic预订.Location = new System.Drawing.Point(1, 1);
            this.Pic预订.Margin = new System.Windows.Forms.Padding(1);
            this.Pic预订.Name = "Pic预订";
            this.Pic预订.Size = new System.Drawing.Size(34, 28);
            this.Pic预订.TabIndex = 0;
            this.Pic预订.TabStop = false;
            this.Pic预订.Click += new System.EventHandler(this.L房间编号_Click);
            // 
            // Pic预留
            // 
            this.Pic预留.BackgroundImage = global::DotNet.WinForm.Properties.Resources.预留;
            this.Pic预留.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pic预留.Location = new System.Drawing.Point(37, 1);
            this.Pic预留.Margin = new System.Windows.Forms.Padding(1);
            this.Pic预留.Name = "Pic预留";
            this.Pic预留.Size = new System.Drawing.Size(34, 28);
            this.Pic预留.TabIndex = 1;
            this.Pic预留.TabStop = false;
            this.Pic预留.Click += new System.EventHandler(this.L房间编号_Click);
            // 
            // Pic预离
            // 
            this.Pic预离.BackgroundImage = global::DotNet.WinForm.Properties.Resources.预离;
            this.Pic预离.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pic预离.Location = new System.Drawing.Point(1, 31);
            this.Pic预离.Margin = new System.Windows.Forms.Padding(1);
            this.Pic预离.Name = "Pic预离";
            this.Pic预离.Size = new System.Drawing.Size(34, 28);
            this.Pic预离.TabIndex = 2;
            this.Pic预离.TabStop = false;
            this.Pic预离.Click += new System.EventHandler(this.L房间编号_Click);
            // 
            // Pic脏房
            // 
            this.Pic脏房.BackgroundImage = global::DotNet.WinForm.Properties.Resources.脏房;
            this.Pic脏房.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pic脏房.Location = new System.Drawing.Point(37, 31);
            this.Pic脏房.Margin = new System.Windows.Forms.Padding(1);
            this.Pic脏房.Name = "Pic脏房";
            this.Pic脏房.Size = new System.Drawing.Size(34, 28);
            this.Pic脏房.TabIndex = 3;
            this.Pic脏房.TabStop = false;
            this.Pic脏房.Click += new System.EventHandler(this.L房间编号_Click);
            // 
            // Pic钟点房
            // 
            this.Pic钟点房.BackgroundImage = global::DotNet.WinForm.Properties.Resources.钟点房;
            this.Pic钟点房.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pic钟点房.Location = new System.Drawing.Point(1, 61);
            this.Pic钟点房.Margin = new System.Windows.Forms.Padding(1);
            this.Pic钟点房.Name = "Pic钟点房";
            this.Pic钟点房.Size = new System.Drawing.Size(34, 28);
            this.Pic钟点房.TabIndex = 4;
            this.Pic钟点房.TabStop = false;
            this.Pic钟点房.Click += new System.EventHandler(this.L房间编号_Click);
            // 
            // Pic欠费
            // 
            this.Pic欠费.BackgroundImage = global::DotNet.WinForm.Properties.Resources.欠费;
            this.Pic欠费.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pic欠费.Location = new System.Drawing.Point(37, 61);
            this.Pic欠费.Margin = new System.Windows.Forms.Padding(1);
            this.Pic欠费.Name = "Pic欠费";
            this.Pic欠费.Size = new System.Drawing.Size(34, 28);
            this.Pic欠费.TabIndex = 5;
            this.Pic欠费.TabStop = false;
            this.Pic欠费.Click += new System.EventHandler(this.L房间编号_Click);
            // 
            // Pic空房
            // 
            this.Pic空房.BackgroundImage = global::DotNet.WinForm.Properties.Resources.空房;
            this.Pic空房.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pic空房.Location = new System.Drawing.Point(1, 91);
            this.Pic空房.Margin = new System.Windows.Forms.Padding(1);
            this.Pic空房.Name = "Pic空房";
            this.Pic空房.Size = new System.Drawing.Size(34, 28);
            this.Pic空房.TabIndex = 6;
            this.Pic空房.TabStop = false;
            this.Pic空房.Click += new System.EventHandler(this.L房间编号_Click);
            // 
            // Pic入住
            // 
            this.Pic入住.BackgroundImage = global::DotNet.WinForm.Properties.Resources.Permission;
            this.Pic入住.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pic入住.Location = new System.Drawing.Point(37, 91);
            this.Pic入住.Margin = new System.Windows.Forms.Padding(1);
            this.Pic入住.Name = "Pic入住";
            this.Pic入住.Size = new System.Drawing.Size(34, 28);
            this.Pic入住.TabIndex = 7;
            this.Pic入住.TabStop = false;
            this.Pic入住.Click += new System.EventHandler(this.L房间编号_Click);
            // 
            // Pic超期未退
            // 
            this.Pic超期未退.BackgroundImage = global::DotNet.WinForm.Properties.Resources.超期未退;
            this.Pic超期未退.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Pic超期未退.Location = new System.Drawing.Point(1, 121);
            this.Pic超期未退.Margin = new System.Windows.Forms.Padding(1);
            this.Pic超期未退.Name = "Pic超期未退";
            this.Pic超期未退.Size = new System.Drawing.Size(34, 28);
            this.Pic超期未退.TabIndex = 8;
            this.Pic超期未退.TabStop = false;
            // 
            // L入住人员
            // 
            this.L入住人员.Dock = System.Windows.Forms.DockStyle.Top;
            this.L入住人员.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.L入住人员.ForeColor = System.Drawing.Color.Black;
            this.L入住人员.Location = new System.Drawing.Point(0, 0);
            this.L入住人员.Name = "L入住人员";
            this.L入住人员.Size = new System.Drawing.Size(172, 23);
            this.L入住人员.TabIndex = 1;
            this.L入住人员.Text = "张三是、无处可";
            this.L入住人员.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.L入住人员.Click += new System.EventHandler(this.L房间编号_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.OrangeRed;
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 83);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(172, 20);
            this.panel3.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Linen;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(172, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "预离:2020-12-01";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RoomShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightBlue;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "RoomShow";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(178, 149);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic预订)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic预留)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic预离)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic脏房)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic钟点房)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic欠费)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic空房)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic入住)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic超期未退)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label L房间编号;
        private System.Windows.Forms.Label L房间类型;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label L入住人员;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.PictureBox Pic预订;
        private System.Windows.Forms.PictureBox Pic预留;
        private System.Windows.Forms.PictureBox Pic预离;
        private System.Windows.Forms.PictureBox Pic脏房;
        private System.Windows.Forms.PictureBox Pic钟点房;
        private System.Windows.Forms.PictureBox Pic欠费;
        private System.Windows.Forms.PictureBox Pic空房;
        private System.Windows.Forms.PictureBox Pic入住;
        private System.Windows.Forms.PictureBox Pic超期未退;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
