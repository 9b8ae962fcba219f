namespace DotNet.WinForm
{
    partial class UCUnitTextBox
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.EdtValue = new NumericTextbox();
            this.EdtUnit = new TextBoxExtend();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.EdtValue);
            this.panel1.Controls.Add(this.EdtUnit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(274, 33);
            this.panel1.TabIndex = 0;
            // 
            // EdtValue
            // 
            this.EdtValue.BackColor = System.Drawing.SystemColors.Window;
            this.EdtValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EdtValue.Location = new System.Drawing.Point(0, 0);
            this.EdtValue.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.EdtValue.Multiline = true;
            this.EdtValue.Name = "EdtValue";
            this.EdtValue.Size = new System.Drawing.Size(242, 33);
            this.EdtValue.TabIndex = 1;
            this.EdtValue.TextLen = 0;
            this.EdtValue.TextChanged += new System.EventHandler(this.EdtValue_TextChanged);
            // 
            // EdtUnit
            // 
            this.EdtUnit.BackColor = System.Drawing.SystemColors.Window;
            this.EdtUnit.Dock = System.Windows.Forms.DockStyle.Right;
            this.EdtUnit.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.EdtUnit.Location = new System.Drawing.Point(242, 0);
            this.EdtUnit.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.EdtUnit.Multiline = true;
            this.EdtUnit.Name = "EdtUnit";
            this.EdtUnit.ReadOnly = true;
            this.EdtUnit.Size = new System.Drawing.Size(32, 33);
            this.EdtUnit.TabIndex = 0;
            this.EdtUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EdtUnit.TextLen = 0;
            this.EdtUnit.WordWrap = false;
            // 
            // UCUnitTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Name = "UCUnitTextBox";
            this.Size = new System.Drawing.Size(274, 33);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private NumericTextbox EdtValue;
        private TextBoxExtend EdtUnit;
    }
}
