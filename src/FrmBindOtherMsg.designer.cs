namespace DotNet.WinForm
{
    partial class FrmBindOtherMsg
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBindOtherMsg));
            this.panel1 = new System.Windows.Forms.Panel();
            this.GridSFZ = new DotNet.WinForm.DataGridViewExtend();
            this.Col票类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col绑定IC卡 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col绑定人员 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonExtend6 = new DotNet.WinForm.ButtonExtend();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridSFZ)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.GridSFZ);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 413);
            this.panel1.TabIndex = 0;
            // 
            // GridSFZ
            // 
            this.GridSFZ.AllowUserToAddRows = false;
            this.GridSFZ.AllowUserToDeleteRows = false;
            this.GridSFZ.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.GridSFZ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.GridSFZ.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridSFZ.ColumnHeadersHeight = 40;
            this.GridSFZ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridSFZ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col票类ID,
            this.Col票ID,
            this.Col票类,
            this.Col票号,
            this.Col绑定IC卡,
            this.Col绑定人员});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridSFZ.DefaultCellStyle = dataGridViewCellStyle2;
            this.GridSFZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridSFZ.EnableHeadersVisualStyles = false;
            this.GridSFZ.Location = new System.Drawing.Point(0, 0);
            this.GridSFZ.MultiSelect = false;
            this.GridSFZ.Name = "GridSFZ";
            this.GridSFZ.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridSFZ.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.GridSFZ.RowHeadersWidth = 50;
            this.GridSFZ.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GridSFZ.RowTemplate.Height = 30;
            this.GridSFZ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridSFZ.Size = new System.Drawing.Size(600, 370);
            this.GridSFZ.TabIndex = 68;
            this.GridSFZ.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridSFZ_CellClick);
            // 
            // Col票类ID
            // 
            this.Col票类ID.DataPropertyName = "票类ID";
            this.Col票类ID.HeaderText = "票类ID";
            this.Col票类ID.Name = "Col票类ID";
            this.Col票类ID.Visible = false;
            // 
            // Col票ID
            // 
            this.Col票ID.DataPropertyName = "票ID";
            this.Col票ID.HeaderText = "票ID";
            this.Col票ID.Name = "Col票ID";
            this.Col票ID.Visible = false;
            // 
            // Col票类
            // 
            this.Col票类.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col票类.DataPropertyName = "票类";
            this.Col票类.HeaderText = "票类";
            this.Col票类.Name = "Col票类";
            this.Col票类.Width = 75;
            // 
            // Col票号
            // 
            this.Col票号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col票号.DataPropertyName = "票号";
            this.Col票号.HeaderText = "票号";
            this.Col票号.Name = "Col票号";
            this.Col票号.ReadOnly = true;
            this.Col票号.Width = 75;
            // 
            // Col绑定IC卡
            // 
            this.Col绑定IC卡.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col绑定IC卡.HeaderText = "绑定IC卡";
            this.Col绑定IC卡.Image = ((System.Drawing.Image)(resources.GetObject("Col绑定IC卡.Image")));
            this.Col绑定IC卡.Name = "Col绑定IC卡";
            this.Col绑定IC卡.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col绑定IC卡.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col绑定IC卡.Text = null;
            this.Col绑定IC卡.Width = 113;
            // 
            // Col绑定人员
            // 
            this.Col绑定人员.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col绑定人员.HeaderText = "绑定人员";
            this.Col绑定人员.Image = ((System.Drawing.Image)(resources.GetObject("Col绑定人员.Image")));
            this.Col绑定人员.Name = "Col绑定人员";
            this.Col绑定人员.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col绑定人员.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col绑定人员.Text = null;
            this.Col绑定人员.Width = 113;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Menu;
            this.panel2.Controls.Add(this.buttonExtend6);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 370);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(600, 43);
            this.panel2.TabIndex = 181;
            // 
            // buttonExtend6
            // 
            this.buttonExtend6.BackColor = System.Drawing.Color.AliceBlue;
            this.buttonExtend6.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonExtend6.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend6.FlatAppearance.BorderSize = 2;
            this.buttonExtend6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.buttonExtend6.Image = global::DotNet.WinForm.Properties.Resources.Exit;
            this.buttonExtend6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend6.Location = new System.Drawing.Point(3, 3);
            this.buttonExtend6.Margin = new System.Windows.Forms.Padding(0, 1, 4, 3);
            this.buttonExtend6.Name = "buttonExtend6";
            this.buttonExtend6.Size = new System.Drawing.Size(122, 37);
            this.buttonExtend6.TabIndex = 179;
            this.buttonExtend6.Text = "退出(Esc)";
            this.buttonExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend6.UseVisualStyleBackColor = false;
            // 
            // FrmBindOtherMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 413);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBindOtherMsg";
            this.Text = "门票绑定管理";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBindOtherMsg_KeyDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridSFZ)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        public DataGridViewExtend GridSFZ;
        private ButtonExtend buttonExtend6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col票类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col票类;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col票号;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col绑定IC卡;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col绑定人员;
    }
}
