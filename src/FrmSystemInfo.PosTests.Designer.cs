using DotNet.Utilities;
using DotNet.WinForm.UserDef;
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.OleDb;
using System.Net.Sockets;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO.Ports;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Media;

namespace DotNet.WinForm
{
    public partial class FrmSystemInfo : BaseForm
    {
        /// <summary>
        /// Lays out the test panel and bottom buttons; btnCancel's DialogResult.Cancel closes the
        /// form when shown modally.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSystemInfo));
            
           
         
        
            this.buttonExtend27.UseVisualStyleBackColor = false;
            this.buttonExtend27.Click += new System.EventHandler(this.buttonExtend27_Click);

            this.buttonExtend28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend28.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend28.FlatAppearance.BorderSize = 2;
            this.buttonExtend28.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend28.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend28.Location = new System.Drawing.Point(26, 209);
            this.buttonExtend28.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonExtend28.Name = "buttonExtend28";
            this.buttonExtend28.Size = new System.Drawing.Size(85, 40);
            this.buttonExtend28.TabIndex = 96;
            this.buttonExtend28.Text = "查售单";
            this.buttonExtend28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend28.UseVisualStyleBackColor = false;
            this.buttonExtend28.Click += new System.EventHandler(this.buttonExtend28_Click);

            this.EdtOperateID.BackColor = System.Drawing.Color.AliceBlue;
            this.EdtOperateID.Location = new System.Drawing.Point(568, 81);
            this.EdtOperateID.Name = "EdtOperateID";
            this.EdtOperateID.Size = new System.Drawing.Size(311, 27);
            this.EdtOperateID.TabIndex = 95;
            this.EdtOperateID.TextLen = 0;

            this.labelExtend58.AutoSize = true;
            this.labelExtend58.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend58.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelExtend58.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend58.Location = new System.Drawing.Point(485, 89);
            this.labelExtend58.Name = "labelExtend58";
            this.labelExtend58.Size = new System.Drawing.Size(79, 15);
            this.labelExtend58.TabIndex = 94;
            this.labelExtend58.Text = "OperateID";

            this.buttonExtend29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend29.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend29.FlatAppearance.BorderSize = 2;
            this.buttonExtend29.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend29.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend29.Location = new System.Drawing.Point(315, 161);
            this.buttonExtend29.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonExtend29.Name = "buttonExtend29";
            this.buttonExtend29.Size = new System.Drawing.Size(110, 40);
            this.buttonExtend29.TabIndex = 93;
            this.buttonExtend29.Text = "发送报文";
            this.buttonExtend29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend29.UseVisualStyleBackColor = false;
            this.buttonExtend29.Click += new System.EventHandler(this.buttonExtend29_Click);

            this.buttonExtend30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend30.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend30.FlatAppearance.BorderSize = 2;
            this.buttonExtend30.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend30.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend30.Location = new System.Drawing.Point(205, 161);
            this.buttonExtend30.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonExtend30.Name = "buttonExtend30";
            this.buttonExtend30.Size = new System.Drawing.Size(110, 40);
            this.buttonExtend30.TabIndex = 92;
            this.buttonExtend30.Text = "核销订单";
            this.buttonExtend30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend30.UseVisualStyleBackColor = false;
            this.buttonExtend30.Click += new System.EventHandler(this.buttonExtend30_Click);

            this.buttonExtend31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend31.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend31.FlatAppearance.BorderSize = 2;
            this.buttonExtend31.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend31.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend31.Location = new System.Drawing.Point(114, 161);
            this.buttonExtend31.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonExtend31.Name = "buttonExtend31";
            this.buttonExtend31.Size = new System.Drawing.Size(91, 40);
            this.buttonExtend31.TabIndex = 91;
            this.buttonExtend31.Text = "查订单";
            this.buttonExtend31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend31.UseVisualStyleBackColor = false;
            this.buttonExtend31.Click += new System.EventHandler(this.buttonExtend31_Click);

            this.buttonExtend32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend32.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend32.FlatAppearance.BorderSize = 2;
            this.buttonExtend32.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend32.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend32.Location = new System.Drawing.Point(31, 162);
            this.buttonExtend32.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonExtend32.Name = "buttonExtend32";
            this.buttonExtend32.Size = new System.Drawing.Size(83, 40);
            this.buttonExtend32.TabIndex = 90;
            this.buttonExtend32.Text = "补打";
            this.buttonExtend32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend32.UseVisualStyleBackColor = false;
            this.buttonExtend32.Click += new System.EventHandler(this.buttonExtend32_Click);

            this.buttonExtend33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend33.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend33.FlatAppearance.BorderSize = 2;
            this.buttonExtend33.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend33.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend33.Location = new System.Drawing.Point(594, 210);
            this.buttonExtend33.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonExtend33.Name = "buttonExtend33";
            this.buttonExtend33.Size = new System.Drawing.Size(87, 40);
            this.buttonExtend33.TabIndex = 89;
            this.buttonExtend33.Text = "日结查";
            this.buttonExtend33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend33.UseVisualStyleBackColor = false;
            this.buttonExtend33.Click += new System.EventHandler(this.buttonExtend33_Click);
            // 
            // buttonExtend34
            // 
            this.buttonExtend34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend34.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend34.FlatAppearance.BorderSize = 2;
            this.buttonExtend34.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend34.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend34.Location = new System.Drawing.Point(507, 210);
            this.buttonExtend34.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonExtend34.Name = "buttonExtend34";
            this.buttonExtend34.Size = new System.Drawing.Size(87, 40);
            this.buttonExtend34.TabIndex = 88;
            this.buttonExtend34.Text = "退票查";
            this.buttonExtend34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend34.UseVisualStyleBackColor = false;
            this.buttonExtend34.Click += new System.EventHandler(this.buttonExtend34_Click);
            // 
            // buttonExtend35
            // 
            this.buttonExtend35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend35.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend35.FlatAppearance.BorderSize = 2;
            this.buttonExtend35.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend35.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend35.Location = new System.Drawing.Point(425, 209);
            this.buttonExtend35.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonExtend35.Name = "buttonExtend35";
            this.buttonExtend35.Size = new System.Drawing.Size(82, 40);
            this.buttonExtend35.TabIndex = 87;
            this.buttonExtend35.Text = "退票";
            this.buttonExtend35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend35.UseVisualStyleBackColor = false;
            this.buttonExtend35.Click += new System.EventHandler(this.buttonExtend35_Click);
            // 
            // buttonExtend36
            // 
            this.buttonExtend36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend36.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend36.FlatAppearance.BorderSize = 2;
            this.buttonExtend36.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend36.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend36.Location = new System.Drawing.Point(343, 209);
            this.buttonExtend36.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonExtend36.Name = "buttonExtend36";
            this.buttonExtend36.Size = new System.Drawing.Size(82, 40);
            this.buttonExtend36.TabIndex = 87;
            this.buttonExtend36.Text = "查票";
            this.buttonExtend36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend36.UseVisualStyleBackColor = false;
            this.buttonExtend36.Click += new System.EventHandler(this.buttonExtend36_Click);
            // 
            // buttonExtend37
            // 
            this.buttonExtend37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend37.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend37.FlatAppearance.BorderSize = 2;
            this.buttonExtend37.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend37.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend37.Location = new System.Drawing.Point(258, 209);
            this.buttonExtend37.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonExtend37.Name = "buttonExtend37";
            this.buttonExtend37.Size = new System.Drawing.Size(85, 40);
            this.buttonExtend37.TabIndex = 87;
            this.buttonExtend37.Text = "查单";
            this.buttonExtend37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend37.UseVisualStyleBackColor = false;
            this.buttonExtend37.Click += new System.EventHandler(this.buttonExtend37_Click);
            // 
            // buttonExtend38
            // 
            this.buttonExtend38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend38.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend38.FlatAppearance.BorderSize = 2;
            this.buttonExtend38.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend38.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend38.Location = new System.Drawing.Point(731, 161);
            this.buttonExtend38.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonExtend38.Name = "buttonExtend38";
            this.buttonExtend38.Size = new System.Drawing.Size(78, 40);
            this.buttonExtend38.TabIndex = 86;
            this.buttonExtend38.Text = "下单";
            this.buttonExtend38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend38.UseVisualStyleBackColor = false;
            this.buttonExtend38.Click += new System.EventHandler(this.buttonExtend38_Click);
            // 
            // buttonExtend39
            // 
            this.buttonExtend39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend39.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend39.FlatAppearance.BorderSize = 2;
            this.buttonExtend39.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend39.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend39.Location = new System.Drawing.Point(618, 161);
            this.buttonExtend39.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonExtend39.Name = "buttonExtend39";
            this.buttonExtend39.Size = new System.Drawing.Size(113, 40);
            this.buttonExtend39.TabIndex = 85;
            this.buttonExtend39.Text = "可售票类";
            this.buttonExtend39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend39.UseVisualStyleBackColor = false;
            this.buttonExtend39.Click += new System.EventHandler(this.buttonExtend39_Click);
            // 
            // EdtToken
            // 
            this.EdtToken.BackColor = System.Drawing.Color.AliceBlue;
            this.EdtToken.Location = new System.Drawing.Point(545, 4);
            this.EdtToken.Name = "EdtToken";
            this.EdtToken.Size = new System.Drawing.Size(84, 27);
            this.EdtToken.TabIndex = 84;
            this.EdtToken.Text = "71";
            this.EdtToken.TextLen = 0;
            // 
            // labelExtend59
            // 
            this.labelExtend59.AutoSize = true;
            this.labelExtend59.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend59.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelExtend59.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend59.Location = new System.Drawing.Point(492, 13);
            this.labelExtend59.Name = "labelExtend59";
            this.labelExtend59.Size = new System.Drawing.Size(47, 15);
            this.labelExtend59.TabIndex = 83;
            this.labelExtend59.Text = "Token";
            // 
            // buttonExtend40
            // 
            this.buttonExtend40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend40.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend40.FlatAppearance.BorderSize = 2;
            this.buttonExtend40.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend40.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend40.Location = new System.Drawing.Point(508, 161);
            this.buttonExtend40.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonExtend40.Name = "buttonExtend40";
            this.buttonExtend40.Size = new System.Drawing.Size(110, 40);
            this.buttonExtend40.TabIndex = 82;
            this.buttonExtend40.Text = "支付方式";
            this.buttonExtend40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend40.UseVisualStyleBackColor = false;
            this.buttonExtend40.Click += new System.EventHandler(this.buttonExtend40_Click);
            // 
            // textBoxExtend19
            // 
            this.textBoxExtend19.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend19.Location = new System.Drawing.Point(1037, 294);
            this.textBoxExtend19.Multiline = true;
            this.textBoxExtend19.Name = "textBoxExtend19";
            this.textBoxExtend19.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxExtend19.Size = new System.Drawing.Size(172, 116);
            this.textBoxExtend19.TabIndex = 81;
            this.textBoxExtend19.TextLen = 0;
            // 
            // Edt支付金额
            // 
            this.Edt支付金额.BackColor = System.Drawing.Color.AliceBlue;
            this.Edt支付金额.Location = new System.Drawing.Point(244, 43);
            this.Edt支付金额.Name = "Edt支付金额";
            this.Edt支付金额.Size = new System.Drawing.Size(82, 27);
            this.Edt支付金额.TabIndex = 80;
            this.Edt支付金额.Text = "0.01";
            this.Edt支付金额.TextLen = 0;
            // 
            // labelExtend60
            // 
            this.labelExtend60.AutoSize = true;
            this.labelExtend60.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend60.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelExtend60.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend60.Location = new System.Drawing.Point(166, 52);
            this.labelExtend60.Name = "labelExtend60";
            this.labelExtend60.Size = new System.Drawing.Size(67, 15);
            this.labelExtend60.TabIndex = 79;
            this.labelExtend60.Text = "支付金额";
            // 
            // Edt支付方式
            // 
            this.Edt支付方式.BackColor = System.Drawing.Color.AliceBlue;
            this.Edt支付方式.Location = new System.Drawing.Point(81, 43);
            this.Edt支付方式.Name = "Edt支付方式";
            this.Edt支付方式.Size = new System.Drawing.Size(82, 27);
            this.Edt支付方式.TabIndex = 80;
            this.Edt支付方式.Text = "3";
            this.Edt支付方式.TextLen = 0;
            // 
            // labelExtend61
            // 
            this.labelExtend61.AutoSize = true;
            this.labelExtend61.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend61.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelExtend61.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend61.Location = new System.Drawing.Point(8, 51);
            this.labelExtend61.Name = "labelExtend61";
            this.labelExtend61.Size = new System.Drawing.Size(67, 15);
            this.labelExtend61.TabIndex = 79;
            this.labelExtend61.Text = "支付方式";
            // 
            // Edt设备编号
            // 
            this.Edt设备编号.BackColor = System.Drawing.Color.AliceBlue;
            this.Edt设备编号.Location = new System.Drawing.Point(405, 5);
            this.Edt设备编号.Name = "Edt设备编号";
            this.Edt设备编号.Size = new System.Drawing.Size(84, 27);
            this.Edt设备编号.TabIndex = 80;
            this.Edt设备编号.Text = "031";
            this.Edt设备编号.TextLen = 0;
            // 
            // labelExtend62
            // 
            this.labelExtend62.AutoSize = true;
            this.labelExtend62.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend62.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelExtend62.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend62.Location = new System.Drawing.Point(332, 14);
            this.labelExtend62.Name = "labelExtend62";
            this.labelExtend62.Size = new System.Drawing.Size(67, 15);
            this.labelExtend62.TabIndex = 79;
            this.labelExtend62.Text = "设备编号";
            // 
            // Edt账号密码
            // 
            this.Edt账号密码.BackColor = System.Drawing.Color.AliceBlue;
            this.Edt账号密码.Location = new System.Drawing.Point(242, 5);
            this.Edt账号密码.Name = "Edt账号密码";
            this.Edt账号密码.Size = new System.Drawing.Size(84, 27);
            this.Edt账号密码.TabIndex = 80;
            this.Edt账号密码.Text = "1";
            this.Edt账号密码.TextLen = 0;
            // 
            // labelExtend63
            // 
            this.labelExtend63.AutoSize = true;
            this.labelExtend63.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend63.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelExtend63.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend63.Location = new System.Drawing.Point(169, 14);
            this.labelExtend63.Name = "labelExtend63";
            this.labelExtend63.Size = new System.Drawing.Size(67, 15);
            this.labelExtend63.TabIndex = 79;
            this.labelExtend63.Text = "账号密码";
            // 
            // Edt商品单
            // 
            this.Edt商品单.BackColor = System.Drawing.Color.AliceBlue;
            this.Edt商品单.Location = new System.Drawing.Point(79, 81);
            this.Edt商品单.Name = "Edt商品单";
            this.Edt商品单.Size = new System.Drawing.Size(403, 27);
            this.Edt商品单.TabIndex = 80;
            this.Edt商品单.TextLen = 0;
            // 
            // labelExtend64
            // 
            this.labelExtend64.AutoSize = true;
            this.labelExtend64.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend64.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelExtend64.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend64.Location = new System.Drawing.Point(21, 89);
            this.labelExtend64.Name = "labelExtend64";
            this.labelExtend64.Size = new System.Drawing.Size(52, 15);
            this.labelExtend64.TabIndex = 79;
            this.labelExtend64.Text = "商品单";
            // 
            // Edt付款码
            // 
            this.Edt付款码.BackColor = System.Drawing.Color.AliceBlue;
            this.Edt付款码.Location = new System.Drawing.Point(739, 4);
            this.Edt付款码.Name = "Edt付款码";
            this.Edt付款码.Size = new System.Drawing.Size(325, 27);
            this.Edt付款码.TabIndex = 80;
            this.Edt付款码.TextLen = 0;
            // 
            // labelExtend65
            // 
            this.labelExtend65.AutoSize = true;
            this.labelExtend65.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend65.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelExtend65.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend65.Location = new System.Drawing.Point(640, 9);
            this.labelExtend65.Name = "labelExtend65";
            this.labelExtend65.Size = new System.Drawing.Size(97, 15);
            this.labelExtend65.TabIndex = 79;
            this.labelExtend65.Text = "付款码、票号";
            // 
            // Edt票类ID2
            // 
            this.Edt票类ID2.BackColor = System.Drawing.Color.AliceBlue;
            this.Edt票类ID2.Location = new System.Drawing.Point(717, 43);
            this.Edt票类ID2.Name = "Edt票类ID2";
            this.Edt票类ID2.Size = new System.Drawing.Size(162, 27);
            this.Edt票类ID2.TabIndex = 80;
            this.Edt票类ID2.Text = "8";
            this.Edt票类ID2.TextLen = 0;
            // 
            // labelExtend66
            // 
            this.labelExtend66.AutoSize = true;
            this.labelExtend66.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend66.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelExtend66.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend66.Location = new System.Drawing.Point(644, 51);
            this.labelExtend66.Name = "labelExtend66";
            this.labelExtend66.Size = new System.Drawing.Size(61, 15);
            this.labelExtend66.TabIndex = 79;
            this.labelExtend66.Text = "票类ID2";
            // 
            // Edt票类ID1
            // 
            this.Edt票类ID1.BackColor = System.Drawing.Color.AliceBlue;
            this.Edt票类ID1.Location = new System.Drawing.Point(568, 42);
            this.Edt票类ID1.Name = "Edt票类ID1";
            this.Edt票类ID1.Size = new System.Drawing.Size(68, 27);
            this.Edt票类ID1.TabIndex = 80;
            this.Edt票类ID1.Text = "4";
            this.Edt票类ID1.TextLen = 0;
            // 
            // labelExtend67
            // 
            this.labelExtend67.AutoSize = true;
            this.labelExtend67.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend67.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelExtend67.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend67.Location = new System.Drawing.Point(495, 50);
            this.labelExtend67.Name = "labelExtend67";
            this.labelExtend67.Size = new System.Drawing.Size(61, 15);
            this.labelExtend67.TabIndex = 79;
            this.labelExtend67.Text = "票类ID1";
            // 
            // Edt购票总数
            // 
            this.Edt购票总数.BackColor = System.Drawing.Color.AliceBlue;
            this.Edt购票总数.Location = new System.Drawing.Point(405, 42);
            this.Edt购票总数.Name = "Edt购票总数";
            this.Edt购票总数.Size = new System.Drawing.Size(84, 27);
            this.Edt购票总数.TabIndex = 80;
            this.Edt购票总数.Text = "2";
            this.Edt购票总数.TextLen = 0;
            // 
            // labelExtend68
            // 
            this.labelExtend68.AutoSize = true;
            this.labelExtend68.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend68.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelExtend68.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend68.Location = new System.Drawing.Point(332, 49);
            this.labelExtend68.Name = "labelExtend68";
            this.labelExtend68.Size = new System.Drawing.Size(67, 15);
            this.labelExtend68.TabIndex = 79;
            this.labelExtend68.Text = "购票总数";
            // 
            // Edt用户账号
            // 
            this.Edt用户账号.BackColor = System.Drawing.Color.AliceBlue;
            this.Edt用户账号.Location = new System.Drawing.Point(79, 5);
            this.Edt用户账号.Name = "Edt用户账号";
            this.Edt用户账号.Size = new System.Drawing.Size(84, 27);
            this.Edt用户账号.TabIndex = 80;
            this.Edt用户账号.Text = "10001";
            this.Edt用户账号.TextLen = 0;
            // 
            // labelExtend69
            // 
            this.labelExtend69.AutoSize = true;
            this.labelExtend69.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend69.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelExtend69.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend69.Location = new System.Drawing.Point(6, 14);
            this.labelExtend69.Name = "labelExtend69";
            this.labelExtend69.Size = new System.Drawing.Size(67, 15);
            this.labelExtend69.TabIndex = 79;
            this.labelExtend69.Text = "用户账号";
            // 
            // textBoxExtend16
            // 
            this.textBoxExtend16.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend16.Location = new System.Drawing.Point(20, 294);
            this.textBoxExtend16.Multiline = true;
            this.textBoxExtend16.Name = "textBoxExtend16";
            this.textBoxExtend16.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxExtend16.Size = new System.Drawing.Size(998, 191);
            this.textBoxExtend16.TabIndex = 78;
            this.textBoxExtend16.TextLen = 0;
            // 
            // labelExtend70
            // 
            this.labelExtend70.AutoSize = true;
            this.labelExtend70.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend70.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelExtend70.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend70.Location = new System.Drawing.Point(18, 266);
            this.labelExtend70.Name = "labelExtend70";
            this.labelExtend70.Size = new System.Drawing.Size(39, 15);
            this.labelExtend70.TabIndex = 76;
            this.labelExtend70.Text = "URL:";
            // 
            // buttonExtend41
            // 
            this.buttonExtend41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend41.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend41.FlatAppearance.BorderSize = 2;
            this.buttonExtend41.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend41.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend41.Location = new System.Drawing.Point(425, 161);
            this.buttonExtend41.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonExtend41.Name = "buttonExtend41";
            this.buttonExtend41.Size = new System.Drawing.Size(83, 40);
            this.buttonExtend41.TabIndex = 40;
            this.buttonExtend41.Text = "登录";
            this.buttonExtend41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend41.UseVisualStyleBackColor = false;
            this.buttonExtend41.Click += new System.EventHandler(this.buttonExtend41_Click);
            // 
            // textBoxExtend50
            // 
            this.textBoxExtend50.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend50.Location = new System.Drawing.Point(61, 256);
            this.textBoxExtend50.Name = "textBoxExtend50";
            this.textBoxExtend50.Size = new System.Drawing.Size(698, 27);
            this.textBoxExtend50.TabIndex = 75;
            this.textBoxExtend50.Text = "http://localhost:9002/api/Ticket/POSAction";
            this.textBoxExtend50.TextLen = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BorderStyle = BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 774);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(5);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1336, 41);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Window;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSave.FlatAppearance.BorderSize = 2;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Image = global::DotNet.WinForm.Properties.Resources.保存;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(5, 2);
            this.btnSave.Margin = new System.Windows.Forms.Padding(5, 2, 0, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(88, 36);
            this.btnSave.TabIndex = 30;
            this.btnSave.Text = "保存";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Window;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCancel.FlatAppearance.BorderSize = 2;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(98, 2);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(5, 2, 5, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 36);
            this.btnCancel.TabIndex = 31;
            this.btnCancel.Text = "取消";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ckrefundanlysale
            // 
            this.ckrefundanlysale.AutoSize = true;
            this.ckrefundanlysale.BackColor = System.Drawing.SystemColors.Window;
            this.ckrefundanlysale.FlatAppearance.BorderSize = 0;
            this.ckrefundanlysale.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ckrefundanlysale.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.ckrefundanlysale.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ckrefundanlysale.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.ckrefundanlysale.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ckrefundanlysale.Location = new System.Drawing.Point(520, 25);
            this.ckrefundanlysale.Margin = new System.Windows.Forms.Padding(5);
            this.ckrefundanlysale.Name = "ckrefundanlysale";
            this.ckrefundanlysale.Size = new System.Drawing.Size(175, 24);
            this.ckrefundanlysale.TabIndex = 33;
            this.ckrefundanlysale.Text = "只可退本人销售的订单";
            this.ckrefundanlysale.UseVisualStyleBackColor = false;
            // 
            // FrmSystemInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1336, 815);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Name = "FrmSystemInfo";
            this.Text = "系统配置";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.tabControl4.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
