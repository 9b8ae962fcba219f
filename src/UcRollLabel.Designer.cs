namespace DotNet.WinForm
{
    partial class UCRollLabel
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Pnl = new System.Windows.Forms.Panel();
            this.Lb1 = new global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Lb2 = new global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pnl
            // 
            this.Pnl.Controls.Add(this.Lb2);
            this.Pnl.Controls.Add(this.Lb1);
            this.Pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl.Location = new System.Drawing.Point(0, 0);
            this.Pnl.Name = "Pnl";
            this.Pnl.Size = new System.Drawing.Size(188, 24);
            this.Pnl.TabIndex = 0;
            // 
            // Lb1
            // 
            this.Lb1.AutoSize = true;
            this.Lb1.BackColor = System.Drawing.Color.Transparent;
            this.Lb1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Lb1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.Lb1.Location = new System.Drawing.Point(42, 8);
            this.Lb1.Name = "Lb1";
            this.Lb1.Size = new System.Drawing.Size(0, 15);
            this.Lb1.TabIndex = 0;
            this.Lb1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lb2
            // 
            this.Lb2.AutoSize = true;
            this.Lb2.BackColor = System.Drawing.Color.Transparent;
            this.Lb2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Lb2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.Lb2.Location = new System.Drawing.Point(-12, 3);
            this.Lb2.Margin = new System.Windows.Forms.Padding(0);
            this.Lb2.Name = "Lb2";
            this.Lb2.Size = new System.Drawing.Size(34, 15);
            this.Lb2.TabIndex = 0;
            this.Lb2.Text = "111";
            this.Lb2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // UCRollLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Pnl);
            this.Name = "UCRollLabel";
            this.Size = new System.Drawing.Size(188, 24);
            this.Pnl.ResumeLayout(false);
            this.Pnl.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel Pnl;
        private global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend Lb1;
        private global::DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend Lb2;
        private System.Windows.Forms.Timer timer1;
    }
}
