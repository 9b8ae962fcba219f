namespace DotNet.WinForm
{
    partial class FrmHand
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonExtend1 = new ButtonExtend();
            this.BtnCashRec = new ButtonExtend();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.buttonExtend1);
            this.panel1.Controls.Add(this.BtnCashRec);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 158);
            this.panel1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(350, 47);
            this.panel1.TabIndex = 1;
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.Exit;
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(159, 3);
            this.buttonExtend1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(119, 40);
            this.buttonExtend1.TabIndex = 62;
            this.buttonExtend1.Text = "关闭(Esc)";
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = false;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // BtnCashRec
            // 
            this.BtnCashRec.BackColor = System.Drawing.SystemColors.Window;
            this.BtnCashRec.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.BtnCashRec.FlatAppearance.BorderSize = 2;
            this.BtnCashRec.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnCashRec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCashRec.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.BtnCashRec.ForeColor = System.Drawing.SystemColors.WindowText;
            this.BtnCashRec.Image = global::DotNet.WinForm.Properties.Resources.Action;
            this.BtnCashRec.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnCashRec.Location = new System.Drawing.Point(2, 3);
            this.BtnCashRec.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.BtnCashRec.Name = "BtnCashRec";
            this.BtnCashRec.Size = new System.Drawing.Size(122, 40);
            this.BtnCashRec.TabIndex = 61;
            this.BtnCashRec.Text = "启动录入";
            this.BtnCashRec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnCashRec.UseVisualStyleBackColor = false;
            this.BtnCashRec.Click += new System.EventHandler(this.BtnCashRec_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Location = new System.Drawing.Point(0, 134);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 24);
            this.label1.TabIndex = 3;
            this.label1.Text = "证件号：";
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Enabled = false;
            this.textBox1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBox1.ForeColor = System.Drawing.Color.OrangeRed;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(350, 134);
            this.textBox1.TabIndex = 4;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // FrmHand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 205);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3);
            this.Name = "FrmHand";
            this.Text = "掌脉操作";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmHand_FormClosed);
            this.Load += new System.EventHandler(this.FrmHand_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private ButtonExtend buttonExtend1;
        private ButtonExtend BtnCashRec;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
    }
}
