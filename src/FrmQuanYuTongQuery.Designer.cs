using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// 窗体
    /// </summary>
	partial class FrmQuanYuTongQuery
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        #region 窗体
        /// <summary>
        /// 菜单栏
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;

        /// <summary>
        /// 确认菜单
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem buttonExtend1;

        /// <summary>
        /// 取消菜单
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem buttonExtend3;
        #endregion

        private TextBoxExtend EdtPayState;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend label9;
        private System.Windows.Forms.Panel panel1;
        private TextBoxExtend textBoxExtend4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private TextBoxExtend textBoxExtend3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private TextBoxExtend textBoxExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private DataGridViewExtend dataGridViewExtend2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col游客姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col游客证件;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.buttonExtend1 = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonExtend3 = new System.Windows.Forms.ToolStripMenuItem();
            this.EdtPayState = new DotNet.WinForm.TextBoxExtend();
            this.label9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridViewExtend2 = new DotNet.WinForm.DataGridViewExtend();
            this.Col游客姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col游客证件 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBoxExtend4 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend3 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend2 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonExtend1,
            this.buttonExtend3});
            this.menuStrip1.Location = new System.Drawing.Point(0, 473);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(529, 35);
            this.menuStrip1.TabIndex = 103;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.OK;
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(117, 31);
            this.buttonExtend1.Text = "确认(F1)";
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // buttonExtend3
            // 
            this.buttonExtend3.Image = global::DotNet.WinForm.Properties.Resources.Cancel;
            this.buttonExtend3.Name = "buttonExtend3";
            this.buttonExtend3.Size = new System.Drawing.Size(124, 31);
            this.buttonExtend3.Text = "取消(Esc)";
            this.buttonExtend3.Click += new System.EventHandler(this.buttonExtend3_Click);
            // 
            // EdtPayState
            // 
            this.EdtPayState.BackColor = System.Drawing.SystemColors.Window;
            this.EdtPayState.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EdtPayState.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdtPayState.Location = new System.Drawing.Point(178, 9);
            this.EdtPayState.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.EdtPayState.Name = "EdtPayState";
            this.EdtPayState.Size = new System.Drawing.Size(337, 31);
            this.EdtPayState.TabIndex = 105;
            this.EdtPayState.TextLen = 0;
            this.EdtPayState.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EdtPayState_KeyDown);
            this.EdtPayState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EdtPayState_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.label9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label9.Location = new System.Drawing.Point(12, 12);
            this.label9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(164, 26);
            this.label9.TabIndex = 104;
            this.label9.Text = "请输入行程单条码";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dataGridViewExtend2);
            this.panel1.Controls.Add(this.textBoxExtend4);
            this.panel1.Controls.Add(this.labelExtend4);
            this.panel1.Controls.Add(this.textBoxExtend3);
            this.panel1.Controls.Add(this.labelExtend3);
            this.panel1.Controls.Add(this.textBoxExtend2);
            this.panel1.Controls.Add(this.labelExtend2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(529, 424);
            this.panel1.TabIndex = 177;
            // 
            // dataGridViewExtend2
            // 
            this.dataGridViewExtend2.AllowUserToAddRows = false;
            this.dataGridViewExtend2.AllowUserToDeleteRows = false;
            this.dataGridViewExtend2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.dataGridViewExtend2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewExtend2.ColumnHeadersHeight = 40;
            this.dataGridViewExtend2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col游客姓名,
            this.Col游客证件});
            this.dataGridViewExtend2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridViewExtend2.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend2.Location = new System.Drawing.Point(0, 83);
            this.dataGridViewExtend2.MultiSelect = false;
            this.dataGridViewExtend2.Name = "dataGridViewExtend2";
            this.dataGridViewExtend2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend2.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewExtend2.RowHeadersWidth = 50;
            this.dataGridViewExtend2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend2.RowTemplate.Height = 30;
            this.dataGridViewExtend2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewExtend2.Size = new System.Drawing.Size(527, 339);
            this.dataGridViewExtend2.TabIndex = 110;
            // 
            // Col游客姓名
            // 
            this.Col游客姓名.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col游客姓名.DataPropertyName = "游客姓名";
            this.Col游客姓名.HeaderText = "游客姓名";
            this.Col游客姓名.Name = "Col游客姓名";
            this.Col游客姓名.ReadOnly = true;
            this.Col游客姓名.Width = 113;
            // 
            // Col游客证件
            // 
            this.Col游客证件.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col游客证件.DataPropertyName = "游客证件";
            this.Col游客证件.HeaderText = "游客证件";
            this.Col游客证件.Name = "Col游客证件";
            this.Col游客证件.ReadOnly = true;
            this.Col游客证件.Width = 113;
            // 
            // textBoxExtend4
            // 
            this.textBoxExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend4.Location = new System.Drawing.Point(104, 43);
            this.textBoxExtend4.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend4.Name = "textBoxExtend4";
            this.textBoxExtend4.ReadOnly = true;
            this.textBoxExtend4.Size = new System.Drawing.Size(410, 31);
            this.textBoxExtend4.TabIndex = 109;
            this.textBoxExtend4.TextLen = 0;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend4.Location = new System.Drawing.Point(11, 46);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(88, 25);
            this.labelExtend4.TabIndex = 108;
            this.labelExtend4.Text = "行程日期";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend3.Location = new System.Drawing.Point(363, 6);
            this.textBoxExtend3.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.ReadOnly = true;
            this.textBoxExtend3.Size = new System.Drawing.Size(151, 31);
            this.textBoxExtend3.TabIndex = 109;
            this.textBoxExtend3.TextLen = 0;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend3.Location = new System.Drawing.Point(270, 9);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(88, 25);
            this.labelExtend3.TabIndex = 108;
            this.labelExtend3.Text = "团队编号";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend2.Location = new System.Drawing.Point(104, 6);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.ReadOnly = true;
            this.textBoxExtend2.Size = new System.Drawing.Size(151, 31);
            this.textBoxExtend2.TabIndex = 107;
            this.textBoxExtend2.TextLen = 0;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend2.Location = new System.Drawing.Point(11, 9);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(88, 25);
            this.labelExtend2.TabIndex = 106;
            this.labelExtend2.Text = "导游姓名";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmQuanYuTongQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 508);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.EdtPayState);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.menuStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmQuanYuTongQuery";
            this.Text = "获取全域通行程单信息";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion
    }
}
