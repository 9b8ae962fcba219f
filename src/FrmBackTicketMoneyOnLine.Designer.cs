namespace DotNet.WinForm
{
    partial class FrmBackTicketMoneyOnLine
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
            this.edtBX = new System.Windows.Forms.NumericUpDown();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.edtBackMoney = new System.Windows.Forms.NumericUpDown();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.edtCardno = new TextBoxExtend();
            this.lblmsg = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.edtFee = new TextBoxExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt票类名称 = new TextBoxExtend();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.确认ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtBX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackMoney)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.edtBX);
            this.panel1.Controls.Add(this.labelExtend3);
            this.panel1.Controls.Add(this.edtBackMoney);
            this.panel1.Controls.Add(this.labelExtend7);
            this.panel1.Controls.Add(this.labelExtend6);
            this.panel1.Controls.Add(this.edtCardno);
            this.panel1.Controls.Add(this.lblmsg);
            this.panel1.Controls.Add(this.labelExtend1);
            this.panel1.Controls.Add(this.edtFee);
            this.panel1.Controls.Add(this.labelExtend5);
            this.panel1.Controls.Add(this.Edt票类名称);
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(365, 291);
            this.panel1.TabIndex = 0;
            // 
            // edtBX
            // 
            this.edtBX.DecimalPlaces = 2;
            this.edtBX.Enabled = false;
            this.edtBX.Location = new System.Drawing.Point(258, 130);
            this.edtBX.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.edtBX.Name = "edtBX";
            this.edtBX.ReadOnly = true;
            this.edtBX.Size = new System.Drawing.Size(92, 27);
            this.edtBX.TabIndex = 169;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend3.Location = new System.Drawing.Point(203, 134);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(54, 20);
            this.labelExtend3.TabIndex = 168;
            this.labelExtend3.Text = "退保险";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edtBackMoney
            // 
            this.edtBackMoney.DecimalPlaces = 2;
            this.edtBackMoney.Enabled = false;
            this.edtBackMoney.Location = new System.Drawing.Point(100, 130);
            this.edtBackMoney.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.edtBackMoney.Name = "edtBackMoney";
            this.edtBackMoney.Size = new System.Drawing.Size(100, 27);
            this.edtBackMoney.TabIndex = 167;
            this.edtBackMoney.ValueChanged += new System.EventHandler(this.edtBackMoney_ValueChanged);
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend7.Location = new System.Drawing.Point(15, 93);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(69, 20);
            this.labelExtend7.TabIndex = 166;
            this.labelExtend7.Text = "门票名称";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend6.Location = new System.Drawing.Point(16, 53);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(69, 20);
            this.labelExtend6.TabIndex = 164;
            this.labelExtend6.Text = "门票票号";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edtCardno
            // 
            this.edtCardno.BackColor = System.Drawing.SystemColors.Window;
            this.edtCardno.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.edtCardno.ForeColor = System.Drawing.SystemColors.WindowText;
            this.edtCardno.Location = new System.Drawing.Point(100, 51);
            this.edtCardno.Margin = new System.Windows.Forms.Padding(5);
            this.edtCardno.Name = "edtCardno";
            this.edtCardno.ReadOnly = true;
            this.edtCardno.Size = new System.Drawing.Size(254, 27);
            this.edtCardno.TabIndex = 165;
            this.edtCardno.TextLen = 0;
            // 
            // lblmsg
            // 
            this.lblmsg.AutoSize = true;
            this.lblmsg.BackColor = System.Drawing.Color.Transparent;
            this.lblmsg.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblmsg.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblmsg.ForeColor = System.Drawing.Color.Red;
            this.lblmsg.Location = new System.Drawing.Point(0, 242);
            this.lblmsg.Margin = new System.Windows.Forms.Padding(5, 11, 5, 0);
            this.lblmsg.Name = "lblmsg";
            this.lblmsg.Size = new System.Drawing.Size(65, 19);
            this.lblmsg.TabIndex = 163;
            this.lblmsg.Tag = "0";
            this.lblmsg.Text = "操作提示";
            this.lblmsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(11, 176);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(84, 20);
            this.labelExtend1.TabIndex = 161;
            this.labelExtend1.Text = "退票手续费";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edtFee
            // 
            this.edtFee.BackColor = System.Drawing.SystemColors.Window;
            this.edtFee.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.edtFee.ForeColor = System.Drawing.SystemColors.WindowText;
            this.edtFee.Location = new System.Drawing.Point(100, 172);
            this.edtFee.Margin = new System.Windows.Forms.Padding(5);
            this.edtFee.Name = "edtFee";
            this.edtFee.ReadOnly = true;
            this.edtFee.Size = new System.Drawing.Size(254, 27);
            this.edtFee.TabIndex = 162;
            this.edtFee.TextLen = 0;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend5.Location = new System.Drawing.Point(16, 136);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(69, 20);
            this.labelExtend5.TabIndex = 159;
            this.labelExtend5.Text = "退票金额";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt票类名称
            // 
            this.Edt票类名称.BackColor = System.Drawing.SystemColors.Window;
            this.Edt票类名称.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Edt票类名称.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt票类名称.Location = new System.Drawing.Point(100, 92);
            this.Edt票类名称.Margin = new System.Windows.Forms.Padding(5);
            this.Edt票类名称.Name = "Edt票类名称";
            this.Edt票类名称.ReadOnly = true;
            this.Edt票类名称.Size = new System.Drawing.Size(254, 27);
            this.Edt票类名称.TabIndex = 160;
            this.Edt票类名称.TextLen = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.确认ToolStripMenuItem,
            this.btnCancel});
            this.menuStrip1.Location = new System.Drawing.Point(0, 261);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(365, 30);
            this.menuStrip1.TabIndex = 158;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 确认ToolStripMenuItem
            // 
            this.确认ToolStripMenuItem.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.确认ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.OK;
            this.确认ToolStripMenuItem.Name = "确认ToolStripMenuItem";
            this.确认ToolStripMenuItem.Size = new System.Drawing.Size(156, 26);
            this.确认ToolStripMenuItem.Text = "确认退票(Enter)";
            this.确认ToolStripMenuItem.Click += new System.EventHandler(this.确认ToolStripMenuItem_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::DotNet.WinForm.Properties.Resources.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 26);
            this.btnCancel.Text = "取消(Esc)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.labelExtend4);
            this.panel2.Controls.Add(this.labelExtend2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(365, 41);
            this.panel2.TabIndex = 63;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 41);
            this.label1.TabIndex = 151;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.Color.Red;
            this.labelExtend4.Location = new System.Drawing.Point(144, 8);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 11, 5, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(56, 25);
            this.labelExtend4.TabIndex = 16;
            this.labelExtend4.Tag = "0";
            this.labelExtend4.Text = "1000";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend2.Location = new System.Drawing.Point(14, 8);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 11, 5, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(118, 24);
            this.labelExtend2.TabIndex = 16;
            this.labelExtend2.Tag = "0";
            this.labelExtend2.Text = "门票售票金额";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmBackTicketMoneyOnLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 291);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBackTicketMoneyOnLine";
            this.Text = "退款金额";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBackTicketMoney_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtBX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBackMoney)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 确认ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btnCancel;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend5;
        private TextBoxExtend Edt票类名称;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend lblmsg;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private TextBoxExtend edtFee;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend6;
        private TextBoxExtend edtCardno;
        private System.Windows.Forms.NumericUpDown edtBackMoney;
        private System.Windows.Forms.NumericUpDown edtBX;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
    }
}
