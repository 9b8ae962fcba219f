/*
 * Builds the layout of a restaurant billing screen and nothing else: no event handlers are
 * attached and no data is loaded here. One outer tab page splits into two parts. On the left is a
 * grid of unsettled bills, with a filter and button bar above it and a bar of totals below it. On
 * the right, past a draggable splitter, a tab control shows order lines, tables and payments.
 * Every grid column binds by DataPropertyName, so any data source assigned later must have columns
 * with exactly those Chinese names, or those cells stay empty.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using System.Drawing;
using System.Net.Mail;
using DotNet.Utilities;
using DotNet.Business;

namespace DotNet.WinForm
{
    /// <summary>
    /// The only code is the constructor and Dispose; all appearance is set in InitializeComponent.
    /// </summary>
    public class Form1 : BaseForm
    {
        /// <summary>
        /// Right-hand tab control with three pages: order lines (tabPage7), tables (tabPage8) and
        /// payments (tabPage9).
        /// </summary>
        private System.Windows.Forms.TabControl tabControl5;
        private System.Windows.Forms.TabPage tabPage7;
        /// <summary>
        /// Order-line grid. Its first column binds 明细ID and is hidden, so each row carries its line
        /// id without showing it.
        /// </summary>
        private DataGridViewExtend dataGridViewExtend3;
        private Panel panel3;
        private ButtonExtend buttonExtend12;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private TextBoxExtend textBoxExtend2;
        private ButtonExtend buttonExtend8;
        private ButtonExtend buttonExtend9;
        private ButtonExtend buttonExtend10;
        private ButtonExtend buttonExtend11;
        private TextBoxExtend textBoxExtend3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TabPage tabPage8;
        /// <summary>
        /// Table grid. Its first column binds 桌子ID and is hidden, so the row keeps the table id out
        /// of view.
        /// </summary>
        private DataGridViewExtend dataGridViewExtend4;
        private Panel panel8;
        private ButtonExtend buttonExtend14;
        private ButtonExtend buttonExtend15;
        private ButtonExtend buttonExtend16;
        private ButtonExtend buttonExtend17;
        private TextBoxExtend textBoxExtend11;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend12;
        private System.Windows.Forms.PictureBox pictureBox7;
        private TabPage tabPage9;
        /// <summary>
        /// Payment grid. It has four columns and no toolbar panel, so it fills the whole of
        /// tabPage9.
        /// </summary>
        private DataGridViewExtend dataGridViewExtend5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend14;
        /// <summary>
        /// Combo box labelled 餐桌 in the order-line toolbar; no items are added to it here.
        /// </summary>
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn Column12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn Column13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn Column10;
        private DataGridViewTextBoxColumn Column11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn44;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn45;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;
		/// <summary>
		/// Outer tab control, docked at the bottom. Its height of 397 and its top at 249 add up to
		/// the 646-pixel client height, which leaves the upper 249 pixels of the form empty.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl4;
        private System.Windows.Forms.TabPage tabPage5;
        /// <summary>
        /// WinForms docks children in reverse order of Controls.Add. So tabControl5 (584 wide)
        /// takes the right edge first, this 5-pixel splitter goes next to it, and panel5 fills the
        /// rest: 1127 - 584 - 5 = 538.
        /// </summary>
        private System.Windows.Forms.Splitter splitter4;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Unsettled-bill grid. It fills panel5 between the 37-pixel toolbar and the 31-pixel
        /// totals bar, so its height is 364 - 37 - 31 = 296. The 单号 column is frozen so it stays
        /// visible when scrolling sideways, and the 待收金额 column gets its own shaded cell style.
        /// </summary>
        private DataGridViewExtend dataGridViewExtend2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col单号;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        /// <summary>
        /// Toolbar above the bill grid with a room combo box, a table-number box, and refresh,
        /// add-table, checkout and print buttons; none of the buttons gets a Click handler in
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private ButtonExtend buttonExtend13;
        private ButtonExtend buttonExtend6;
        private ButtonExtend buttonExtend7;
        private ButtonExtend buttonExtend2;
        private TextBoxExtend textBoxExtend5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend6;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend21;
        /// <summary>
        /// Combo box labelled 房间; no items are added to it here.
        /// </summary>
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend Edt类型;
        private System.Windows.Forms.PictureBox pictureBox3;
        /// <summary>
        /// Totals bar with four disabled text boxes for receivable, gift, discount and outstanding
        /// sums. Users cannot type in them, so code has to set their Text.
        /// </summary>
        private System.Windows.Forms.Panel panel7;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
        private TextBoxExtend textBoxExtend7;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend10;
        private TextBoxExtend textBoxExtend9;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
        private TextBoxExtend textBoxExtend6;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend8;
        private TextBoxExtend textBoxExtend8;
        private System.Windows.Forms.PictureBox pictureBox5;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// All control fields stay null until InitializeComponent runs, so nothing may touch them
        /// before this call.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent and stays null, so this check is
            // what keeps Dispose from throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths so the base form and its child controls release their window
            // handles.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Layout is suspended on each container and BeginInit is called on the grids and picture
        /// boxes before any property is set. Only after every property is set do the matching
        /// ResumeLayout and EndInit calls run, so docking is worked out once with the final sizes.
        /// The order of Controls.Add calls decides docking, so reordering them moves the panels.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DotNet.WinForm.Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dataGridViewExtend2 = new DotNet.WinForm.DataGridViewExtend();
            this.Col单号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend7 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend9 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend6 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend8 = new DotNet.WinForm.TextBoxExtend();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonExtend13 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend6 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend7 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend2 = new DotNet.WinForm.ButtonExtend();
            this.textBoxExtend5 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend21 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt类型 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.tabControl5 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend3 = new DotNet.WinForm.DataGridViewExtend();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelExtend14 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBoxExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.buttonExtend12 = new DotNet.WinForm.ButtonExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend2 = new DotNet.WinForm.TextBoxExtend();
            this.buttonExtend8 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend9 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend10 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend11 = new DotNet.WinForm.ButtonExtend();
            this.textBoxExtend3 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend4 = new DotNet.WinForm.DataGridViewExtend();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel8 = new System.Windows.Forms.Panel();
            this.buttonExtend14 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend15 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend16 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend17 = new DotNet.WinForm.ButtonExtend();
            this.textBoxExtend11 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend12 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend5 = new DotNet.WinForm.DataGridViewExtend();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabControl5.SuspendLayout();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend4)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend5)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage5);
            this.tabControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl4.Location = new System.Drawing.Point(0, 249);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(1135, 397);
            this.tabControl4.TabIndex = 178;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel5);
            this.tabPage5.Controls.Add(this.splitter4);
            this.tabPage5.Controls.Add(this.tabControl5);
            this.tabPage5.Location = new System.Drawing.Point(4, 29);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1127, 364);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "待结账单";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dataGridViewExtend2);
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Controls.Add(this.panel1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(538, 364);
            this.panel5.TabIndex = 183;
            // 
            // dataGridViewExtend2
            // 
            this.dataGridViewExtend2.AllowUserToAddRows = false;
            this.dataGridViewExtend2.AllowUserToDeleteRows = false;
            this.dataGridViewExtend2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewExtend2.ColumnHeadersHeight = 40;
            this.dataGridViewExtend2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col单号,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn25,
            this.Column2,
            this.Column3,
            this.Column5,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19});
            this.dataGridViewExtend2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend2.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend2.Location = new System.Drawing.Point(0, 37);
            this.dataGridViewExtend2.MultiSelect = false;
            this.dataGridViewExtend2.Name = "dataGridViewExtend2";
            this.dataGridViewExtend2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend2.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewExtend2.RowHeadersWidth = 50;
            this.dataGridViewExtend2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend2.RowTemplate.Height = 30;
            this.dataGridViewExtend2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend2.Size = new System.Drawing.Size(538, 296);
            this.dataGridViewExtend2.TabIndex = 182;
            // 
            // Col单号
            // 
            this.Col单号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col单号.DataPropertyName = "单号";
            this.Col单号.Frozen = true;
            this.Col单号.HeaderText = "单号";
            this.Col单号.Name = "Col单号";
            this.Col单号.ReadOnly = true;
            this.Col单号.Width = 64;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn15.DataPropertyName = "开单时间";
            this.dataGridViewTextBoxColumn15.FillWeight = 170F;
            this.dataGridViewTextBoxColumn15.HeaderText = "开单时间";
            this.dataGridViewTextBoxColumn15.MaxInputLength = 100;
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Width = 94;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn16.DataPropertyName = "类型";
            this.dataGridViewTextBoxColumn16.HeaderText = "类型";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Width = 64;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn23.DataPropertyName = "应收金额";
            this.dataGridViewTextBoxColumn23.HeaderText = "应收金额";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            this.dataGridViewTextBoxColumn23.Width = 94;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn25.DataPropertyName = "赠送金额";
            this.dataGridViewTextBoxColumn25.HeaderText = "赠送金额";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.Width = 94;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.DataPropertyName = "优惠金额";
            this.Column2.HeaderText = "优惠金额";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 94;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column3.DataPropertyName = "已收金额";
            this.Column3.HeaderText = "已收金额";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 94;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column5.DataPropertyName = "待收金额";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.Column5.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column5.HeaderText = "待收金额";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 94;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn21.DataPropertyName = "就餐人数";
            this.dataGridViewTextBoxColumn21.HeaderText = "就餐人数";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.Width = 94;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn22.DataPropertyName = "餐桌数";
            this.dataGridViewTextBoxColumn22.HeaderText = "餐桌数";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.Width = 79;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn18.DataPropertyName = "就餐联系人";
            this.dataGridViewTextBoxColumn18.HeaderText = "就餐联系人";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Width = 109;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn19.DataPropertyName = "联系人手机";
            this.dataGridViewTextBoxColumn19.HeaderText = "联系人手机";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Width = 109;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel7.Controls.Add(this.labelExtend9);
            this.panel7.Controls.Add(this.textBoxExtend7);
            this.panel7.Controls.Add(this.labelExtend10);
            this.panel7.Controls.Add(this.textBoxExtend9);
            this.panel7.Controls.Add(this.labelExtend7);
            this.panel7.Controls.Add(this.textBoxExtend6);
            this.panel7.Controls.Add(this.labelExtend8);
            this.panel7.Controls.Add(this.textBoxExtend8);
            this.panel7.Controls.Add(this.pictureBox5);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 333);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(3);
            this.panel7.Size = new System.Drawing.Size(538, 31);
            this.panel7.TabIndex = 183;
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend9.Location = new System.Drawing.Point(481, 6);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(69, 19);
            this.labelExtend9.TabIndex = 121;
            this.labelExtend9.Text = "待收合计";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend7
            // 
            this.textBoxExtend7.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend7.Enabled = false;
            this.textBoxExtend7.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend7.Location = new System.Drawing.Point(554, 2);
            this.textBoxExtend7.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend7.Name = "textBoxExtend7";
            this.textBoxExtend7.Size = new System.Drawing.Size(82, 27);
            this.textBoxExtend7.TabIndex = 122;
            this.textBoxExtend7.TextLen = 0;
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend10.Location = new System.Drawing.Point(321, 5);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(69, 20);
            this.labelExtend10.TabIndex = 119;
            this.labelExtend10.Text = "优惠合计";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend9
            // 
            this.textBoxExtend9.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend9.Enabled = false;
            this.textBoxExtend9.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend9.Location = new System.Drawing.Point(394, 2);
            this.textBoxExtend9.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend9.Name = "textBoxExtend9";
            this.textBoxExtend9.Size = new System.Drawing.Size(82, 27);
            this.textBoxExtend9.TabIndex = 120;
            this.textBoxExtend9.TextLen = 0;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend7.Location = new System.Drawing.Point(163, 5);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(69, 20);
            this.labelExtend7.TabIndex = 117;
            this.labelExtend7.Text = "赠送合计";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend6
            // 
            this.textBoxExtend6.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend6.Enabled = false;
            this.textBoxExtend6.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend6.Location = new System.Drawing.Point(236, 2);
            this.textBoxExtend6.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend6.Name = "textBoxExtend6";
            this.textBoxExtend6.Size = new System.Drawing.Size(82, 27);
            this.textBoxExtend6.TabIndex = 118;
            this.textBoxExtend6.TextLen = 0;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend8.Location = new System.Drawing.Point(5, 5);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(69, 20);
            this.labelExtend8.TabIndex = 115;
            this.labelExtend8.Text = "应收合计";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend8
            // 
            this.textBoxExtend8.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend8.Enabled = false;
            this.textBoxExtend8.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend8.Location = new System.Drawing.Point(78, 2);
            this.textBoxExtend8.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend8.Name = "textBoxExtend8";
            this.textBoxExtend8.Size = new System.Drawing.Size(82, 27);
            this.textBoxExtend8.TabIndex = 116;
            this.textBoxExtend8.TextLen = 0;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox5.BackgroundImage")));
            this.pictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox5.Location = new System.Drawing.Point(-1063, 15);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(49, 41);
            this.pictureBox5.TabIndex = 112;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.buttonExtend13);
            this.panel1.Controls.Add(this.buttonExtend6);
            this.panel1.Controls.Add(this.buttonExtend7);
            this.panel1.Controls.Add(this.buttonExtend2);
            this.panel1.Controls.Add(this.textBoxExtend5);
            this.panel1.Controls.Add(this.labelExtend6);
            this.panel1.Controls.Add(this.labelExtend21);
            this.panel1.Controls.Add(this.Edt类型);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(538, 37);
            this.panel1.TabIndex = 180;
            // 
            // buttonExtend13
            // 
            this.buttonExtend13.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend13.FlatAppearance.BorderSize = 2;
            this.buttonExtend13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend13.Image = global::DotNet.WinForm.Properties.Resources.print;
            this.buttonExtend13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend13.Location = new System.Drawing.Point(542, 3);
            this.buttonExtend13.Name = "buttonExtend13";
            this.buttonExtend13.Size = new System.Drawing.Size(103, 31);
            this.buttonExtend13.TabIndex = 203;
            this.buttonExtend13.Text = "打印单据";
            this.buttonExtend13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend13.UseVisualStyleBackColor = true;
            // 
            // buttonExtend6
            // 
            this.buttonExtend6.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend6.FlatAppearance.BorderSize = 2;
            this.buttonExtend6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend6.Image = global::DotNet.WinForm.Properties.Resources.money;
            this.buttonExtend6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend6.Location = new System.Drawing.Point(465, 3);
            this.buttonExtend6.Name = "buttonExtend6";
            this.buttonExtend6.Size = new System.Drawing.Size(74, 31);
            this.buttonExtend6.TabIndex = 202;
            this.buttonExtend6.Text = "结账";
            this.buttonExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend6.UseVisualStyleBackColor = true;
            // 
            // buttonExtend7
            // 
            this.buttonExtend7.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend7.FlatAppearance.BorderSize = 2;
            this.buttonExtend7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend7.Image = global::DotNet.WinForm.Properties.Resources.add;
            this.buttonExtend7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend7.Location = new System.Drawing.Point(387, 3);
            this.buttonExtend7.Name = "buttonExtend7";
            this.buttonExtend7.Size = new System.Drawing.Size(74, 31);
            this.buttonExtend7.TabIndex = 201;
            this.buttonExtend7.Text = "加桌";
            this.buttonExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend7.UseVisualStyleBackColor = true;
            // 
            // buttonExtend2
            // 
            this.buttonExtend2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend2.FlatAppearance.BorderSize = 2;
            this.buttonExtend2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend2.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.buttonExtend2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend2.Location = new System.Drawing.Point(309, 3);
            this.buttonExtend2.Name = "buttonExtend2";
            this.buttonExtend2.Size = new System.Drawing.Size(74, 31);
            this.buttonExtend2.TabIndex = 200;
            this.buttonExtend2.Text = "刷新";
            this.buttonExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend2.UseVisualStyleBackColor = true;
            // 
            // textBoxExtend5
            // 
            this.textBoxExtend5.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend5.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend5.Location = new System.Drawing.Point(231, 5);
            this.textBoxExtend5.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend5.Name = "textBoxExtend5";
            this.textBoxExtend5.Size = new System.Drawing.Size(74, 27);
            this.textBoxExtend5.TabIndex = 199;
            this.textBoxExtend5.TextLen = 0;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend6.Location = new System.Drawing.Point(187, 8);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(39, 20);
            this.labelExtend6.TabIndex = 198;
            this.labelExtend6.Text = "桌号";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend21
            // 
            this.labelExtend21.AutoSize = true;
            this.labelExtend21.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend21.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend21.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend21.Location = new System.Drawing.Point(6, 8);
            this.labelExtend21.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend21.Name = "labelExtend21";
            this.labelExtend21.Size = new System.Drawing.Size(39, 20);
            this.labelExtend21.TabIndex = 195;
            this.labelExtend21.Text = "房间";
            this.labelExtend21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt类型
            // 
            this.Edt类型.FormattingEnabled = true;
            this.Edt类型.Location = new System.Drawing.Point(51, 3);
            this.Edt类型.Name = "Edt类型";
            this.Edt类型.Size = new System.Drawing.Size(132, 28);
            this.Edt类型.TabIndex = 196;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Location = new System.Drawing.Point(-1063, 15);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(49, 41);
            this.pictureBox3.TabIndex = 112;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Visible = false;
            // 
            // splitter4
            // 
            this.splitter4.BackColor = System.Drawing.Color.Silver;
            this.splitter4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter4.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter4.Location = new System.Drawing.Point(538, 0);
            this.splitter4.Margin = new System.Windows.Forms.Padding(5);
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(5, 364);
            this.splitter4.TabIndex = 179;
            this.splitter4.TabStop = false;
            this.splitter4.Tag = "0";
            // 
            // tabControl5
            // 
            this.tabControl5.Controls.Add(this.tabPage7);
            this.tabControl5.Controls.Add(this.tabPage8);
            this.tabControl5.Controls.Add(this.tabPage9);
            this.tabControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabControl5.Location = new System.Drawing.Point(543, 0);
            this.tabControl5.Name = "tabControl5";
            this.tabControl5.SelectedIndex = 0;
            this.tabControl5.Size = new System.Drawing.Size(584, 364);
            this.tabControl5.TabIndex = 178;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.dataGridViewExtend3);
            this.tabPage7.Controls.Add(this.panel3);
            this.tabPage7.Location = new System.Drawing.Point(4, 29);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(576, 331);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "下单明细";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend3
            // 
            this.dataGridViewExtend3.AllowUserToAddRows = false;
            this.dataGridViewExtend3.AllowUserToDeleteRows = false;
            this.dataGridViewExtend3.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewExtend3.ColumnHeadersHeight = 40;
            this.dataGridViewExtend3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn8,
            this.Column12,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.Column13,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn13,
            this.Column10,
            this.Column11,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn27,
            this.Column1,
            this.dataGridViewTextBoxColumn28});
            this.dataGridViewExtend3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend3.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend3.Location = new System.Drawing.Point(0, 67);
            this.dataGridViewExtend3.MultiSelect = false;
            this.dataGridViewExtend3.Name = "dataGridViewExtend3";
            this.dataGridViewExtend3.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend3.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewExtend3.RowHeadersWidth = 50;
            this.dataGridViewExtend3.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend3.RowTemplate.Height = 30;
            this.dataGridViewExtend3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend3.Size = new System.Drawing.Size(576, 264);
            this.dataGridViewExtend3.TabIndex = 183;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "明细ID";
            this.dataGridViewTextBoxColumn8.Frozen = true;
            this.dataGridViewTextBoxColumn8.HeaderText = "明细ID";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Visible = false;
            this.dataGridViewTextBoxColumn8.Width = 79;
            // 
            // Column12
            // 
            this.Column12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column12.DataPropertyName = "餐桌";
            this.Column12.Frozen = true;
            this.Column12.HeaderText = "餐桌";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Width = 64;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "菜品";
            this.dataGridViewTextBoxColumn9.FillWeight = 170F;
            this.dataGridViewTextBoxColumn9.Frozen = true;
            this.dataGridViewTextBoxColumn9.HeaderText = "菜品";
            this.dataGridViewTextBoxColumn9.MaxInputLength = 100;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 64;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn11.DataPropertyName = "类型";
            this.dataGridViewTextBoxColumn11.HeaderText = "类型";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 64;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn12.DataPropertyName = "数量";
            this.dataGridViewTextBoxColumn12.HeaderText = "数量";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 64;
            // 
            // Column13
            // 
            this.Column13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column13.DataPropertyName = "状态";
            this.Column13.HeaderText = "状态";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Width = 64;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn10.DataPropertyName = "售价";
            this.dataGridViewTextBoxColumn10.HeaderText = "售价";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 64;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn13.DataPropertyName = "应收金额";
            this.dataGridViewTextBoxColumn13.HeaderText = "应收金额";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 94;
            // 
            // Column10
            // 
            this.Column10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column10.DataPropertyName = "优惠金额";
            this.Column10.HeaderText = "优惠金额";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 94;
            // 
            // Column11
            // 
            this.Column11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column11.DataPropertyName = "赠送金额";
            this.Column11.HeaderText = "赠送金额";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Width = 94;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn14.DataPropertyName = "已收金额";
            this.dataGridViewTextBoxColumn14.HeaderText = "已收金额";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Width = 94;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn27.DataPropertyName = "收款单号";
            this.dataGridViewTextBoxColumn27.HeaderText = "收款单号";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            this.dataGridViewTextBoxColumn27.Width = 94;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "规格";
            this.Column1.HeaderText = "规格";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 64;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn28.DataPropertyName = "退回原因";
            this.dataGridViewTextBoxColumn28.HeaderText = "退回原因";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            this.dataGridViewTextBoxColumn28.Width = 94;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.labelExtend14);
            this.panel3.Controls.Add(this.comboBoxExtend2);
            this.panel3.Controls.Add(this.buttonExtend12);
            this.panel3.Controls.Add(this.labelExtend3);
            this.panel3.Controls.Add(this.textBoxExtend2);
            this.panel3.Controls.Add(this.buttonExtend8);
            this.panel3.Controls.Add(this.buttonExtend9);
            this.panel3.Controls.Add(this.buttonExtend10);
            this.panel3.Controls.Add(this.buttonExtend11);
            this.panel3.Controls.Add(this.textBoxExtend3);
            this.panel3.Controls.Add(this.labelExtend4);
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3);
            this.panel3.Size = new System.Drawing.Size(576, 67);
            this.panel3.TabIndex = 185;
            // 
            // labelExtend14
            // 
            this.labelExtend14.AutoSize = true;
            this.labelExtend14.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend14.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend14.Location = new System.Drawing.Point(148, 8);
            this.labelExtend14.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend14.Name = "labelExtend14";
            this.labelExtend14.Size = new System.Drawing.Size(39, 20);
            this.labelExtend14.TabIndex = 202;
            this.labelExtend14.Text = "餐桌";
            this.labelExtend14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend2
            // 
            this.comboBoxExtend2.FormattingEnabled = true;
            this.comboBoxExtend2.Location = new System.Drawing.Point(193, 3);
            this.comboBoxExtend2.Name = "comboBoxExtend2";
            this.comboBoxExtend2.Size = new System.Drawing.Size(132, 28);
            this.comboBoxExtend2.TabIndex = 203;
            // 
            // buttonExtend12
            // 
            this.buttonExtend12.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend12.FlatAppearance.BorderSize = 2;
            this.buttonExtend12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend12.Image = global::DotNet.WinForm.Properties.Resources.print;
            this.buttonExtend12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend12.Location = new System.Drawing.Point(92, 34);
            this.buttonExtend12.Name = "buttonExtend12";
            this.buttonExtend12.Size = new System.Drawing.Size(116, 31);
            this.buttonExtend12.TabIndex = 201;
            this.buttonExtend12.Text = "打印厨打单";
            this.buttonExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend12.UseVisualStyleBackColor = true;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend3.Location = new System.Drawing.Point(288, 39);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(84, 20);
            this.labelExtend3.TabIndex = 113;
            this.labelExtend3.Text = "合计菜品数";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.Enabled = false;
            this.textBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend2.Location = new System.Drawing.Point(377, 36);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.Size = new System.Drawing.Size(82, 27);
            this.textBoxExtend2.TabIndex = 114;
            this.textBoxExtend2.TextLen = 0;
            // 
            // buttonExtend8
            // 
            this.buttonExtend8.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend8.FlatAppearance.BorderSize = 2;
            this.buttonExtend8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend8.Image = global::DotNet.WinForm.Properties.Resources.check;
            this.buttonExtend8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend8.Location = new System.Drawing.Point(4, 34);
            this.buttonExtend8.Name = "buttonExtend8";
            this.buttonExtend8.Size = new System.Drawing.Size(86, 31);
            this.buttonExtend8.TabIndex = 200;
            this.buttonExtend8.Text = "改数量";
            this.buttonExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend8.UseVisualStyleBackColor = true;
            // 
            // buttonExtend9
            // 
            this.buttonExtend9.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend9.FlatAppearance.BorderSize = 2;
            this.buttonExtend9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend9.Image = global::DotNet.WinForm.Properties.Resources.Edit;
            this.buttonExtend9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend9.Location = new System.Drawing.Point(210, 34);
            this.buttonExtend9.Name = "buttonExtend9";
            this.buttonExtend9.Size = new System.Drawing.Size(74, 31);
            this.buttonExtend9.TabIndex = 199;
            this.buttonExtend9.Text = "改价";
            this.buttonExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend9.UseVisualStyleBackColor = true;
            // 
            // buttonExtend10
            // 
            this.buttonExtend10.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend10.FlatAppearance.BorderSize = 2;
            this.buttonExtend10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend10.Image = global::DotNet.WinForm.Properties.Resources.Cancel1;
            this.buttonExtend10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend10.Location = new System.Drawing.Point(405, 2);
            this.buttonExtend10.Name = "buttonExtend10";
            this.buttonExtend10.Size = new System.Drawing.Size(74, 31);
            this.buttonExtend10.TabIndex = 198;
            this.buttonExtend10.Text = "退菜";
            this.buttonExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend10.UseVisualStyleBackColor = true;
            // 
            // buttonExtend11
            // 
            this.buttonExtend11.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend11.FlatAppearance.BorderSize = 2;
            this.buttonExtend11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend11.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.buttonExtend11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend11.Location = new System.Drawing.Point(329, 2);
            this.buttonExtend11.Name = "buttonExtend11";
            this.buttonExtend11.Size = new System.Drawing.Size(74, 31);
            this.buttonExtend11.TabIndex = 197;
            this.buttonExtend11.Text = "刷新";
            this.buttonExtend11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend11.UseVisualStyleBackColor = true;
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend3.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend3.Location = new System.Drawing.Point(50, 4);
            this.textBoxExtend3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.Size = new System.Drawing.Size(94, 27);
            this.textBoxExtend3.TabIndex = 196;
            this.textBoxExtend3.TextLen = 0;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend4.Location = new System.Drawing.Point(6, 7);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(39, 20);
            this.labelExtend4.TabIndex = 195;
            this.labelExtend4.Text = "菜品";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Location = new System.Drawing.Point(-1025, 15);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(49, 41);
            this.pictureBox2.TabIndex = 112;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.dataGridViewExtend4);
            this.tabPage8.Controls.Add(this.panel8);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(576, 338);
            this.tabPage8.TabIndex = 1;
            this.tabPage8.Text = "餐桌明细";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend4
            // 
            this.dataGridViewExtend4.AllowUserToAddRows = false;
            this.dataGridViewExtend4.AllowUserToDeleteRows = false;
            this.dataGridViewExtend4.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewExtend4.ColumnHeadersHeight = 40;
            this.dataGridViewExtend4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn31,
            this.dataGridViewTextBoxColumn32,
            this.dataGridViewTextBoxColumn33,
            this.dataGridViewTextBoxColumn34,
            this.dataGridViewTextBoxColumn35,
            this.dataGridViewTextBoxColumn36,
            this.dataGridViewTextBoxColumn37,
            this.dataGridViewTextBoxColumn38,
            this.dataGridViewTextBoxColumn39,
            this.dataGridViewTextBoxColumn40,
            this.dataGridViewTextBoxColumn44,
            this.dataGridViewTextBoxColumn45});
            this.dataGridViewExtend4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend4.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend4.Location = new System.Drawing.Point(0, 36);
            this.dataGridViewExtend4.MultiSelect = false;
            this.dataGridViewExtend4.Name = "dataGridViewExtend4";
            this.dataGridViewExtend4.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend4.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewExtend4.RowHeadersWidth = 50;
            this.dataGridViewExtend4.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend4.RowTemplate.Height = 30;
            this.dataGridViewExtend4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend4.Size = new System.Drawing.Size(576, 302);
            this.dataGridViewExtend4.TabIndex = 186;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "桌子ID";
            this.dataGridViewTextBoxColumn17.Frozen = true;
            this.dataGridViewTextBoxColumn17.HeaderText = "桌子ID";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.Visible = false;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn26.DataPropertyName = "桌子编号";
            this.dataGridViewTextBoxColumn26.Frozen = true;
            this.dataGridViewTextBoxColumn26.HeaderText = "桌子编号";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            this.dataGridViewTextBoxColumn26.Width = 94;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn29.DataPropertyName = "桌子名称";
            this.dataGridViewTextBoxColumn29.FillWeight = 170F;
            this.dataGridViewTextBoxColumn29.HeaderText = "桌子名称";
            this.dataGridViewTextBoxColumn29.MaxInputLength = 100;
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            this.dataGridViewTextBoxColumn29.Width = 94;
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn31.DataPropertyName = "状态";
            this.dataGridViewTextBoxColumn31.HeaderText = "状态";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.ReadOnly = true;
            this.dataGridViewTextBoxColumn31.Width = 64;
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn32.DataPropertyName = "房间";
            this.dataGridViewTextBoxColumn32.HeaderText = "房间";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.ReadOnly = true;
            this.dataGridViewTextBoxColumn32.Width = 64;
            // 
            // dataGridViewTextBoxColumn33
            // 
            this.dataGridViewTextBoxColumn33.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn33.DataPropertyName = "规定人数";
            this.dataGridViewTextBoxColumn33.HeaderText = "规定人数";
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.ReadOnly = true;
            this.dataGridViewTextBoxColumn33.Width = 94;
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn34.DataPropertyName = "茶位费";
            this.dataGridViewTextBoxColumn34.HeaderText = "茶位费";
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.ReadOnly = true;
            this.dataGridViewTextBoxColumn34.Width = 79;
            // 
            // dataGridViewTextBoxColumn35
            // 
            this.dataGridViewTextBoxColumn35.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn35.DataPropertyName = "茶位费价格";
            this.dataGridViewTextBoxColumn35.HeaderText = "茶位费价格/人";
            this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            this.dataGridViewTextBoxColumn35.ReadOnly = true;
            this.dataGridViewTextBoxColumn35.Width = 130;
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn36.DataPropertyName = "就餐人数";
            this.dataGridViewTextBoxColumn36.HeaderText = "就餐人数";
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            this.dataGridViewTextBoxColumn36.ReadOnly = true;
            this.dataGridViewTextBoxColumn36.Width = 94;
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn37.DataPropertyName = "开桌时间";
            this.dataGridViewTextBoxColumn37.HeaderText = "开桌时间";
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            this.dataGridViewTextBoxColumn37.ReadOnly = true;
            this.dataGridViewTextBoxColumn37.Width = 94;
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn38.DataPropertyName = "应收金额";
            this.dataGridViewTextBoxColumn38.HeaderText = "应收金额";
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            this.dataGridViewTextBoxColumn38.ReadOnly = true;
            this.dataGridViewTextBoxColumn38.Width = 94;
            // 
            // dataGridViewTextBoxColumn39
            // 
            this.dataGridViewTextBoxColumn39.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn39.DataPropertyName = "赠送金额";
            this.dataGridViewTextBoxColumn39.HeaderText = "赠送金额";
            this.dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
            this.dataGridViewTextBoxColumn39.ReadOnly = true;
            this.dataGridViewTextBoxColumn39.Width = 94;
            // 
            // dataGridViewTextBoxColumn40
            // 
            this.dataGridViewTextBoxColumn40.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn40.DataPropertyName = "优惠金额";
            this.dataGridViewTextBoxColumn40.HeaderText = "优惠金额";
            this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            this.dataGridViewTextBoxColumn40.ReadOnly = true;
            this.dataGridViewTextBoxColumn40.Width = 94;
            // 
            // dataGridViewTextBoxColumn44
            // 
            this.dataGridViewTextBoxColumn44.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn44.DataPropertyName = "已收金额";
            this.dataGridViewTextBoxColumn44.HeaderText = "已收金额";
            this.dataGridViewTextBoxColumn44.Name = "dataGridViewTextBoxColumn44";
            this.dataGridViewTextBoxColumn44.ReadOnly = true;
            this.dataGridViewTextBoxColumn44.Width = 94;
            // 
            // dataGridViewTextBoxColumn45
            // 
            this.dataGridViewTextBoxColumn45.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn45.DataPropertyName = "待收金额";
            this.dataGridViewTextBoxColumn45.HeaderText = "待收金额";
            this.dataGridViewTextBoxColumn45.Name = "dataGridViewTextBoxColumn45";
            this.dataGridViewTextBoxColumn45.ReadOnly = true;
            this.dataGridViewTextBoxColumn45.Width = 94;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel8.Controls.Add(this.buttonExtend14);
            this.panel8.Controls.Add(this.buttonExtend15);
            this.panel8.Controls.Add(this.buttonExtend16);
            this.panel8.Controls.Add(this.buttonExtend17);
            this.panel8.Controls.Add(this.textBoxExtend11);
            this.panel8.Controls.Add(this.labelExtend12);
            this.panel8.Controls.Add(this.pictureBox7);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Padding = new System.Windows.Forms.Padding(3);
            this.panel8.Size = new System.Drawing.Size(576, 36);
            this.panel8.TabIndex = 185;
            // 
            // buttonExtend14
            // 
            this.buttonExtend14.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend14.FlatAppearance.BorderSize = 2;
            this.buttonExtend14.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend14.Image = global::DotNet.WinForm.Properties.Resources.money;
            this.buttonExtend14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend14.Location = new System.Drawing.Point(382, 2);
            this.buttonExtend14.Name = "buttonExtend14";
            this.buttonExtend14.Size = new System.Drawing.Size(74, 31);
            this.buttonExtend14.TabIndex = 200;
            this.buttonExtend14.Text = "结账";
            this.buttonExtend14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend14.UseVisualStyleBackColor = true;
            // 
            // buttonExtend15
            // 
            this.buttonExtend15.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend15.FlatAppearance.BorderSize = 2;
            this.buttonExtend15.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend15.Image = global::DotNet.WinForm.Properties.Resources.Edit;
            this.buttonExtend15.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend15.Location = new System.Drawing.Point(304, 2);
            this.buttonExtend15.Name = "buttonExtend15";
            this.buttonExtend15.Size = new System.Drawing.Size(74, 31);
            this.buttonExtend15.TabIndex = 199;
            this.buttonExtend15.Text = "加菜";
            this.buttonExtend15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend15.UseVisualStyleBackColor = true;
            // 
            // buttonExtend16
            // 
            this.buttonExtend16.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend16.FlatAppearance.BorderSize = 2;
            this.buttonExtend16.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend16.Image = global::DotNet.WinForm.Properties.Resources.refresh;
            this.buttonExtend16.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend16.Location = new System.Drawing.Point(227, 2);
            this.buttonExtend16.Name = "buttonExtend16";
            this.buttonExtend16.Size = new System.Drawing.Size(74, 31);
            this.buttonExtend16.TabIndex = 198;
            this.buttonExtend16.Text = "换桌";
            this.buttonExtend16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend16.UseVisualStyleBackColor = true;
            // 
            // buttonExtend17
            // 
            this.buttonExtend17.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend17.FlatAppearance.BorderSize = 2;
            this.buttonExtend17.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend17.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.buttonExtend17.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend17.Location = new System.Drawing.Point(149, 2);
            this.buttonExtend17.Name = "buttonExtend17";
            this.buttonExtend17.Size = new System.Drawing.Size(74, 31);
            this.buttonExtend17.TabIndex = 197;
            this.buttonExtend17.Text = "刷新";
            this.buttonExtend17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend17.UseVisualStyleBackColor = true;
            // 
            // textBoxExtend11
            // 
            this.textBoxExtend11.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend11.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend11.Location = new System.Drawing.Point(50, 4);
            this.textBoxExtend11.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.textBoxExtend11.Name = "textBoxExtend11";
            this.textBoxExtend11.Size = new System.Drawing.Size(94, 27);
            this.textBoxExtend11.TabIndex = 196;
            this.textBoxExtend11.TextLen = 0;
            // 
            // labelExtend12
            // 
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend12.Location = new System.Drawing.Point(6, 7);
            this.labelExtend12.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new System.Drawing.Size(39, 20);
            this.labelExtend12.TabIndex = 195;
            this.labelExtend12.Text = "桌号";
            this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox7.BackgroundImage")));
            this.pictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox7.Location = new System.Drawing.Point(-1025, 15);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(49, 41);
            this.pictureBox7.TabIndex = 112;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Visible = false;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.dataGridViewExtend5);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(576, 338);
            this.tabPage9.TabIndex = 2;
            this.tabPage9.Text = "收款明细";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend5
            // 
            this.dataGridViewExtend5.AllowUserToAddRows = false;
            this.dataGridViewExtend5.AllowUserToDeleteRows = false;
            this.dataGridViewExtend5.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend5.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewExtend5.ColumnHeadersHeight = 40;
            this.dataGridViewExtend5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn41,
            this.dataGridViewTextBoxColumn42,
            this.dataGridViewTextBoxColumn43});
            this.dataGridViewExtend5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend5.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend5.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend5.MultiSelect = false;
            this.dataGridViewExtend5.Name = "dataGridViewExtend5";
            this.dataGridViewExtend5.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend5.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewExtend5.RowHeadersWidth = 50;
            this.dataGridViewExtend5.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend5.RowTemplate.Height = 30;
            this.dataGridViewExtend5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend5.Size = new System.Drawing.Size(576, 338);
            this.dataGridViewExtend5.TabIndex = 185;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn30.DataPropertyName = "收款单号";
            this.dataGridViewTextBoxColumn30.Frozen = true;
            this.dataGridViewTextBoxColumn30.HeaderText = "收款单号";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.ReadOnly = true;
            this.dataGridViewTextBoxColumn30.Width = 94;
            // 
            // dataGridViewTextBoxColumn41
            // 
            this.dataGridViewTextBoxColumn41.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn41.DataPropertyName = "收款时间";
            this.dataGridViewTextBoxColumn41.Frozen = true;
            this.dataGridViewTextBoxColumn41.HeaderText = "收款时间";
            this.dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
            this.dataGridViewTextBoxColumn41.ReadOnly = true;
            this.dataGridViewTextBoxColumn41.Width = 94;
            // 
            // dataGridViewTextBoxColumn42
            // 
            this.dataGridViewTextBoxColumn42.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn42.DataPropertyName = "收款金额";
            this.dataGridViewTextBoxColumn42.FillWeight = 170F;
            this.dataGridViewTextBoxColumn42.HeaderText = "收款金额";
            this.dataGridViewTextBoxColumn42.MaxInputLength = 100;
            this.dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
            this.dataGridViewTextBoxColumn42.ReadOnly = true;
            this.dataGridViewTextBoxColumn42.Width = 94;
            // 
            // dataGridViewTextBoxColumn43
            // 
            this.dataGridViewTextBoxColumn43.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn43.DataPropertyName = "收款明细";
            this.dataGridViewTextBoxColumn43.HeaderText = "收款明细";
            this.dataGridViewTextBoxColumn43.Name = "dataGridViewTextBoxColumn43";
            this.dataGridViewTextBoxColumn43.ReadOnly = true;
            this.dataGridViewTextBoxColumn43.Width = 94;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1135, 646);
            this.Controls.Add(this.tabControl4);
            this.Name = "Form1";
            this.Text = "Form1";
            this.tabControl4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabControl5.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabPage8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend4)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.tabPage9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend5)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
