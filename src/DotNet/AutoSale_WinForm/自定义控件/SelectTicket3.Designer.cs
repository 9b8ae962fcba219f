namespace DotNet.AutoSale_WinForm.自定义控件
{
    partial class SelectTicket3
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonForPos1 = new DotNet.WinForm.ButtonForPos();
            ((System.ComponentModel.ISupportInitialize)(this.buttonForPos1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Lavender;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 100);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(87, 7);
            this.panel1.TabIndex = 1;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonForPos1_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonForPos1_MouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonForPos1_MouseUp);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Lavender;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(87, 7);
            this.panel2.TabIndex = 2;
            this.panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonForPos1_MouseDown);
            this.panel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonForPos1_MouseMove);
            this.panel2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonForPos1_MouseUp);
            // 
            // buttonForPos1
            // 
            this.buttonForPos1.BackColor = System.Drawing.Color.Transparent;
            this.buttonForPos1.BaseColor = System.Drawing.Color.PaleTurquoise;
            this.buttonForPos1.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonForPos1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.buttonForPos1.ForeColor = System.Drawing.Color.FromArgb(32, 32, 32);
            this.buttonForPos1.IsGrass = false;
            this.buttonForPos1.IsItem = true;
            this.buttonForPos1.Location = new System.Drawing.Point(0, 7);
            this.buttonForPos1.MyText = "糖果糖果糖果";
            this.buttonForPos1.MyUpText = "1";
            this.buttonForPos1.Name = "buttonForPos1";
            this.buttonForPos1.Size = new System.Drawing.Size(87, 93);
            this.buttonForPos1.TabIndex = 0;
            this.buttonForPos1.TabStop = false;
            this.buttonForPos1.ZitiFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.buttonForPos1.Click += new System.EventHandler(this.button3_Click);
            this.buttonForPos1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonForPos1_MouseDown);
            this.buttonForPos1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonForPos1_MouseMove);
            this.buttonForPos1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonForPos1_MouseUp);
            // 
            // SelectTicket3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonForPos1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SelectTicket3";
            this.Size = new System.Drawing.Size(87, 107);
            ((System.ComponentModel.ISupportInitialize)(this.buttonForPos1)).EndInit();
            this.ResumeLayout(false);

        }

        private DotNet.WinForm.ButtonForPos buttonForPos1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
    }
}
