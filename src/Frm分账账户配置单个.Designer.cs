namespace DotNet.WinForm
{
    partial class Frm分账账户配置单个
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
            this.btnSave = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.panel14 = new System.Windows.Forms.Panel();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend3 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend1 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend34 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend2 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend33 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBoxExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.menuStrip1.SuspendLayout();
            this.panel14.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnCancel});
            this.menuStrip1.Location = new System.Drawing.Point(0, 159);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(505, 32);
            this.menuStrip1.TabIndex = 158;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // btnSave
            // 
            this.btnSave.Image = global::DotNet.WinForm.Properties.Resources.OK;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(74, 28);
            this.btnSave.Text = "确定";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::DotNet.WinForm.Properties.Resources.upper;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(74, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel14.Controls.Add(this.labelExtend3);
            this.panel14.Controls.Add(this.textBoxExtend3);
            this.panel14.Controls.Add(this.labelExtend2);
            this.panel14.Controls.Add(this.labelExtend1);
            this.panel14.Controls.Add(this.textBoxExtend1);
            this.panel14.Controls.Add(this.labelExtend34);
            this.panel14.Controls.Add(this.textBoxExtend2);
            this.panel14.Controls.Add(this.labelExtend33);
            this.panel14.Controls.Add(this.comboBoxExtend5);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(505, 159);
            this.panel14.TabIndex = 159;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend3.Location = new System.Drawing.Point(19, 103);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(69, 20);
            this.labelExtend3.TabIndex = 226;
            this.labelExtend3.Text = "备注信息";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend3.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxExtend3.Location = new System.Drawing.Point(91, 100);
            this.textBoxExtend3.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend3.Multiline = true;
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxExtend3.Size = new System.Drawing.Size(402, 48);
            this.textBoxExtend3.TabIndex = 227;
            this.textBoxExtend3.TextLen = 0;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.Color.DarkRed;
            this.labelExtend2.Location = new System.Drawing.Point(326, 72);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(168, 19);
            this.labelExtend2.TabIndex = 225;
            this.labelExtend2.Text = "比例值必须大于0小于等于1";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(19, 9);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(69, 19);
            this.labelExtend1.TabIndex = 224;
            this.labelExtend1.Text = "分账商品";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxExtend1.Location = new System.Drawing.Point(91, 5);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.ReadOnly = true;
            this.textBoxExtend1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxExtend1.Size = new System.Drawing.Size(402, 27);
            this.textBoxExtend1.TabIndex = 223;
            this.textBoxExtend1.TextLen = 0;
            // 
            // labelExtend34
            // 
            this.labelExtend34.AutoSize = true;
            this.labelExtend34.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend34.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend34.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend34.Location = new System.Drawing.Point(19, 71);
            this.labelExtend34.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend34.Name = "labelExtend34";
            this.labelExtend34.Size = new System.Drawing.Size(69, 20);
            this.labelExtend34.TabIndex = 207;
            this.labelExtend34.Text = "分账比例";
            this.labelExtend34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxExtend2.Location = new System.Drawing.Point(91, 68);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.Size = new System.Drawing.Size(226, 27);
            this.textBoxExtend2.TabIndex = 208;
            this.textBoxExtend2.TextLen = 0;
            // 
            // labelExtend33
            // 
            this.labelExtend33.AutoSize = true;
            this.labelExtend33.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend33.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelExtend33.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend33.Location = new System.Drawing.Point(19, 41);
            this.labelExtend33.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend33.Name = "labelExtend33";
            this.labelExtend33.Size = new System.Drawing.Size(69, 19);
            this.labelExtend33.TabIndex = 206;
            this.labelExtend33.Text = "分账账户";
            this.labelExtend33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend5
            // 
            this.comboBoxExtend5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtend5.FormattingEnabled = true;
            this.comboBoxExtend5.Items.AddRange(new object[] {
            "从使用日起算",
            "从兑换日起算"});
            this.comboBoxExtend5.Location = new System.Drawing.Point(91, 36);
            this.comboBoxExtend5.Name = "comboBoxExtend5";
            this.comboBoxExtend5.Size = new System.Drawing.Size(402, 28);
            this.comboBoxExtend5.TabIndex = 205;
            // 
            // Frm分账账户配置单个
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 191);
            this.Controls.Add(this.panel14);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm分账账户配置单个";
            this.Text = "分账账户配置";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btnSave;
        private System.Windows.Forms.ToolStripMenuItem btnCancel;
        private System.Windows.Forms.Panel panel14;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend34;
        private DotNet.WinForm.TextBoxExtend textBoxExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend33;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private DotNet.WinForm.TextBoxExtend textBoxExtend1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private DotNet.WinForm.TextBoxExtend textBoxExtend3;
    }
}
