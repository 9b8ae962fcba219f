namespace DotNet.WinForm
{
    partial class Frm报损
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.租赁ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAdd2 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBoxExtend5 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend1 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.租赁ToolStripMenuItem,
            this.btnAdd2});
            this.menuStrip1.Location = new System.Drawing.Point(0, 459);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(760, 53);
            this.menuStrip1.TabIndex = 106;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 租赁ToolStripMenuItem
            // 
            this.租赁ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.Note;
            this.租赁ToolStripMenuItem.Name = "租赁ToolStripMenuItem";
            this.租赁ToolStripMenuItem.Size = new System.Drawing.Size(223, 49);
            this.租赁ToolStripMenuItem.Text = "确认(Enter)";
            this.租赁ToolStripMenuItem.Click += new System.EventHandler(this.租赁ToolStripMenuItem_Click);
            // 
            // btnAdd2
            // 
            this.btnAdd2.Image = global::DotNet.WinForm.Properties.Resources.Exit;
            this.btnAdd2.Name = "btnAdd2";
            this.btnAdd2.Size = new System.Drawing.Size(190, 49);
            this.btnAdd2.Text = "返回(Esc)";
            this.btnAdd2.Click += new System.EventHandler(this.btnAdd2_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.labelExtend1);
            this.panel1.Controls.Add(this.textBoxExtend1);
            this.panel1.Controls.Add(this.labelExtend5);
            this.panel1.Controls.Add(this.textBoxExtend5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 459);
            this.panel1.TabIndex = 172;
            // 
            // textBoxExtend5
            // 
            this.textBoxExtend5.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend5.Font = new System.Drawing.Font("微软雅黑", 45F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxExtend5.Location = new System.Drawing.Point(246, 110);
            this.textBoxExtend5.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend5.Multiline = true;
            this.textBoxExtend5.Name = "textBoxExtend5";
            this.textBoxExtend5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxExtend5.Size = new System.Drawing.Size(501, 325);
            this.textBoxExtend5.TabIndex = 176;
            this.textBoxExtend5.TextLen = 0;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend5.Location = new System.Drawing.Point(9, 17);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(228, 65);
            this.labelExtend5.TabIndex = 177;
            this.labelExtend5.Tag = "0";
            this.labelExtend5.Text = "报损金额";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 45F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxExtend1.Location = new System.Drawing.Point(246, 17);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.Size = new System.Drawing.Size(501, 67);
            this.textBoxExtend1.TabIndex = 178;
            this.textBoxExtend1.TextLen = 0;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(9, 110);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(228, 65);
            this.labelExtend1.TabIndex = 179;
            this.labelExtend1.Tag = "0";
            this.labelExtend1.Text = "报损描述";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Frm报损
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 512);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm报损";
            this.Text = "报损";
            this.Activated += new System.EventHandler(this.Frm报损_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm报损_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
