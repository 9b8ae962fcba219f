using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using DotNet.Utilities;
using DotNet.Business;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Windows.Forms.DataVisualization.Charting;
using System.Security.Cryptography.X509Certificates;

namespace DotNet.WinForm
{
	public partial class FrmSystemInfo : BaseForm
	{
        /// <summary>
        /// Controls must already be constructed; this only sets their layout, text, nesting and
        /// click handlers.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.buttonExtend10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend10.Location = new System.Drawing.Point(558, 328);
            this.buttonExtend10.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonExtend10.Name = "buttonExtend10";
            this.buttonExtend10.Size = new System.Drawing.Size(116, 42);
            this.buttonExtend10.TabIndex = 46;
            this.buttonExtend10.Text = "上传人脸";
            this.buttonExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend10.UseVisualStyleBackColor = false;
            this.buttonExtend10.Click += new System.EventHandler(this.buttonExtend10_Click);
            // 
            // buttonExtend8
            // 
            this.buttonExtend8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend8.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend8.FlatAppearance.BorderSize = 2;
            this.buttonExtend8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend8.Image = global::DotNet.WinForm.Properties.Resources.保存;
            this.buttonExtend8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend8.Location = new System.Drawing.Point(420, 328);
            this.buttonExtend8.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonExtend8.Name = "buttonExtend8";
            this.buttonExtend8.Size = new System.Drawing.Size(116, 42);
            this.buttonExtend8.TabIndex = 45;
            this.buttonExtend8.Text = "指纹匹对";
            this.buttonExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend8.UseVisualStyleBackColor = false;
            this.buttonExtend8.Click += new System.EventHandler(this.buttonExtend8_Click);
            // 
            // buttonExtend5
            // 
            this.buttonExtend5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend5.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend5.FlatAppearance.BorderSize = 2;
            this.buttonExtend5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend5.Image = global::DotNet.WinForm.Properties.Resources.保存;
            this.buttonExtend5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend5.Location = new System.Drawing.Point(284, 328);
            this.buttonExtend5.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonExtend5.Name = "buttonExtend5";
            this.buttonExtend5.Size = new System.Drawing.Size(116, 42);
            this.buttonExtend5.TabIndex = 44;
            this.buttonExtend5.Text = "上传指纹";
            this.buttonExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend5.UseVisualStyleBackColor = false;
            this.buttonExtend5.Click += new System.EventHandler(this.buttonExtend5_Click);
            // 
            // labelExtend14
            // 
            this.labelExtend14.AutoSize = true;
            this.labelExtend14.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend14.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelExtend14.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend14.Location = new System.Drawing.Point(8, 77);
            this.labelExtend14.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend14.Name = "labelExtend14";
            this.labelExtend14.Size = new System.Drawing.Size(49, 20);
            this.labelExtend14.TabIndex = 39;
            this.labelExtend14.Text = "返回";
            // 
            // textBoxExtend9
            // 
            this.textBoxExtend9.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend9.Location = new System.Drawing.Point(79, 77);
            this.textBoxExtend9.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend9.Multiline = true;
            this.textBoxExtend9.Name = "textBoxExtend9";
            this.textBoxExtend9.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxExtend9.Size = new System.Drawing.Size(799, 229);
            this.textBoxExtend9.TabIndex = 38;
            this.textBoxExtend9.TextLen = 0;
            // 
            // labelExtend15
            // 
            this.labelExtend15.AutoSize = true;
            this.labelExtend15.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend15.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelExtend15.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend15.Location = new System.Drawing.Point(592, 39);
            this.labelExtend15.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend15.Name = "labelExtend15";
            this.labelExtend15.Size = new System.Drawing.Size(69, 20);
            this.labelExtend15.TabIndex = 37;
            this.labelExtend15.Text = "票  号";
            // 
            // labelExtend17
            // 
            this.labelExtend17.AutoSize = true;
            this.labelExtend17.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend17.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelExtend17.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend17.Location = new System.Drawing.Point(6, 42);
            this.labelExtend17.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend17.Name = "labelExtend17";
            this.labelExtend17.Size = new System.Drawing.Size(69, 20);
            this.labelExtend17.TabIndex = 34;
            this.labelExtend17.Text = "服务器";
            // 
            // buttonExtend6
            // 
            this.buttonExtend6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend6.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend6.FlatAppearance.BorderSize = 2;
            this.buttonExtend6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend6.Image = global::DotNet.WinForm.Properties.Resources.保存;
            this.buttonExtend6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend6.Location = new System.Drawing.Point(182, 325);
            this.buttonExtend6.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonExtend6.Name = "buttonExtend6";
            this.buttonExtend6.Size = new System.Drawing.Size(79, 42);
            this.buttonExtend6.TabIndex = 13;
            this.buttonExtend6.Text = "上报";
            this.buttonExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend6.UseVisualStyleBackColor = false;
            this.buttonExtend6.Click += new System.EventHandler(this.buttonExtend6_Click);
            // 
            // buttonExtend7
            // 
            this.buttonExtend7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend7.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend7.FlatAppearance.BorderSize = 2;
            this.buttonExtend7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend7.Image = global::DotNet.WinForm.Properties.Resources.保存;
            this.buttonExtend7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend7.Location = new System.Drawing.Point(83, 330);
            this.buttonExtend7.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonExtend7.Name = "buttonExtend7";
            this.buttonExtend7.Size = new System.Drawing.Size(79, 39);
            this.buttonExtend7.TabIndex = 12;
            this.buttonExtend7.Text = "检票";
            this.buttonExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend7.UseVisualStyleBackColor = false;
            this.buttonExtend7.Click += new System.EventHandler(this.buttonExtend7_Click);
            // 
            // textBoxExtend11
            // 
            this.textBoxExtend11.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend11.Location = new System.Drawing.Point(79, 36);
            this.textBoxExtend11.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend11.Name = "textBoxExtend11";
            this.textBoxExtend11.Size = new System.Drawing.Size(504, 27);
            this.textBoxExtend11.TabIndex = 33;
            this.textBoxExtend11.Text = "http://localhost:17034/";
            this.textBoxExtend11.TextLen = 0;
            // 
            // textBoxExtend12
            // 
            this.textBoxExtend12.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend12.Location = new System.Drawing.Point(665, 33);
            this.textBoxExtend12.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend12.Name = "textBoxExtend12";
            this.textBoxExtend12.Size = new System.Drawing.Size(213, 27);
            this.textBoxExtend12.TabIndex = 33;
            this.textBoxExtend12.TextLen = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1314, 702);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "硬件测试";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelExtend35);
            this.groupBox4.Controls.Add(this.labelExtend34);
            this.groupBox4.Controls.Add(this.textBoxExtend23);
            this.groupBox4.Controls.Add(this.textBoxExtend21);
            this.groupBox4.Controls.Add(this.buttonExtend17);
            this.groupBox4.Controls.Add(this.listBox1);
            this.groupBox4.Controls.Add(this.comboBox2);
            this.groupBox4.Controls.Add(this.labelExtend33);
            this.groupBox4.Controls.Add(this.buttonExtend16);
            this.groupBox4.Controls.Add(this.labelExtend30);
            this.groupBox4.Controls.Add(this.labelExtend32);
            this.groupBox4.Controls.Add(this.labelExtend31);
            this.groupBox4.Controls.Add(this.labelExtend16);
            this.groupBox4.Controls.Add(this.textBoxExtend22);
            this.groupBox4.Controls.Add(this.textBoxExtend20);
            this.groupBox4.Location = new System.Drawing.Point(16, 26);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1022, 415);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "明泰身份证";
            // 
            // labelExtend35
            // 
            this.labelExtend35.AutoSize = true;
            this.labelExtend35.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend35.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend35.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend35.Location = new System.Drawing.Point(581, 126);
            this.labelExtend35.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend35.Name = "labelExtend35";
            this.labelExtend35.Size = new System.Drawing.Size(69, 20);
            this.labelExtend35.TabIndex = 43;
            this.labelExtend35.Text = "声音次数";
            // 
            // labelExtend34
            // 
            this.labelExtend34.AutoSize = true;
            this.labelExtend34.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend34.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend34.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend34.Location = new System.Drawing.Point(423, 128);
            this.labelExtend34.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend34.Name = "labelExtend34";
            this.labelExtend34.Size = new System.Drawing.Size(69, 20);
            this.labelExtend34.TabIndex = 43;
            this.labelExtend34.Text = "声音时长";
            // 
            // textBoxExtend23
            // 
            this.textBoxExtend23.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend23.Location = new System.Drawing.Point(679, 25);
            this.textBoxExtend23.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend23.Name = "textBoxExtend23";
            this.textBoxExtend23.Size = new System.Drawing.Size(73, 27);
            this.textBoxExtend23.TabIndex = 42;
            this.textBoxExtend23.Text = "1";
            this.textBoxExtend23.TextLen = 0;
            // 
            // textBoxExtend21
            // 
            this.textBoxExtend21.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend21.Location = new System.Drawing.Point(511, 29);
            this.textBoxExtend21.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend21.Name = "textBoxExtend21";
            this.textBoxExtend21.Size = new System.Drawing.Size(54, 27);
            this.textBoxExtend21.TabIndex = 42;
            this.textBoxExtend21.Text = "1000";
            this.textBoxExtend21.TextLen = 0;
            // 
            // buttonExtend17
            // 
            this.buttonExtend17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend17.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend17.FlatAppearance.BorderSize = 2;
            this.buttonExtend17.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend17.Image = global::DotNet.WinForm.Properties.Resources.保存;
            this.buttonExtend17.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend17.Location = new System.Drawing.Point(402, 368);
            this.buttonExtend17.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonExtend17.Name = "buttonExtend17";
            this.buttonExtend17.Size = new System.Drawing.Size(111, 38);
            this.buttonExtend17.TabIndex = 41;
            this.buttonExtend17.Text = "响声音";
            this.buttonExtend17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend17.UseVisualStyleBackColor = false;
            this.buttonExtend17.Click += new System.EventHandler(this.buttonExtend17_Click);
            // 
            // listBox1
            // 
            this.listBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 20;
            this.listBox1.Location = new System.Drawing.Point(98, 84);
            this.listBox1.Name = "listBox1";
            this.listBox1.ScrollAlwaysVisible = true;
            this.listBox1.Size = new System.Drawing.Size(903, 102);
            this.listBox1.TabIndex = 40;
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox2.Location = new System.Drawing.Point(284, 28);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(121, 28);
            this.comboBox2.TabIndex = 39;
            this.comboBox2.Text = "9600";
            // 
            // labelExtend33
            // 
            this.labelExtend33.AutoSize = true;
            this.labelExtend33.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend33.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend33.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend33.Location = new System.Drawing.Point(207, 126);
            this.labelExtend33.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend33.Name = "labelExtend33";
            this.labelExtend33.Size = new System.Drawing.Size(54, 20);
            this.labelExtend33.TabIndex = 38;
            this.labelExtend33.Text = "破特率";
            // 
            // buttonExtend16
            // 
            this.buttonExtend16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend16.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend16.FlatAppearance.BorderSize = 2;
            this.buttonExtend16.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend16.Image = global::DotNet.WinForm.Properties.Resources.保存;
            this.buttonExtend16.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend16.Location = new System.Drawing.Point(240, 368);
            this.buttonExtend16.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonExtend16.Name = "buttonExtend16";
            this.buttonExtend16.Size = new System.Drawing.Size(111, 38);
            this.buttonExtend16.TabIndex = 37;
            this.buttonExtend16.Text = "读取证件";
            this.buttonExtend16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend16.UseVisualStyleBackColor = false;
            this.buttonExtend16.Click += new System.EventHandler(this.buttonExtend16_Click);
            // 
            // labelExtend30
            // 
            this.labelExtend30.AutoSize = true;
            this.labelExtend30.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend30.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.labelExtend30.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend30.Location = new System.Drawing.Point(35, 61);
            this.labelExtend30.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend30.Name = "labelExtend30";
            this.labelExtend30.Size = new System.Drawing.Size(147, 17);
            this.labelExtend30.TabIndex = 36;
            this.labelExtend30.Text = "0对应COM1,1对应COM2";
            // 
            // labelExtend32
            // 
            this.labelExtend32.AutoSize = true;
            this.labelExtend32.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend32.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend32.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend32.Location = new System.Drawing.Point(8, 222);
            this.labelExtend32.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend32.Name = "labelExtend32";
            this.labelExtend32.Size = new System.Drawing.Size(69, 20);
            this.labelExtend32.TabIndex = 36;
            this.labelExtend32.Text = "证件信息";
            // 
            // labelExtend31
            // 
            this.labelExtend31.AutoSize = true;
            this.labelExtend31.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend31.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend31.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend31.Location = new System.Drawing.Point(3, 81);
            this.labelExtend31.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend31.Name = "labelExtend31";
            this.labelExtend31.Size = new System.Drawing.Size(69, 20);
            this.labelExtend31.TabIndex = 36;
            this.labelExtend31.Text = "返回提示";
            // 
            // labelExtend16
            // 
            this.labelExtend16.AutoSize = true;
            this.labelExtend16.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend16.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend16.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend16.Location = new System.Drawing.Point(29, 124);
            this.labelExtend16.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend16.Name = "labelExtend16";
            this.labelExtend16.Size = new System.Drawing.Size(46, 20);
            this.labelExtend16.TabIndex = 36;
            this.labelExtend16.Text = "COM";
            // 
            // textBoxExtend22
            // 
            this.textBoxExtend22.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend22.Location = new System.Drawing.Point(98, 219);
            this.textBoxExtend22.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend22.Multiline = true;
            this.textBoxExtend22.Name = "textBoxExtend22";
            this.textBoxExtend22.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxExtend22.Size = new System.Drawing.Size(903, 141);
            this.textBoxExtend22.TabIndex = 35;
            this.textBoxExtend22.TextLen = 0;
            // 
            // textBoxExtend20
            // 
            this.textBoxExtend20.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend20.Location = new System.Drawing.Point(98, 29);
            this.textBoxExtend20.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend20.Name = "textBoxExtend20";
            this.textBoxExtend20.Size = new System.Drawing.Size(73, 27);
            this.textBoxExtend20.TabIndex = 35;
            this.textBoxExtend20.Text = "0";
            this.textBoxExtend20.TextLen = 0;
            // 
            // tabPage6
            // 
            this.tabPage6.AutoScroll = true;
            this.tabPage6.Controls.Add(this.groupBox5);
            this.tabPage6.Controls.Add(this.tabControl3);
            this.tabPage6.Controls.Add(this.textBoxExtend26);
            this.tabPage6.Controls.Add(this.textBoxExtend25);
            this.tabPage6.Controls.Add(this.buttonExtend20);
            this.tabPage6.Controls.Add(this.buttonExtend19);
            this.tabPage6.Controls.Add(this.labelExtend36);
            this.tabPage6.Controls.Add(this.textBoxExtend24);
            this.tabPage6.Location = new System.Drawing.Point(4, 29);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1314, 702);
            this.tabPage6.TabIndex = 3;
            this.tabPage6.Text = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButton7);
            this.groupBox5.Controls.Add(this.radioButton6);
            this.groupBox5.Location = new System.Drawing.Point(278, 48);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(330, 62);
            this.groupBox5.TabIndex = 52;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "选择状态";
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(112, 27);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(57, 24);
            this.radioButton7.TabIndex = 1;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "禁用";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.Click += new System.EventHandler(this.radioButton6_Click);
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Checked = true;
            this.radioButton6.Location = new System.Drawing.Point(15, 27);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(57, 24);
            this.radioButton6.TabIndex = 0;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "启用";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.Click += new System.EventHandler(this.radioButton6_Click);
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage7);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl3.Location = new System.Drawing.Point(3, 107);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(1291, 822);
            this.tabControl3.TabIndex = 51;
            // 
            // tabPage7
            // 
            this.tabPage7.AutoScroll = true;
            this.tabPage7.Controls.Add(this.seatDesign1);
            this.tabPage7.Location = new System.Drawing.Point(4, 29);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(1283, 789);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "坐席";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // seatDesign1
            // 
            this.seatDesign1.AutoSize = true;
            this.seatDesign1.BackColor = System.Drawing.Color.Transparent;
            this.seatDesign1.bActive = 1;
            this.seatDesign1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seatDesign1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.seatDesign1.Location = new System.Drawing.Point(3, 3);
            this.seatDesign1.Margin = new System.Windows.Forms.Padding(2);
            this.seatDesign1.Name = "seatDesign1";
            this.seatDesign1.Size = new System.Drawing.Size(1277, 783);
            this.seatDesign1.TabIndex = 50;
            // 
            // textBoxExtend26
            // 
            this.textBoxExtend26.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend26.Location = new System.Drawing.Point(192, 54);
            this.textBoxExtend26.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend26.Name = "textBoxExtend26";
            this.textBoxExtend26.Size = new System.Drawing.Size(78, 27);
            this.textBoxExtend26.TabIndex = 49;
            this.textBoxExtend26.Text = "5";
            this.textBoxExtend26.TextLen = 0;
            // 
            // textBoxExtend25
            // 
            this.textBoxExtend25.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend25.Location = new System.Drawing.Point(104, 50);
            this.textBoxExtend25.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend25.Name = "textBoxExtend25";
            this.textBoxExtend25.Size = new System.Drawing.Size(78, 27);
            this.textBoxExtend25.TabIndex = 49;
            this.textBoxExtend25.Text = "3";
            this.textBoxExtend25.TextLen = 0;
            // 
            // buttonExtend20
            // 
            this.buttonExtend20.BackColor = System.Drawing.Color.MediumTurquoise;
            this.buttonExtend20.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend20.FlatAppearance.BorderSize = 2;
            this.buttonExtend20.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend20.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.buttonExtend20.Image = global::DotNet.WinForm.Properties.Resources.保存;
            this.buttonExtend20.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend20.Location = new System.Drawing.Point(14, 50);
            this.buttonExtend20.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonExtend20.Name = "buttonExtend20";
            this.buttonExtend20.Size = new System.Drawing.Size(80, 38);
            this.buttonExtend20.TabIndex = 48;
            this.buttonExtend20.Text = "设计";
            this.buttonExtend20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend20.UseVisualStyleBackColor = false;
            this.buttonExtend20.Click += new System.EventHandler(this.buttonExtend20_Click);
            // 
            // buttonExtend19
            // 
            this.buttonExtend19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend19.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend19.FlatAppearance.BorderSize = 2;
            this.buttonExtend19.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend19.Image = global::DotNet.WinForm.Properties.Resources.保存;
            this.buttonExtend19.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend19.Location = new System.Drawing.Point(411, 4);
            this.buttonExtend19.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonExtend19.Name = "buttonExtend19";
            this.buttonExtend19.Size = new System.Drawing.Size(80, 38);
            this.buttonExtend19.TabIndex = 46;
            this.buttonExtend19.Text = "播放";
            this.buttonExtend19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend19.UseVisualStyleBackColor = false;
            this.buttonExtend19.Click += new System.EventHandler(this.buttonExtend19_Click);
            // 
            // labelExtend36
            // 
            this.labelExtend36.AutoSize = true;
            this.labelExtend36.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend36.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend36.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend36.Location = new System.Drawing.Point(12, 11);
            this.labelExtend36.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend36.Name = "labelExtend36";
            this.labelExtend36.Size = new System.Drawing.Size(69, 20);
            this.labelExtend36.TabIndex = 45;
            this.labelExtend36.Text = "声音内容";
            // 
            // textBoxExtend24
            // 
            this.textBoxExtend24.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend24.Location = new System.Drawing.Point(102, 8);
            this.textBoxExtend24.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend24.Name = "textBoxExtend24";
            this.textBoxExtend24.Size = new System.Drawing.Size(299, 27);
            this.textBoxExtend24.TabIndex = 44;
            this.textBoxExtend24.Text = "1000";
            this.textBoxExtend24.TextLen = 0;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.labelExtend45);
            this.tabPage8.Controls.Add(this.textBoxExtend35);
            this.tabPage8.Controls.Add(this.labelExtend40);
            this.tabPage8.Controls.Add(this.textBoxExtend30);
            this.tabPage8.Controls.Add(this.buttonExtend23);
            this.tabPage8.Controls.Add(this.buttonExtend22);
            this.tabPage8.Controls.Add(this.labelExtend44);
            this.tabPage8.Controls.Add(this.labelExtend43);
            this.tabPage8.Controls.Add(this.textBoxExtend34);
            this.tabPage8.Controls.Add(this.textBoxExtend33);
            this.tabPage8.Controls.Add(this.buttonExtend21);
            this.tabPage8.Controls.Add(this.labelExtend39);
            this.tabPage8.Controls.Add(this.labelExtend42);
            this.tabPage8.Controls.Add(this.labelExtend41);
            this.tabPage8.Controls.Add(this.labelExtend38);
            this.tabPage8.Controls.Add(this.labelExtend37);
            this.tabPage8.Controls.Add(this.textBoxExtend29);
            this.tabPage8.Controls.Add(this.textBoxExtend32);
            this.tabPage8.Controls.Add(this.textBoxExtend31);
            this.tabPage8.Controls.Add(this.textBoxExtend28);
            this.tabPage8.Controls.Add(this.textBoxExtend27);
            this.tabPage8.Location = new System.Drawing.Point(4, 29);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(1314, 702);
            this.tabPage8.TabIndex = 4;
            this.tabPage8.Text = "测试";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // labelExtend45
            // 
            this.labelExtend45.AutoSize = true;
            this.labelExtend45.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend45.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend45.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend45.Location = new System.Drawing.Point(474, 114);
            this.labelExtend45.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend45.Name = "labelExtend45";
            this.labelExtend45.Size = new System.Drawing.Size(54, 20);
            this.labelExtend45.TabIndex = 55;
            this.labelExtend45.Text = "标志值";
            // 
            // textBoxExtend35
            // 
            this.textBoxExtend35.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend35.Location = new System.Drawing.Point(553, 111);
            this.textBoxExtend35.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend35.Name = "textBoxExtend35";
            this.textBoxExtend35.Size = new System.Drawing.Size(304, 27);
            this.textBoxExtend35.TabIndex = 54;
            this.textBoxExtend35.Text = "123456789000111";
            this.textBoxExtend35.TextLen = 0;
            // 
            // labelExtend40
            // 
            this.labelExtend40.AutoSize = true;
            this.labelExtend40.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend40.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend40.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend40.Location = new System.Drawing.Point(307, 114);
            this.labelExtend40.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend40.Name = "labelExtend40";
            this.labelExtend40.Size = new System.Drawing.Size(69, 20);
            this.labelExtend40.TabIndex = 53;
            this.labelExtend40.Text = "售退合计";
            // 
            // textBoxExtend30
            // 
            this.textBoxExtend30.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend30.Location = new System.Drawing.Point(397, 111);
            this.textBoxExtend30.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend30.Name = "textBoxExtend30";
            this.textBoxExtend30.Size = new System.Drawing.Size(72, 27);
            this.textBoxExtend30.TabIndex = 52;
            this.textBoxExtend30.Text = "100";
            this.textBoxExtend30.TextLen = 0;
            // 
            // buttonExtend23
            // 
            this.buttonExtend23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend23.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend23.FlatAppearance.BorderSize = 2;
            this.buttonExtend23.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend23.Image = global::DotNet.WinForm.Properties.Resources.保存;
            this.buttonExtend23.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend23.Location = new System.Drawing.Point(201, 124);
            this.buttonExtend23.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonExtend23.Name = "buttonExtend23";
            this.buttonExtend23.Size = new System.Drawing.Size(80, 38);
            this.buttonExtend23.TabIndex = 51;
            this.buttonExtend23.Text = "结账";
            this.buttonExtend23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend23.UseVisualStyleBackColor = false;
            this.buttonExtend23.Click += new System.EventHandler(this.buttonExtend23_Click);
            // 
            // buttonExtend22
            // 
            this.buttonExtend22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend22.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend22.FlatAppearance.BorderSize = 2;
            this.buttonExtend22.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend22.Image = global::DotNet.WinForm.Properties.Resources.保存;
            this.buttonExtend22.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend22.Location = new System.Drawing.Point(107, 124);
            this.buttonExtend22.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonExtend22.Name = "buttonExtend22";
            this.buttonExtend22.Size = new System.Drawing.Size(80, 38);
            this.buttonExtend22.TabIndex = 51;
            this.buttonExtend22.Text = "登出";
            this.buttonExtend22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend22.UseVisualStyleBackColor = false;
            this.buttonExtend22.Click += new System.EventHandler(this.buttonExtend22_Click);
            // 
            // labelExtend44
            // 
            this.labelExtend44.AutoSize = true;
            this.labelExtend44.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend44.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend44.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend44.Location = new System.Drawing.Point(8, 327);
            this.labelExtend44.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend44.Name = "labelExtend44";
            this.labelExtend44.Size = new System.Drawing.Size(39, 20);
            this.labelExtend44.TabIndex = 50;
            this.labelExtend44.Text = "返回";
            // 
            // labelExtend43
            // 
            this.labelExtend43.AutoSize = true;
            this.labelExtend43.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend43.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend43.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend43.Location = new System.Drawing.Point(8, 176);
            this.labelExtend43.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend43.Name = "labelExtend43";
            this.labelExtend43.Size = new System.Drawing.Size(39, 20);
            this.labelExtend43.TabIndex = 50;
            this.labelExtend43.Text = "发送";
            // 
            // textBoxExtend34
            // 
            this.textBoxExtend34.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend34.Location = new System.Drawing.Point(68, 324);
            this.textBoxExtend34.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend34.Multiline = true;
            this.textBoxExtend34.Name = "textBoxExtend34";
            this.textBoxExtend34.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxExtend34.Size = new System.Drawing.Size(885, 141);
            this.textBoxExtend34.TabIndex = 49;
            this.textBoxExtend34.TextLen = 0;
            // 
            // textBoxExtend33
            // 
            this.textBoxExtend33.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend33.Location = new System.Drawing.Point(68, 173);
            this.textBoxExtend33.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend33.Multiline = true;
            this.textBoxExtend33.Name = "textBoxExtend33";
            this.textBoxExtend33.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxExtend33.Size = new System.Drawing.Size(885, 141);
            this.textBoxExtend33.TabIndex = 49;
            this.textBoxExtend33.TextLen = 0;
            // 
            // buttonExtend21
            // 
            this.buttonExtend21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend21.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend21.FlatAppearance.BorderSize = 2;
            this.buttonExtend21.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend21.Image = global::DotNet.WinForm.Properties.Resources.保存;
            this.buttonExtend21.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend21.Location = new System.Drawing.Point(17, 124);
            this.buttonExtend21.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonExtend21.Name = "buttonExtend21";
            this.buttonExtend21.Size = new System.Drawing.Size(80, 38);
            this.buttonExtend21.TabIndex = 48;
            this.buttonExtend21.Text = "登录";
            this.buttonExtend21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend21.UseVisualStyleBackColor = false;
            this.buttonExtend21.Click += new System.EventHandler(this.buttonExtend21_Click);
            // 
            // labelExtend39
            // 
            this.labelExtend39.AutoSize = true;
            this.labelExtend39.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend39.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend39.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend39.Location = new System.Drawing.Point(214, 46);
            this.labelExtend39.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend39.Name = "labelExtend39";
            this.labelExtend39.Size = new System.Drawing.Size(54, 20);
            this.labelExtend39.TabIndex = 47;
            this.labelExtend39.Text = "secret";
            // 
            // labelExtend42
            // 
            this.labelExtend42.AutoSize = true;
            this.labelExtend42.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend42.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend42.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend42.Location = new System.Drawing.Point(222, 81);
            this.labelExtend42.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend42.Name = "labelExtend42";
            this.labelExtend42.Size = new System.Drawing.Size(62, 20);
            this.labelExtend42.TabIndex = 47;
            this.labelExtend42.Text = "session";
            // 
            // labelExtend41
            // 
            this.labelExtend41.AutoSize = true;
            this.labelExtend41.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend41.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend41.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend41.Location = new System.Drawing.Point(12, 81);
            this.labelExtend41.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend41.Name = "labelExtend41";
            this.labelExtend41.Size = new System.Drawing.Size(61, 20);
            this.labelExtend41.TabIndex = 47;
            this.labelExtend41.Text = "hotelid";
            // 
            // labelExtend38
            // 
            this.labelExtend38.AutoSize = true;
            this.labelExtend38.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend38.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend38.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend38.Location = new System.Drawing.Point(12, 46);
            this.labelExtend38.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend38.Name = "labelExtend38";
            this.labelExtend38.Size = new System.Drawing.Size(64, 20);
            this.labelExtend38.TabIndex = 47;
            this.labelExtend38.Text = "appKey";
            // 
            // labelExtend37
            // 
            this.labelExtend37.AutoSize = true;
            this.labelExtend37.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend37.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend37.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend37.Location = new System.Drawing.Point(12, 11);
            this.labelExtend37.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend37.Name = "labelExtend37";
            this.labelExtend37.Size = new System.Drawing.Size(38, 20);
            this.labelExtend37.TabIndex = 47;
            this.labelExtend37.Text = "URL";
            // 
            // textBoxExtend29
            // 
            this.textBoxExtend29.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend29.Location = new System.Drawing.Point(285, 43);
            this.textBoxExtend29.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend29.Name = "textBoxExtend29";
            this.textBoxExtend29.Size = new System.Drawing.Size(271, 27);
            this.textBoxExtend29.TabIndex = 46;
            this.textBoxExtend29.Text = "YOUR_APP_SECRET";
            this.textBoxExtend29.TextLen = 0;
            // 
            // textBoxExtend32
            // 
            this.textBoxExtend32.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend32.Location = new System.Drawing.Point(312, 78);
            this.textBoxExtend32.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend32.Name = "textBoxExtend32";
            this.textBoxExtend32.Size = new System.Drawing.Size(545, 27);
            this.textBoxExtend32.TabIndex = 46;
            this.textBoxExtend32.TextLen = 0;
            // 
            // textBoxExtend31
            // 
            this.textBoxExtend31.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend31.Location = new System.Drawing.Point(102, 78);
            this.textBoxExtend31.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend31.Name = "textBoxExtend31";
            this.textBoxExtend31.Size = new System.Drawing.Size(110, 27);
            this.textBoxExtend31.TabIndex = 46;
            this.textBoxExtend31.Text = "G000001";
            this.textBoxExtend31.TextLen = 0;
            // 
            // textBoxExtend28
            // 
            this.textBoxExtend28.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend28.Location = new System.Drawing.Point(102, 43);
            this.textBoxExtend28.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend28.Name = "textBoxExtend28";
            this.textBoxExtend28.Size = new System.Drawing.Size(110, 27);
            this.textBoxExtend28.TabIndex = 46;
            this.textBoxExtend28.Text = "YOUR_APP_KEY";
            this.textBoxExtend28.TextLen = 0;
            // 
            // textBoxExtend27
            // 
            this.textBoxExtend27.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend27.Location = new System.Drawing.Point(70, 8);
            this.textBoxExtend27.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend27.Name = "textBoxExtend27";
            this.textBoxExtend27.Size = new System.Drawing.Size(818, 27);
            this.textBoxExtend27.TabIndex = 46;
            this.textBoxExtend27.Text = "http://xop360.test.foxhis.com/xmsopen-web/rest";
            this.textBoxExtend27.TextLen = 0;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.panel7);
            this.tabPage9.Location = new System.Drawing.Point(4, 29);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(1314, 702);
            this.tabPage9.TabIndex = 5;
            this.tabPage9.Text = "tabPage9";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.tabControl4);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(3, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1308, 696);
            this.panel7.TabIndex = 0;
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage10);
            this.tabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl4.Location = new System.Drawing.Point(0, 0);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(1308, 696);
            this.tabControl4.TabIndex = 1;
            // 
            // tabPage10
            // 
            this.tabPage10.AutoScroll = true;
            this.tabPage10.Controls.Add(this.buttonExtend49);
            this.tabPage10.Controls.Add(this.buttonExtend48);
            this.tabPage10.Controls.Add(this.buttonExtend47);
            this.tabPage10.Controls.Add(this.buttonExtend46);
            this.tabPage10.Controls.Add(this.buttonExtend45);
            this.tabPage10.Controls.Add(this.buttonExtend44);
            this.tabPage10.Controls.Add(this.buttonExtend43);
            this.tabPage10.Controls.Add(this.textBoxExtend38);
            this.tabPage10.Controls.Add(this.textBoxExtend49);
            this.tabPage10.Controls.Add(this.labelExtend71);
            this.tabPage10.Controls.Add(this.Chk只查本机);
            this.tabPage10.Controls.Add(this.dateTimePicker4);
            this.tabPage10.Controls.Add(this.labelExtend56);
            this.tabPage10.Controls.Add(this.dateTimePicker5);
            this.tabPage10.Controls.Add(this.labelExtend57);
            this.tabPage10.Controls.Add(this.buttonExtend27);
            this.tabPage10.Controls.Add(this.buttonExtend28);
            this.tabPage10.Controls.Add(this.EdtOperateID);
            this.tabPage10.Controls.Add(this.labelExtend58);
            this.tabPage10.Controls.Add(this.buttonExtend29);
            this.tabPage10.Controls.Add(this.buttonExtend30);
            this.tabPage10.Controls.Add(this.buttonExtend31);
            this.tabPage10.Controls.Add(this.buttonExtend32);
            this.tabPage10.Controls.Add(this.buttonExtend33);
            this.tabPage10.Controls.Add(this.buttonExtend34);
            this.tabPage10.Controls.Add(this.buttonExtend35);
            this.tabPage10.Controls.Add(this.buttonExtend36);
            this.tabPage10.Controls.Add(this.buttonExtend37);
            this.tabPage10.Controls.Add(this.buttonExtend38);
            this.tabPage10.Controls.Add(this.buttonExtend39);
            this.tabPage10.Controls.Add(this.EdtToken);
            this.tabPage10.Controls.Add(this.labelExtend59);
            this.tabPage10.Controls.Add(this.buttonExtend40);
            this.tabPage10.Controls.Add(this.textBoxExtend19);
            this.tabPage10.Controls.Add(this.Edt支付金额);
            this.tabPage10.Controls.Add(this.labelExtend60);
            this.tabPage10.Controls.Add(this.Edt支付方式);
            this.tabPage10.Controls.Add(this.labelExtend61);
            this.tabPage10.Controls.Add(this.Edt设备编号);
            this.tabPage10.Controls.Add(this.labelExtend62);
            this.tabPage10.Controls.Add(this.Edt账号密码);
            this.tabPage10.Controls.Add(this.labelExtend63);
            this.tabPage10.Controls.Add(this.Edt商品单);
            this.tabPage10.Controls.Add(this.labelExtend64);
            this.tabPage10.Controls.Add(this.Edt付款码);
            this.tabPage10.Controls.Add(this.labelExtend65);
            this.tabPage10.Controls.Add(this.Edt票类ID2);
            this.tabPage10.Controls.Add(this.labelExtend66);
            this.tabPage10.Controls.Add(this.Edt票类ID1);
            this.tabPage10.Controls.Add(this.labelExtend67);
            this.tabPage10.Controls.Add(this.Edt购票总数);
            this.tabPage10.Controls.Add(this.labelExtend68);
            this.tabPage10.Controls.Add(this.Edt用户账号);
            this.tabPage10.Controls.Add(this.labelExtend69);
            this.tabPage10.Controls.Add(this.textBoxExtend16);
            this.tabPage10.Controls.Add(this.labelExtend70);
            this.tabPage10.Controls.Add(this.buttonExtend41);
            this.tabPage10.Controls.Add(this.textBoxExtend50);
            this.tabPage10.Location = new System.Drawing.Point(4, 29);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(1300, 663);
            this.tabPage10.TabIndex = 0;
            this.tabPage10.Text = "登录";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // buttonExtend49
            // 
            this.buttonExtend49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend49.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend49.FlatAppearance.BorderSize = 2;
            this.buttonExtend49.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend49.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend49.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend49.Location = new System.Drawing.Point(1136, 162);
            this.buttonExtend49.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonExtend49.Name = "buttonExtend49";
            this.buttonExtend49.Size = new System.Drawing.Size(141, 40);
            this.buttonExtend49.TabIndex = 112;
            this.buttonExtend49.Text = "模拟线上退票确认";
            this.buttonExtend49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend49.UseVisualStyleBackColor = false;
            this.buttonExtend49.Click += new System.EventHandler(this.buttonExtend49_Click);
            // 
            // buttonExtend48
            // 
            this.buttonExtend48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend48.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend48.FlatAppearance.BorderSize = 2;
            this.buttonExtend48.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend48.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend48.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend48.Location = new System.Drawing.Point(1136, 209);
            this.buttonExtend48.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonExtend48.Name = "buttonExtend48";
            this.buttonExtend48.Size = new System.Drawing.Size(141, 40);
            this.buttonExtend48.TabIndex = 111;
            this.buttonExtend48.Text = "模拟线上退票申请";
            this.buttonExtend48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend48.UseVisualStyleBackColor = false;
            this.buttonExtend48.Click += new System.EventHandler(this.buttonExtend48_Click);
            // 
            // buttonExtend47
            // 
            this.buttonExtend47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend47.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend47.FlatAppearance.BorderSize = 2;
            this.buttonExtend47.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend47.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend47.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend47.Location = new System.Drawing.Point(1006, 162);
            this.buttonExtend47.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonExtend47.Name = "buttonExtend47";
            this.buttonExtend47.Size = new System.Drawing.Size(141, 40);
            this.buttonExtend47.TabIndex = 110;
            this.buttonExtend47.Text = "模拟线上下单";
            this.buttonExtend47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend47.UseVisualStyleBackColor = false;
            this.buttonExtend47.Click += new System.EventHandler(this.buttonExtend47_Click);
            // 
            // buttonExtend46
            // 
            this.buttonExtend46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend46.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend46.FlatAppearance.BorderSize = 2;
            this.buttonExtend46.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend46.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend46.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend46.Location = new System.Drawing.Point(962, 210);
            this.buttonExtend46.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonExtend46.Name = "buttonExtend46";
            this.buttonExtend46.Size = new System.Drawing.Size(167, 40);
            this.buttonExtend46.TabIndex = 109;
            this.buttonExtend46.Text = "模拟线上预下单释放";
            this.buttonExtend46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend46.UseVisualStyleBackColor = false;
            this.buttonExtend46.Click += new System.EventHandler(this.buttonExtend46_Click);
            // 
            // buttonExtend45
            // 
            this.buttonExtend45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend45.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend45.FlatAppearance.BorderSize = 2;
            this.buttonExtend45.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend45.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend45.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend45.Location = new System.Drawing.Point(815, 210);
            this.buttonExtend45.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonExtend45.Name = "buttonExtend45";
            this.buttonExtend45.Size = new System.Drawing.Size(141, 40);
            this.buttonExtend45.TabIndex = 108;
            this.buttonExtend45.Text = "模拟线上预下单";
            this.buttonExtend45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend45.UseVisualStyleBackColor = false;
            this.buttonExtend45.Click += new System.EventHandler(this.buttonExtend45_Click);
            // 
            // buttonExtend44
            // 
            this.buttonExtend44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend44.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend44.FlatAppearance.BorderSize = 2;
            this.buttonExtend44.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend44.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend44.Location = new System.Drawing.Point(834, 161);
            this.buttonExtend44.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonExtend44.Name = "buttonExtend44";
            this.buttonExtend44.Size = new System.Drawing.Size(166, 40);
            this.buttonExtend44.TabIndex = 107;
            this.buttonExtend44.Text = "模拟线上获取房间日历";
            this.buttonExtend44.UseVisualStyleBackColor = false;
            this.buttonExtend44.Click += new System.EventHandler(this.buttonExtend44_Click);
            // 
            // buttonExtend43
            // 
            this.buttonExtend43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend43.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend43.FlatAppearance.BorderSize = 2;
            this.buttonExtend43.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend43.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend43.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend43.Location = new System.Drawing.Point(687, 209);
            this.buttonExtend43.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonExtend43.Name = "buttonExtend43";
            this.buttonExtend43.Size = new System.Drawing.Size(122, 40);
            this.buttonExtend43.TabIndex = 106;
            this.buttonExtend43.Text = "模拟线上核销";
            this.buttonExtend43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend43.UseVisualStyleBackColor = false;
            this.buttonExtend43.Click += new System.EventHandler(this.buttonExtend43_Click);
            // 
            // textBoxExtend38
            // 
            this.textBoxExtend38.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend38.Location = new System.Drawing.Point(405, 497);
            this.textBoxExtend38.Multiline = true;
            this.textBoxExtend38.Name = "textBoxExtend38";
            this.textBoxExtend38.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxExtend38.Size = new System.Drawing.Size(822, 376);
            this.textBoxExtend38.TabIndex = 105;
            this.textBoxExtend38.TextLen = 0;
            // 
            // textBoxExtend49
            // 
            this.textBoxExtend49.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend49.Location = new System.Drawing.Point(21, 497);
            this.textBoxExtend49.Multiline = true;
            this.textBoxExtend49.Name = "textBoxExtend49";
            this.textBoxExtend49.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxExtend49.Size = new System.Drawing.Size(378, 382);
            this.textBoxExtend49.TabIndex = 104;
            this.textBoxExtend49.TextLen = 0;
            // 
            // labelExtend71
            // 
            this.labelExtend71.AutoSize = true;
            this.labelExtend71.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend71.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelExtend71.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend71.Location = new System.Drawing.Point(3, 488);
            this.labelExtend71.Name = "labelExtend71";
            this.labelExtend71.Size = new System.Drawing.Size(45, 15);
            this.labelExtend71.TabIndex = 103;
            this.labelExtend71.Text = "返回:";
            // 
            // Chk只查本机
            // 
            this.Chk只查本机.AutoSize = true;
            this.Chk只查本机.Location = new System.Drawing.Point(885, 81);
            this.Chk只查本机.Name = "Chk只查本机";
            this.Chk只查本机.Size = new System.Drawing.Size(88, 24);
            this.Chk只查本机.TabIndex = 102;
            this.Chk只查本机.Text = "只查本机";
            this.Chk只查本机.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker4.Location = new System.Drawing.Point(385, 119);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.Size = new System.Drawing.Size(256, 27);
            this.dateTimePicker4.TabIndex = 101;
            // 
            // labelExtend56
            // 
            this.labelExtend56.AutoSize = true;
            this.labelExtend56.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend56.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelExtend56.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend56.Location = new System.Drawing.Point(356, 127);
            this.labelExtend56.Name = "labelExtend56";
            this.labelExtend56.Size = new System.Drawing.Size(22, 15);
            this.labelExtend56.TabIndex = 100;
            this.labelExtend56.Text = "至";
            // 
            // dateTimePicker5
            // 
            this.dateTimePicker5.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker5.Location = new System.Drawing.Point(78, 119);
            this.dateTimePicker5.Name = "dateTimePicker5";
            this.dateTimePicker5.Size = new System.Drawing.Size(256, 27);
            this.dateTimePicker5.TabIndex = 99;
            // 
            // labelExtend57
            // 
            this.labelExtend57.AutoSize = true;
            this.labelExtend57.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend57.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.labelExtend57.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend57.Location = new System.Drawing.Point(35, 127);
            this.labelExtend57.Name = "labelExtend57";
            this.labelExtend57.Size = new System.Drawing.Size(37, 15);
            this.labelExtend57.TabIndex = 98;
            this.labelExtend57.Text = "时间";
            // 
            // buttonExtend27
            // 
            this.buttonExtend27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.buttonExtend27.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.buttonExtend27.FlatAppearance.BorderSize = 2;
            this.buttonExtend27.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.buttonExtend27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend27.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend27.Location = new System.Drawing.Point(112, 209);
            this.buttonExtend27.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonExtend27.Name = "buttonExtend27";
            this.buttonExtend27.Size = new System.Drawing.Size(145, 40);
            this.buttonExtend27.TabIndex = 97;
            this.buttonExtend27.Text = "查订单下的票号";
            this.buttonExtend27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        }
    }
}
