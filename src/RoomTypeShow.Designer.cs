namespace DotNet.WinForm
{
    partial class RoomTypeShow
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.L房间编号 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelExtend3 = new System.Windows.Forms.Label();
            this.labelExtend4 = new System.Windows.Forms.Label();
            this.labelExtend5 = new System.Windows.Forms.Label();
            this.labelExtend6 = new System.Windows.Forms.Label();
            this.labelExtend1 = new System.Windows.Forms.Label();
            this.labelExtend2 = new System.Windows.Forms.Label();
            this.L在住 = new System.Windows.Forms.Label();
            this.labelExtend25 = new System.Windows.Forms.Label();
            this.L入住人员 = new System.Windows.Forms.Label();
            this.P消费套餐 = new System.Windows.Forms.Panel();
            this.L消费套餐 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.P消费套餐.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.OrangeRed;
            this.panel1.Controls.Add(this.L房间编号);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(165, 32);
            this.panel1.TabIndex = 3;
            // 
            // L房间编号
            // 
            this.L房间编号.BackColor = System.Drawing.Color.LightGray;
            this.L房间编号.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L房间编号.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.L房间编号.ForeColor = System.Drawing.Color.Black;
            this.L房间编号.Location = new System.Drawing.Point(0, 0);
            this.L房间编号.Name = "L房间编号";
            this.L房间编号.Size = new System.Drawing.Size(165, 32);
            this.L房间编号.TabIndex = 0;
            this.L房间编号.Text = "2018-01-01";
            this.L房间编号.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Lavender;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.L入住人员);
            this.panel2.Controls.Add(this.P消费套餐);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 32);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(165, 160);
            this.panel2.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.labelExtend3);
            this.panel3.Controls.Add(this.labelExtend4);
            this.panel3.Controls.Add(this.labelExtend5);
            this.panel3.Controls.Add(this.labelExtend6);
            this.panel3.Controls.Add(this.labelExtend1);
            this.panel3.Controls.Add(this.labelExtend2);
            this.panel3.Controls.Add(this.L在住);
            this.panel3.Controls.Add(this.labelExtend25);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 30);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(165, 110);
            this.panel3.TabIndex = 4;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.Color.Brown;
            this.labelExtend3.Location = new System.Drawing.Point(115, 83);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(45, 19);
            this.labelExtend3.TabIndex = 230;
            this.labelExtend3.Text = "1000";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend4.Location = new System.Drawing.Point(4, 83);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(84, 20);
            this.labelExtend4.TabIndex = 229;
            this.labelExtend4.Text = "空闲房数量";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelExtend5.Location = new System.Drawing.Point(115, 57);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(45, 19);
            this.labelExtend5.TabIndex = 228;
            this.labelExtend5.Text = "1000";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend6.Location = new System.Drawing.Point(4, 57);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(84, 20);
            this.labelExtend6.TabIndex = 227;
            this.labelExtend6.Text = "预订留数量";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelExtend1.Location = new System.Drawing.Point(115, 31);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(45, 19);
            this.labelExtend1.TabIndex = 226;
            this.labelExtend1.Text = "1000";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend2.Location = new System.Drawing.Point(4, 31);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(84, 20);
            this.labelExtend2.TabIndex = 225;
            this.labelExtend2.Text = "已入住数量";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L在住
            // 
            this.L在住.AutoSize = true;
            this.L在住.BackColor = System.Drawing.Color.Transparent;
            this.L在住.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.L在住.ForeColor = System.Drawing.Color.RoyalBlue;
            this.L在住.Location = new System.Drawing.Point(115, 5);
            this.L在住.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.L在住.Name = "L在住";
            this.L在住.Size = new System.Drawing.Size(45, 19);
            this.L在住.TabIndex = 224;
            this.L在住.Text = "1000";
            this.L在住.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend25
            // 
            this.labelExtend25.AutoSize = true;
            this.labelExtend25.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend25.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend25.Location = new System.Drawing.Point(4, 5);
            this.labelExtend25.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend25.Name = "labelExtend25";
            this.labelExtend25.Size = new System.Drawing.Size(69, 20);
            this.labelExtend25.TabIndex = 223;
            this.labelExtend25.Text = "总房数量";
            this.labelExtend25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // L入住人员
            // 
            this.L入住人员.Dock = System.Windows.Forms.DockStyle.Top;
            this.L入住人员.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.L入住人员.ForeColor = System.Drawing.Color.Black;
            this.L入住人员.Location = new System.Drawing.Point(0, 0);
            this.L入住人员.Name = "L入住人员";
            this.L入住人员.Size = new System.Drawing.Size(165, 30);
            this.L入住人员.TabIndex = 1;
            this.L入住人员.Text = "普通单人房";
            this.L入住人员.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // P消费套餐
            // 
            this.P消费套餐.BackColor = System.Drawing.Color.OrangeRed;
            this.P消费套餐.Controls.Add(this.L消费套餐);
            this.P消费套餐.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.P消费套餐.Location = new System.Drawing.Point(0, 140);
            this.P消费套餐.Name = "P消费套餐";
            this.P消费套餐.Size = new System.Drawing.Size(165, 20);
            this.P消费套餐.TabIndex = 3;
            // 
            // L消费套餐
            // 
            this.L消费套餐.BackColor = System.Drawing.Color.Tan;
            this.L消费套餐.Dock = System.Windows.Forms.DockStyle.Fill;
            this.L消费套餐.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.L消费套餐.ForeColor = System.Drawing.Color.White;
            this.L消费套餐.Location = new System.Drawing.Point(0, 0);
            this.L消费套餐.Name = "L消费套餐";
            this.L消费套餐.Size = new System.Drawing.Size(165, 20);
            this.L消费套餐.TabIndex = 0;
            this.L消费套餐.Text = "租金：￥1000.00";
            this.L消费套餐.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RoomTypeShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "RoomTypeShow";
            this.Size = new System.Drawing.Size(165, 192);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.P消费套餐.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label L房间编号;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label L入住人员;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel P消费套餐;
        private System.Windows.Forms.Label L消费套餐;
        private System.Windows.Forms.Label labelExtend3;
        private System.Windows.Forms.Label labelExtend4;
        private System.Windows.Forms.Label labelExtend5;
        private System.Windows.Forms.Label labelExtend6;
        private System.Windows.Forms.Label labelExtend1;
        private System.Windows.Forms.Label labelExtend2;
        private System.Windows.Forms.Label L在住;
        private System.Windows.Forms.Label labelExtend25;
    }
}
