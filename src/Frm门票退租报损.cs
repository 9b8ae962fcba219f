/*
 * Opens for one rentable item identified by 票类ID. It shows the item's name and charge mode and
 * takes a quantity, an amount and a description. If the item has mode 1, the amount is locked to
 * the fixed unit price times the quantity. Otherwise the operator types the amount. Confirming
 * checks that quantity and amount are positive, and only then copies them to the public output
 * fields.
 */
using DevComponents.DotNetBar;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Button;
using DotNet.WinForm.CommonModule.BusinessObject;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// Dialog that records a damage or loss charge for a returned item. The caller sets 票类ID before
    /// showing it, and reads 数量, 金额 and 描述 only after DialogResult.OK.
    /// </summary>
    public class Frm门票退租报损 : BaseForm
        {
            /// <summary>
            /// Holds the fixed unit price as N2 text. The quantity handler multiplies this box's
            /// text.
            /// </summary>
            private TextBoxExtend textBoxExtend4;
            private LabelExtend labelExtend4;
            /// <summary>
            /// Holds the mode caption that the quantity handler compares against.
            /// </summary>
            private TextBoxExtend textBoxExtend3;
            private LabelExtend labelExtend3;
            private TextBoxExtend textBoxExtend14;
            private LabelExtend labelExtend18;
            private Panel panel1;
            private MenuStrip menuStrip3;
            private ToolStripMenuItem toolStripMenuItem1;
            private ToolStripMenuItem 取消ToolStripMenuItem;
            private TextBoxExtend textBoxExtend5;
            private LabelExtend labelExtend5;
            /// <summary>
            /// Amount box. In fixed mode it is disabled and filled by calculation.
            /// </summary>
            private TextBoxExtend textBoxExtend2;
            private LabelExtend labelExtend2;
            private TextBoxExtend textBoxExtend1;
            private LabelExtend labelExtend1;
            /// <summary>
            /// Item id passed to GetEntity on load. It must be set before the form is shown.
            /// </summary>
            public string 票类ID = "";
            public int 数量 = 0;
            public decimal 金额 = 0;
            public string 描述 = "";
            private System.ComponentModel.IContainer components = null;

            public Frm门票退租报损()
            {
                InitializeComponent();
            }



            public override void FormOnLoad()
            {
                try
                {
                    // Errors from this lookup fall through to the catch below.
                    var entity = DBServiceHelper.CardPosItemService.GetEntity(UserInfo, 票类ID);
                    // Only items whose CountBack is 1 can be charged. Any other item cancels the
                    // dialog before any field is filled.
                    if (entity.CountBack != 1)
                    {
                        ListBoxAddShowBox("物品[" + entity.Name + "]不支持计损", true); DialogResult = DialogResult.Cancel; return;
                    }
                    textBoxExtend14.Text = entity.Name;
                    // This assignment fires textBoxExtend1_TextChanged while textBoxExtend3 is
                    // still blank, so nothing is recalculated here. That is why line 69 fills the
                    // amount directly.
                    textBoxExtend1.Text = "1";
                    textBoxExtend2.Text = "0";
                    textBoxExtend3.Text = "";
                    textBoxExtend4.Text = "0";
                    // Mode 1 charges a fixed unit price and locks the amount box. Every other mode
                    // leaves the amount for the operator to type.
                    if (entity.CountBackMoneyModel == 1)
                    {
                        textBoxExtend3.Text = "固定金额";
                        // N2 formats with two decimals, so 12.5 shows as 12.50.
                        textBoxExtend4.Text = entity.CountBackMoney.Value.ToString("N2");
                        textBoxExtend2.Text = entity.CountBackMoney.Value.ToString("N2");
                        textBoxExtend2.Enabled = false;
                    }
                    else
                    {
                        textBoxExtend3.Text = "手动输入";
                        textBoxExtend2.Enabled = true;
                    }
                }
                catch (Exception ex)
                {
                    // On failure the dialog stays open with no DialogResult set.
                    ListBoxAddShowBox(ex.Message, true);
                }
            }

           

            private void toolStripMenuItem1_Click(object sender, EventArgs e)
            {
                try
                {
                    // An empty quantity becomes "0" so that the check below rejects it. Writing
                    // the text also fires the TextChanged recalculation.
                    if (string.IsNullOrEmpty(textBoxExtend1.Text)) textBoxExtend1.Text = "0";
                    if (ConvertUtil.ToInt(textBoxExtend1.Text) <= 0) { FrmShowMessage.Show("报损数量必须大于0", false); textBoxExtend1.Focus(); return; }
                    if (ConvertUtil.ToDecimal(textBoxExtend2.Text) <= 0) { FrmShowMessage.Show("报损金额必须大于0", false); textBoxExtend2.Focus(); return; }

                    // The outputs are written only after both checks pass. On Cancel they keep
                    // their defaults of 0, 0 and empty.
                    数量 = ConvertUtil.ToInt(textBoxExtend1.Text);
                    金额 = 数量 == 0 ? 0 : ConvertUtil.ToDecimal(textBoxExtend2.Text);
                    描述 = 数量 == 0 ? "" : textBoxExtend5.Text;

                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    ListBoxAddShowBox(ex.Message, true);
                }
            }

           

            private void textBoxExtend1_TextChanged(object sender, EventArgs e)
            {
                try
                {
                    // Fixed mode is detected by the text written in FormOnLoad. Renaming that text
                    // in only one place stops the recalculation.
                    if (textBoxExtend3.Text == "固定金额")
                    {
                        // Writing "0" here re-enters this handler once, and both passes compute
                        // 0.00.
                        if (string.IsNullOrEmpty(textBoxExtend1.Text)) textBoxExtend1.Text = "0";
                        // The amount is the fixed unit price times the quantity, for example 12.50
                        // × 3 = 37.50.
                        textBoxExtend2.Text = (ConvertUtil.ToDecimal(textBoxExtend4.Text) * ConvertUtil.ToInt(textBoxExtend1.Text)).ToString("N2");
                    }
                }
                catch (Exception ex)
                {
                    ListBoxAddShowBox(ex.Message, true);
                }
            }

            /// <summary>
            /// Leaves the output fields unchanged.
            /// </summary>
            private void 取消ToolStripMenuItem_Click_1(object sender, EventArgs e)
            {
                DialogResult = DialogResult.Cancel;
            }

            #region 窗体设计器生成的代码

            /// <summary>
            /// Disposes the designer component container, if one was created, before the base
            /// cleanup.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            /// <summary>
            /// Builds the layout: item name, mode and fixed price in read-only boxes at the top,
            /// and the quantity, amount and description boxes in the bottom panel. The confirm and
            /// cancel items sit in the bottom menu strip.
            /// </summary>
            private void InitializeComponent()
            {
            this.textBoxExtend4 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend3 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend14 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend18 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBoxExtend5 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend2 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend1 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.menuStrip3 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.取消ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.menuStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxExtend4
            // 
            this.textBoxExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend4.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxExtend4.Location = new System.Drawing.Point(438, 43);
            this.textBoxExtend4.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend4.Name = "textBoxExtend4";
            this.textBoxExtend4.ReadOnly = true;
            this.textBoxExtend4.Size = new System.Drawing.Size(121, 34);
            this.textBoxExtend4.TabIndex = 182;
            this.textBoxExtend4.TextLen = 0;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend4.Location = new System.Drawing.Point(301, 47);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(132, 27);
            this.labelExtend4.TabIndex = 181;
            this.labelExtend4.Tag = "0";
            this.labelExtend4.Text = "报损固定金额";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend3.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxExtend3.Location = new System.Drawing.Point(102, 43);
            this.textBoxExtend3.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.ReadOnly = true;
            this.textBoxExtend3.Size = new System.Drawing.Size(190, 34);
            this.textBoxExtend3.TabIndex = 180;
            this.textBoxExtend3.TextLen = 0;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend3.Location = new System.Drawing.Point(6, 47);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(92, 27);
            this.labelExtend3.TabIndex = 179;
            this.labelExtend3.Tag = "0";
            this.labelExtend3.Text = "报损模式";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend14
            // 
            this.textBoxExtend14.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend14.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxExtend14.Location = new System.Drawing.Point(102, 5);
            this.textBoxExtend14.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend14.Name = "textBoxExtend14";
            this.textBoxExtend14.ReadOnly = true;
            this.textBoxExtend14.Size = new System.Drawing.Size(457, 34);
            this.textBoxExtend14.TabIndex = 178;
            this.textBoxExtend14.TextLen = 0;
            // 
            // labelExtend18
            // 
            this.labelExtend18.AutoSize = true;
            this.labelExtend18.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend18.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend18.Location = new System.Drawing.Point(6, 8);
            this.labelExtend18.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend18.Name = "labelExtend18";
            this.labelExtend18.Size = new System.Drawing.Size(92, 27);
            this.labelExtend18.TabIndex = 177;
            this.labelExtend18.Tag = "0";
            this.labelExtend18.Text = "退租物品";
            this.labelExtend18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.textBoxExtend5);
            this.panel1.Controls.Add(this.labelExtend5);
            this.panel1.Controls.Add(this.textBoxExtend2);
            this.panel1.Controls.Add(this.labelExtend2);
            this.panel1.Controls.Add(this.textBoxExtend1);
            this.panel1.Controls.Add(this.labelExtend1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 86);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(579, 348);
            this.panel1.TabIndex = 184;
            // 
            // textBoxExtend5
            // 
            this.textBoxExtend5.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend5.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxExtend5.Location = new System.Drawing.Point(102, 52);
            this.textBoxExtend5.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend5.Multiline = true;
            this.textBoxExtend5.Name = "textBoxExtend5";
            this.textBoxExtend5.Size = new System.Drawing.Size(457, 284);
            this.textBoxExtend5.TabIndex = 176;
            this.textBoxExtend5.TextLen = 0;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend5.Location = new System.Drawing.Point(6, 55);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(92, 27);
            this.labelExtend5.TabIndex = 175;
            this.labelExtend5.Tag = "0";
            this.labelExtend5.Text = "报损描述";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxExtend2.Location = new System.Drawing.Point(394, 10);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.Size = new System.Drawing.Size(165, 34);
            this.textBoxExtend2.TabIndex = 174;
            this.textBoxExtend2.TextLen = 0;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend2.Location = new System.Drawing.Point(299, 13);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(92, 27);
            this.labelExtend2.TabIndex = 173;
            this.labelExtend2.Tag = "0";
            this.labelExtend2.Text = "报损金额";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxExtend1.Location = new System.Drawing.Point(102, 10);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.ReadOnly = true;
            this.textBoxExtend1.Size = new System.Drawing.Size(190, 34);
            this.textBoxExtend1.TabIndex = 172;
            this.textBoxExtend1.Text = "1";
            this.textBoxExtend1.TextLen = 0;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(6, 13);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(92, 27);
            this.labelExtend1.TabIndex = 171;
            this.labelExtend1.Tag = "0";
            this.labelExtend1.Text = "报损数量";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // menuStrip3
            // 
            this.menuStrip3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.menuStrip3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip3.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.menuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.取消ToolStripMenuItem});
            this.menuStrip3.Location = new System.Drawing.Point(0, 434);
            this.menuStrip3.Name = "menuStrip3";
            this.menuStrip3.Size = new System.Drawing.Size(579, 33);
            this.menuStrip3.TabIndex = 183;
            this.menuStrip3.Text = "menuStrip3";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::DotNet.WinForm.Properties.Resources.add;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(137, 29);
            this.toolStripMenuItem1.Text = "确定(Enter)";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // 取消ToolStripMenuItem
            // 
            this.取消ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.Cancel1;
            this.取消ToolStripMenuItem.Name = "取消ToolStripMenuItem";
            this.取消ToolStripMenuItem.Size = new System.Drawing.Size(119, 29);
            this.取消ToolStripMenuItem.Text = "取消(Esc)";
            this.取消ToolStripMenuItem.Click += new System.EventHandler(this.取消ToolStripMenuItem_Click_1);
            // 
            // Frm门票退租报损
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(579, 467);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip3);
            this.Controls.Add(this.textBoxExtend4);
            this.Controls.Add(this.labelExtend4);
            this.Controls.Add(this.textBoxExtend3);
            this.Controls.Add(this.labelExtend3);
            this.Controls.Add(this.textBoxExtend14);
            this.Controls.Add(this.labelExtend18);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm门票退租报损";
            this.Text = "门票退租报损";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip3.ResumeLayout(false);
            this.menuStrip3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

            }

            #endregion


        }
}
