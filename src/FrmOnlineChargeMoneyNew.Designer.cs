namespace DotNet.WinForm
{
    partial class FrmOnlineChargeMoneyNew
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.PlWeiXin = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBoxExtend1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.Label();
            this.lhint = new System.Windows.Forms.Label();
            this.edtAuthCode = new System.Windows.Forms.TextBox();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // PlWeiXin
            // 
            this.PlWeiXin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PlWeiXin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlWeiXin.Location = new System.Drawing.Point(0, 31);
            this.PlWeiXin.Margin = new System.Windows.Forms.Padding(4);
            this.PlWeiXin.Name = "PlWeiXin";
            this.PlWeiXin.Size = new System.Drawing.Size(679, 1);
            this.PlWeiXin.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.textBoxExtend1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(679, 31);
            this.panel3.TabIndex = 0;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend1.Location = new System.Drawing.Point(0, 0);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.Size = new System.Drawing.Size(679, 31);
            this.textBoxExtend1.TabIndex = 2;
            this.textBoxExtend1.Text = "微信支付100元";
            this.textBoxExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.edtAuthCode);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 32);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(679, 62);
            this.panel2.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.lhint);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(679, 29);
            this.panel1.TabIndex = 6;
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBox1.ForeColor = System.Drawing.Color.Red;
            this.textBox1.Location = new System.Drawing.Point(181, 0);
            this.textBox1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(498, 29);
            this.textBox1.TabIndex = 5;
            this.textBox1.Text = "提交订单";
            this.textBox1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lhint
            // 
            this.lhint.Dock = System.Windows.Forms.DockStyle.Left;
            this.lhint.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lhint.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lhint.Location = new System.Drawing.Point(0, 0);
            this.lhint.Margin = new System.Windows.Forms.Padding(0);
            this.lhint.Name = "lhint";
            this.lhint.Size = new System.Drawing.Size(181, 29);
            this.lhint.TabIndex = 4;
            this.lhint.Text = "扫码中...";
            this.lhint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edtAuthCode
            // 
            this.edtAuthCode.BackColor = System.Drawing.SystemColors.Window;
            this.edtAuthCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtAuthCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtAuthCode.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.edtAuthCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.edtAuthCode.Location = new System.Drawing.Point(0, 0);
            this.edtAuthCode.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.edtAuthCode.Name = "edtAuthCode";
            this.edtAuthCode.PasswordChar = '*';
            this.edtAuthCode.Size = new System.Drawing.Size(679, 31);
            this.edtAuthCode.TabIndex = 0;
            this.edtAuthCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtAuthCode_KeyPress);
            // 
            // FrmOnlineChargeMoneyNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 94);
            this.Controls.Add(this.PlWeiXin);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(5, 7, 5, 7);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOnlineChargeMoneyNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Activated += new System.EventHandler(this.FrmOnlineChargeMoneyNew_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmOnlineChargeMoneyNew_FormClosing);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmOnlineChargeMoneyNew_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmOnlineChargeMoneyNew_KeyDown);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TextBox edtAuthCode;
        private System.Windows.Forms.Panel PlWeiXin;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label textBoxExtend1;
        private System.Windows.Forms.Label textBox1;
        private System.Windows.Forms.Label lhint;
    }
}
