using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DotNet.WinForm
{
    public partial class FrmRptSaleCardold : BaseForm
    {
        private void InitializeComponentPart6()
        {
            cbsite.Location = new System.Drawing.Point(97, 115);
            cbsite.Margin = new System.Windows.Forms.Padding(4);
            cbsite.Name = "cbsite";
            cbsite.Size = new System.Drawing.Size(220, 32);
            cbsite.TabIndex = 188;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend4.Location = new System.Drawing.Point(5, 117);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(82, 24);
            this.labelExtend4.TabIndex = 187;
            this.labelExtend4.Text = "销售门店";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.Color.Green;
            this.labelExtend2.Location = new System.Drawing.Point(37, 665);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(236, 20);
            this.labelExtend2.TabIndex = 186;
            this.labelExtend2.Text = "温馨提示:右键表格可以打印或者导出";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt销售人员
            // 
            this.Edt销售人员.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Edt销售人员.CheckOnClick = true;
            this.Edt销售人员.FormattingEnabled = true;
            this.Edt销售人员.Location = new System.Drawing.Point(97, 325);
            this.Edt销售人员.Name = "Edt销售人员";
            this.Edt销售人员.ScrollAlwaysVisible = true;
            this.Edt销售人员.Size = new System.Drawing.Size(221, 184);
            this.Edt销售人员.TabIndex = 185;
            // 
            // buttonExtend3
            // 
            this.buttonExtend3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend3.FlatAppearance.BorderSize = 2;
            this.buttonExtend3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend3.Image = global::DotNet.WinForm.Properties.Resources.print;
            this.buttonExtend3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend3.Location = new System.Drawing.Point(217, 626);
            this.buttonExtend3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend3.Name = "buttonExtend3";
            this.buttonExtend3.Size = new System.Drawing.Size(79, 35);
            this.buttonExtend3.TabIndex = 181;
            this.buttonExtend3.Text = "设计";
            this.buttonExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend3.UseVisualStyleBackColor = true;
            this.buttonExtend3.Visible = false;
            this.buttonExtend3.Click += new System.EventHandler(this.buttonExtend3_Click);
            // 
            // buttonExtend2
            // 
            this.buttonExtend2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend2.FlatAppearance.BorderSize = 2;
            this.buttonExtend2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend2.Image = global::DotNet.WinForm.Properties.Resources.print;
            this.buttonExtend2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend2.Location = new System.Drawing.Point(217, 588);
            this.buttonExtend2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend2.Name = "buttonExtend2";
            this.buttonExtend2.Size = new System.Drawing.Size(79, 35);
            this.buttonExtend2.TabIndex = 182;
            this.buttonExtend2.Text = "打印";
            this.buttonExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend2.UseVisualStyleBackColor = true;
            this.buttonExtend2.Click += new System.EventHandler(this.buttonExtend2_Click);
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.Empty;
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(129, 588);
            this.buttonExtend1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(79, 35);
            this.buttonExtend1.TabIndex = 183;
            this.buttonExtend1.Text = "清空";
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = true;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // buttonExtend8
            // 
            this.buttonExtend8.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend8.FlatAppearance.BorderSize = 2;
            this.buttonExtend8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend8.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.buttonExtend8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend8.Location = new System.Drawing.Point(41, 588);
            this.buttonExtend8.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend8.Name = "buttonExtend8";
            this.buttonExtend8.Size = new System.Drawing.Size(79, 35);
            this.buttonExtend8.TabIndex = 183;
            this.buttonExtend8.Text = "查询";
            this.buttonExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend8.UseVisualStyleBackColor = true;
            this.buttonExtend8.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // Edt产品名称
            // 
            this.Edt产品名称.BackColor = System.Drawing.SystemColors.Window;
            this.Edt产品名称.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt产品名称.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt产品名称.Location = new System.Drawing.Point(97, 287);
            this.Edt产品名称.Margin = new System.Windows.Forms.Padding(4);
            this.Edt产品名称.Name = "Edt产品名称";
            this.Edt产品名称.Size = new System.Drawing.Size(221, 31);
            this.Edt产品名称.TabIndex = 66;
            this.Edt产品名称.TextLen = 0;
            // 
            // labelExtend18
            // 
            this.labelExtend18.AutoSize = true;
            this.labelExtend18.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend18.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend18.Location = new System.Drawing.Point(5, 291);
            this.labelExtend18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend18.Name = "labelExtend18";
            this.labelExtend18.Size = new System.Drawing.Size(82, 24);
            this.labelExtend18.TabIndex = 65;
            this.labelExtend18.Text = "产品名称";
            this.labelExtend18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend17
            // 
            this.labelExtend17.AutoSize = true;
            this.labelExtend17.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend17.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend17.Location = new System.Drawing.Point(5, 330);
            this.labelExtend17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend17.Name = "labelExtend17";
            this.labelExtend17.Size = new System.Drawing.Size(82, 24);
            this.labelExtend17.TabIndex = 63;
            this.labelExtend17.Text = "销售人员";
            this.labelExtend17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt销售途径
            // 
            this.Edt销售途径.BackColor = System.Drawing.SystemColors.Window;
            this.Edt销售途径.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Edt销售途径.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt销售途径.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt销售途径.FormattingEnabled = true;
            this.Edt销售途径.Location = new System.Drawing.Point(97, 76);
            this.Edt销售途径.Margin = new System.Windows.Forms.Padding(4);
            this.Edt销售途径.Name = "Edt销售途径";
            this.Edt销售途径.Size = new System.Drawing.Size(221, 32);
            this.Edt销售途径.TabIndex = 62;
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend10.Location = new System.Drawing.Point(5, 78);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(82, 24);
            this.labelExtend10.TabIndex = 61;
            this.labelExtend10.Text = "销售渠道";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt销售单位
            // 
            this.Edt销售单位.BackColor = System.Drawing.SystemColors.Window;
            this.Edt销售单位.DropDownWidth = 450;
            this.Edt销售单位.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Edt销售单位.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt销售单位.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt销售单位.FormattingEnabled = true;
            this.Edt销售单位.Location = new System.Drawing.Point(97, 40);
            this.Edt销售单位.Margin = new System.Windows.Forms.Padding(4);
            this.Edt销售单位.Name = "Edt销售单位";
            this.Edt销售单位.Size = new System.Drawing.Size(221, 32);
            this.Edt销售单位.TabIndex = 59;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend3.Location = new System.Drawing.Point(5, 42);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(82, 24);
            this.labelExtend3.TabIndex = 58;
            this.labelExtend3.Text = "销售单位";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt门票产品
            // 
            this.Edt门票产品.BackColor = System.Drawing.SystemColors.Window;
            this.Edt门票产品.DropDownWidth = 300;
            this.Edt门票产品.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Edt门票产品.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt门票产品.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt门票产品.FormattingEnabled = true;
            this.Edt门票产品.Location = new System.Drawing.Point(97, 4);
            this.Edt门票产品.Margin = new System.Windows.Forms.Padding(4);
            this.Edt门票产品.Name = "Edt门票产品";
            this.Edt门票产品.Size = new System.Drawing.Size(221, 32);
            this.Edt门票产品.TabIndex = 57;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(7, 6);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(82, 24);
            this.labelExtend1.TabIndex = 56;
            this.labelExtend1.Text = "产品类型";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt销售时间结束
            // 
            this.Edt销售时间结束.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.Edt销售时间结束.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt销售时间结束.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Edt销售时间结束.Location = new System.Drawing.Point(98, 190);
            this.Edt销售时间结束.Margin = new System.Windows.Forms.Padding(4);
            this.Edt销售时间结束.Name = "Edt销售时间结束";
            this.Edt销售时间结束.Size = new System.Drawing.Size(220, 31);
            this.Edt销售时间结束.TabIndex = 6;
            // 
            // Edt销售时间开始
            // 
            this.Edt销售时间开始.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.Edt销售时间开始.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt销售时间开始.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Edt销售时间开始.Location = new System.Drawing.Point(97, 155);
            this.Edt销售时间开始.Margin = new System.Windows.Forms.Padding(4);
            this.Edt销售时间开始.Name = "Edt销售时间开始";
            this.Edt销售时间开始.Size = new System.Drawing.Size(220, 31);
            this.Edt销售时间开始.TabIndex = 7;
            this.Edt销售时间开始.ValueChanged += new System.EventHandler(this.Edt销售时间开始_ValueChanged);
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend8.Location = new System.Drawing.Point(57, 195);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(28, 24);
            this.labelExtend8.TabIndex = 5;
            this.labelExtend8.Text = "至";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend7.Location = new System.Drawing.Point(4, 159);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(82, 24);
            this.labelExtend7.TabIndex = 4;
            this.labelExtend7.Text = "入账时间";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel98
            // 
            this.panel98.AutoScroll = true;
            this.panel98.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel98.Controls.Add(this.comboBoxExtend2);
            this.panel98.Controls.Add(this.labelExtend14);
            this.panel98.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel98.Location = new System.Drawing.Point(352, 0);
            this.panel98.Name = "panel98";
            this.panel98.Size = new System.Drawing.Size(1086, 44);
            this.panel98.TabIndex = 61;
            // 
            // comboBoxExtend2
            // 
            this.comboBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtend2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.comboBoxExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend2.FormattingEnabled = true;
            this.comboBoxExtend2.Items.AddRange(new object[] {
            "按销售明细",
            "按退货明细",
            "按收款明细",
            "按收款方式",
            "按产品",
            "按产品+收款方式",
            "按销售门店+收款方式",
            "按销售门店+产品",
            "按品类",
            "按销售门店+品类",
            "按销售门店+品类+分类",
            "按销售员",
            "按销售员+产品",
            "按销售员+收款方式",
            "按销售员+产品+收款方式",
            "按销售单位",
            "按销售单位+产品",
            "按销售单位+收款方式",
            "按销售单位+产品+收款方式",
            "按销售单位+销售员+产品+收款方式",
            "按供应单位+产品",
            "按销售渠道",
            "按销售渠道+产品",
            "按销售渠道+销售单位",
            "按销售渠道+销售单位+产品",
            "按销售渠道+收款方式",
            "按销售渠道+产品+收款方式",
            "按销售渠道+销售单位+收款方式",
            "按销售渠道+销售单位+产品+收款方式",
            "按销售渠道+销售单位+产品+收款方式+日期",
            "按月统计对比",
            "按季度统计对比",
            "按年统计对比"});
            this.comboBoxExtend2.Location = new System.Drawing.Point(138, 5);
            this.comboBoxExtend2.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxExtend2.Name = "comboBoxExtend2";
            this.comboBoxExtend2.Size = new System.Drawing.Size(778, 32);
            this.comboBoxExtend2.TabIndex = 62;
            this.comboBoxExtend2.SelectedIndexChanged += new System.EventHandler(this.comboBoxExtend2_SelectedIndexChanged);
            // 
            // labelExtend14
            // 
            this.labelExtend14.AutoSize = true;
            this.labelExtend14.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend14.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend14.Location = new System.Drawing.Point(6, 8);
            this.labelExtend14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend14.Name = "labelExtend14";
            this.labelExtend14.Size = new System.Drawing.Size(118, 24);
            this.labelExtend14.TabIndex = 61;
            this.labelExtend14.Text = "查询报表类型";
            this.labelExtend14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmRptSaleCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1438, 653);
            this.Controls.Add(this.Grd);
            this.Controls.Add(this.panel98);
            this.Controls.Add(this.panel5);
            this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "FrmRptSaleCard";
            this.Text = "门票售退货";
            this.Grd.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grd按票号明细)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            this.tabPage12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tabPage18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            this.tabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            this.tabPage9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            this.tabPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            this.tabPage11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            this.tabPage13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).EndInit();
            this.tabPage14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView14)).EndInit();
            this.tabPage15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView15)).EndInit();
            this.tabPage16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView16)).EndInit();
            this.Tab按产品_收款方式.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView17)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView18)).EndInit();
            this.tabPage17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView19)).EndInit();
            this.tabPage19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView20)).EndInit();
            this.tabPage20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView21)).EndInit();
            this.tabPage21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView22)).EndInit();
            this.tabPage22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView23)).EndInit();
            this.tabPage23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView30)).EndInit();
            this.tabPage24.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView31)).EndInit();
            this.tabPage25.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView32)).EndInit();
            this.tabPage26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView34)).EndInit();
            this.tabPage27.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView37)).EndInit();
            this.tabPage28.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView36)).EndInit();
            this.tabPage29.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView38)).EndInit();
            this.tabPage30.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView39)).EndInit();
            this.tabPage31.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView40)).EndInit();
            this.Tab按品类.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView41)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel98.ResumeLayout(false);
            this.panel98.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
