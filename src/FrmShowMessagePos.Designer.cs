namespace DotNet.WinForm
{
    partial class FrmShowMessagePos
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.EdtText = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.BtnCancel = new ButtonForPos();
            this.BtnOK = new ButtonForPos();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnOK)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.EdtText);
            this.panel2.Controls.Add(this.BtnCancel);
            this.panel2.Controls.Add(this.BtnOK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(338, 193);
            this.panel2.TabIndex = 4;
            // 
            // EdtText
            // 
            this.EdtText.BackColor = System.Drawing.Color.PaleTurquoise;
            this.EdtText.Dock = System.Windows.Forms.DockStyle.Top;
            this.EdtText.Font = new System.Drawing.Font("新宋体", 13F, System.Drawing.FontStyle.Bold);
            this.EdtText.ForeColor = System.Drawing.Color.Black;
            this.EdtText.Location = new System.Drawing.Point(0, 0);
            this.EdtText.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.EdtText.Name = "EdtText";
            this.EdtText.Size = new System.Drawing.Size(338, 137);
            this.EdtText.TabIndex = 239;
            this.EdtText.Text = "合计收款";
            this.EdtText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.BtnCancel.BaseColor = System.Drawing.Color.Lavender;
            this.BtnCancel.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.BtnCancel.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.BtnCancel.IsGrass = false;
            this.BtnCancel.IsItem = false;
            this.BtnCancel.Location = new System.Drawing.Point(191, 143);
            this.BtnCancel.MyText = "取消 Esc";
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Radius = 20;
            this.BtnCancel.Size = new System.Drawing.Size(120, 44);
            this.BtnCancel.TabIndex = 238;
            this.BtnCancel.TabStop = false;
            this.BtnCancel.ZitiFont = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click_1);
            // 
            // BtnOK
            // 
            this.BtnOK.BackColor = System.Drawing.Color.Transparent;
            this.BtnOK.BaseColor = System.Drawing.Color.AliceBlue;
            this.BtnOK.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.BtnOK.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.BtnOK.IsGrass = false;
            this.BtnOK.IsItem = false;
            this.BtnOK.Location = new System.Drawing.Point(32, 143);
            this.BtnOK.MyText = "确定 Enter";
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Radius = 20;
            this.BtnOK.Size = new System.Drawing.Size(120, 44);
            this.BtnOK.TabIndex = 237;
            this.BtnOK.TabStop = false;
            this.BtnOK.ZitiFont = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmShowMessagePos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(338, 193);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmShowMessagePos";
            this.Text = "提示";
            this.Activated += new System.EventHandler(this.FrmShowMessage_Activated);
            this.Shown += new System.EventHandler(this.FrmShowMessagePos_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmShowMessage_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmShowMessage_KeyDown);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnOK)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Timer timer1;
        private ButtonForPos BtnCancel;
        private ButtonForPos BtnOK;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend EdtText;
    }
}
