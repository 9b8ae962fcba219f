namespace DotNet.WinForm
{
    partial class UCSearchBtn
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
            this.BtnGetWhere = new ButtonExtend();
            this.SuspendLayout();
            // 
            // BtnGetWhere
            // 
            this.BtnGetWhere.BackColor = System.Drawing.Color.Transparent;
            this.BtnGetWhere.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnGetWhere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnGetWhere.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnGetWhere.FlatAppearance.BorderSize = 2;
            this.BtnGetWhere.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(236, 239, 105);
            this.BtnGetWhere.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnGetWhere.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnGetWhere.Location = new System.Drawing.Point(0, 0);
            this.BtnGetWhere.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.BtnGetWhere.Name = "BtnGetWhere";
            this.BtnGetWhere.Size = new System.Drawing.Size(72, 28);
            this.BtnGetWhere.TabIndex = 44;
            this.BtnGetWhere.Text = "更多>>";
            this.BtnGetWhere.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnGetWhere.UseVisualStyleBackColor = false;
            this.BtnGetWhere.Click += new System.EventHandler(this.BtnGetWhere_Click);
            // 
            // UCSearchBtn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BtnGetWhere);
            this.Name = "UCSearchBtn";
            this.Size = new System.Drawing.Size(72, 28);
            this.ResumeLayout(false);
        }

        #endregion

        private ButtonExtend BtnGetWhere;
    }
}
