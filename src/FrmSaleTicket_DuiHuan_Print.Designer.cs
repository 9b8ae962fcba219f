using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    public partial class FrmSaleTicket_DuiHuan_Print
    {
        #region 窗体设计代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaleTicket_DuiHuan_Print));
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gvCardSelect = new DotNet.WinForm.DataGridViewExtend();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.反选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.读身份证勾选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gvCardSelect2 = new DotNet.WinForm.DataGridViewExtend();
            this.Col明细ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col商品 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTimelim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col预订数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col取票数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col合计 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col增加 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col减少 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col一票多人 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel10 = new System.Windows.Forms.Panel();
            this.btnsfzchecked = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend6 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend4 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend8 = new DotNet.WinForm.ButtonExtend();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.GridLuru = new DotNet.WinForm.DataGridViewExtend();
            this.Col票号ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.dataGridViewExtend1 = new DotNet.WinForm.DataGridViewExtend();
            this.Col票类3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col录入数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel7 = new System.Windows.Forms.Panel();
            this.textBoxExtend3 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend4 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend13 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend15 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.label4 = new System.Windows.Forms.Label();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.buttonExtend5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend2 = new DotNet.WinForm.DataGridViewExtend();
            this.Col游客姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col游客证件 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel8 = new System.Windows.Forms.Panel();
            this.textBoxExtend12 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend17 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend13 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend18 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend5 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Edt收款合计 = new DotNet.WinForm.TextBoxExtend();
            this.EdtSaleCount = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend12 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtTicketCount = new DotNet.WinForm.TextBoxExtend();
            this.label3 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.buttonExtend2 = new System.Windows.Forms.ToolStripMenuItem();
            this.订单取票并打印成团体票ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonExtend1 = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonExtend3 = new System.Windows.Forms.ToolStripMenuItem();
            this.获取全域通行程单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印回执单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印销售小票ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.textBoxExtend10 = new DotNet.WinForm.TextBoxExtend();
            this.Edt支付状态 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend9 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend1 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend11 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend8 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend7 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend6 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend16 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend11 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend14 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend2 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtPayState = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.label9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonExtend9 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend7 = new DotNet.WinForm.ButtonExtend();
            this.radioButtonExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.RadioButtonExtend();
            this.label1 = new System.Windows.Forms.Label();
            this.rbID = new DotNet.WinForm.CommonModule.Utilities.UserControl.RadioButtonExtend();
            this.rbNumber = new DotNet.WinForm.CommonModule.Utilities.UserControl.RadioButtonExtend();
            this.EdtCheckCode = new DotNet.WinForm.TextBoxExtend();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.t_ReadCard = new System.Windows.Forms.Timer(this.components);
            this.ColSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCardno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类ID5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col有效期起 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col有效期止 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col购票人数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col售票单号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col时段排班 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col绑定人员 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Collistid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colseatid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColActivitySessionID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColstockCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colcardid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvCardSelect)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvCardSelect2)).BeginInit();
            this.panel10.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridLuru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).BeginInit();
            this.panel7.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).BeginInit();
            this.panel8.SuspendLayout();
            this.panel5.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1236, 638);
            this.panel4.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.splitter2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1236, 638);
            this.panel1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.menuStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 232);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1236, 406);
            this.panel2.TabIndex = 6;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.tabControl1);
            this.panel9.Controls.Add(this.tabControl2);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1236, 332);
            this.panel9.TabIndex = 104;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(792, 332);
            this.tabControl1.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gvCardSelect);
            this.tabPage1.Controls.Add(this.gvCardSelect2);
            this.tabPage1.Controls.Add(this.panel10);
            this.tabPage1.Location = new System.Drawing.Point(4, 33);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(784, 295);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "订单明细";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gvCardSelect
            // 
            this.gvCardSelect.AllowUserToAddRows = false;
            this.gvCardSelect.AllowUserToDeleteRows = false;
            this.gvCardSelect.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.gvCardSelect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.gvCardSelect.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gvCardSelect.ColumnHeadersHeight = 40;
            this.gvCardSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gvCardSelect.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSelect,
            this.Column18,
            this.ColCardno,
            this.Col票类ID5,
            this.Col有效期起,
            this.Col有效期止,
            this.Col购票人数,
            this.Column12,
            this.Col售票单号,
            this.Col姓名,
            this.Col证件号,
            this.Column5,
            this.Column11,
            this.Col时段排班,
            this.Col绑定人员,
            this.Collistid,
            this.Colseatid,
            this.ColActivitySessionID,
            this.ColstockCode,
            this.Colcardid});
            this.gvCardSelect.ContextMenuStrip = this.contextMenuStrip1;
            this.gvCardSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvCardSelect.EnableHeadersVisualStyles = false;
            this.gvCardSelect.Location = new System.Drawing.Point(0, 42);
            this.gvCardSelect.MultiSelect = false;
            this.gvCardSelect.Name = "gvCardSelect";
            this.gvCardSelect.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvCardSelect.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gvCardSelect.RowHeadersWidth = 50;
            this.gvCardSelect.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gvCardSelect.RowTemplate.Height = 30;
            this.gvCardSelect.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gvCardSelect.Size = new System.Drawing.Size(784, 253);
            this.gvCardSelect.TabIndex = 75;
            this.gvCardSelect.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gvCardSelect_CellBeginEdit);
            this.gvCardSelect.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvCardSelect_CellClick);
            this.gvCardSelect.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gvCardSelect_CellFormatting);
            this.gvCardSelect.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvCardSelect_CellValueChanged);
            this.gvCardSelect.CurrentCellDirtyStateChanged += new System.EventHandler(this.gvCardSelect_CurrentCellDirtyStateChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全选ToolStripMenuItem,
            this.反选ToolStripMenuItem,
            this.读身份证勾选ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 70);
            // 
            // 全选ToolStripMenuItem
            // 
            this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
            this.全选ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.全选ToolStripMenuItem.Text = "全选";
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            // 
            // 反选ToolStripMenuItem
            // 
            this.反选ToolStripMenuItem.Name = "反选ToolStripMenuItem";
            this.反选ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.反选ToolStripMenuItem.Text = "反选";
            this.反选ToolStripMenuItem.Click += new System.EventHandler(this.反选ToolStripMenuItem_Click);
            // 
            // 读身份证勾选ToolStripMenuItem
            // 
            this.读身份证勾选ToolStripMenuItem.Name = "读身份证勾选ToolStripMenuItem";
            this.读身份证勾选ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.读身份证勾选ToolStripMenuItem.Text = "读身份证勾选";
            this.读身份证勾选ToolStripMenuItem.Click += new System.EventHandler(this.读身份证勾选ToolStripMenuItem_Click);
            // 
            // gvCardSelect2
            // 
            this.gvCardSelect2.AllowUserToAddRows = false;
            this.gvCardSelect2.AllowUserToDeleteRows = false;
            this.gvCardSelect2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.gvCardSelect2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Silver;
            this.gvCardSelect2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gvCardSelect2.ColumnHeadersHeight = 40;
            this.gvCardSelect2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gvCardSelect2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col明细ID,
            this.Col票类ID,
            this.Col商品,
            this.Col票类,
            this.ColTimelim,
            this.Col预订数量,
            this.Column1,
            this.Col售价,
            this.Col取票数量,
            this.Col合计,
            this.Col增加,
            this.Col减少,
            this.Col一票多人});
            this.gvCardSelect2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvCardSelect2.EnableHeadersVisualStyles = false;
            this.gvCardSelect2.Location = new System.Drawing.Point(0, 42);
            this.gvCardSelect2.MultiSelect = false;
            this.gvCardSelect2.Name = "gvCardSelect2";
            this.gvCardSelect2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvCardSelect2.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gvCardSelect2.RowHeadersWidth = 50;
            this.gvCardSelect2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gvCardSelect2.RowTemplate.Height = 30;
            this.gvCardSelect2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gvCardSelect2.Size = new System.Drawing.Size(784, 253);
            this.gvCardSelect2.TabIndex = 74;
            this.gvCardSelect2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvCardSelect2_CellContentClick);
            this.gvCardSelect2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvCardSelect2_CellValueChanged);
            // 
            // Col明细ID
            // 
            this.Col明细ID.DataPropertyName = "明细ID";
            this.Col明细ID.HeaderText = "明细ID";
            this.Col明细ID.Name = "Col明细ID";
            this.Col明细ID.Visible = false;
            // 
            // Col票类ID
            // 
            this.Col票类ID.DataPropertyName = "票类ID";
            this.Col票类ID.HeaderText = "票类ID";
            this.Col票类ID.Name = "Col票类ID";
            this.Col票类ID.Visible = false;
            // 
            // Col商品
            // 
            this.Col商品.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col商品.DataPropertyName = "电商商品名称";
            this.Col商品.HeaderText = "电商商品名称";
            this.Col商品.Name = "Col商品";
            this.Col商品.ReadOnly = true;
            this.Col商品.Width = 143;
            // 
            // Col票类
            // 
            this.Col票类.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col票类.DataPropertyName = "取票票类";
            this.Col票类.HeaderText = "取票票类";
            this.Col票类.Name = "Col票类";
            this.Col票类.ReadOnly = true;
            this.Col票类.Width = 107;
            // 
            // ColTimelim
            // 
            this.ColTimelim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColTimelim.DataPropertyName = "ActivitySessionName";
            this.ColTimelim.HeaderText = "时段场次";
            this.ColTimelim.Name = "ColTimelim";
            this.ColTimelim.Width = 107;
            // 
            // Col预订数量
            // 
            this.Col预订数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col预订数量.DataPropertyName = "预订数量";
            this.Col预订数量.HeaderText = "预订数量";
            this.Col预订数量.Name = "Col预订数量";
            this.Col预订数量.ReadOnly = true;
            this.Col预订数量.Width = 107;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "已取数量";
            this.Column1.HeaderText = "已取数量";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 107;
            // 
            // Col售价
            // 
            this.Col售价.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col售价.DataPropertyName = "售价";
            this.Col售价.HeaderText = "售价";
            this.Col售价.Name = "Col售价";
            this.Col售价.ReadOnly = true;
            this.Col售价.Width = 71;
            // 
            // Col取票数量
            // 
            this.Col取票数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col取票数量.DataPropertyName = "取票数量";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Col取票数量.DefaultCellStyle = dataGridViewCellStyle5;
            this.Col取票数量.HeaderText = "可取数量";
            this.Col取票数量.Name = "Col取票数量";
            this.Col取票数量.Width = 107;
            // 
            // Col合计
            // 
            this.Col合计.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col合计.DataPropertyName = "合计";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Khaki;
            this.Col合计.DefaultCellStyle = dataGridViewCellStyle6;
            this.Col合计.HeaderText = "合计";
            this.Col合计.Name = "Col合计";
            this.Col合计.ReadOnly = true;
            this.Col合计.Width = 71;
            // 
            // Col增加
            // 
            this.Col增加.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col增加.HeaderText = "增加";
            this.Col增加.Image = ((System.Drawing.Image)(resources.GetObject("Col增加.Image")));
            this.Col增加.Name = "Col增加";
            this.Col增加.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col增加.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col增加.Text = null;
            this.Col增加.Width = 71;
            // 
            // Col减少
            // 
            this.Col减少.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col减少.HeaderText = "减少";
            this.Col减少.Image = ((System.Drawing.Image)(resources.GetObject("Col减少.Image")));
            this.Col减少.Name = "Col减少";
            this.Col减少.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col减少.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col减少.Text = null;
            this.Col减少.Width = 71;
            // 
            // Col一票多人
            // 
            this.Col一票多人.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col一票多人.DataPropertyName = "一票多人";
            this.Col一票多人.FalseValue = "0";
            this.Col一票多人.HeaderText = "一票多人";
            this.Col一票多人.Name = "Col一票多人";
            this.Col一票多人.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col一票多人.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col一票多人.TrueValue = "1";
            this.Col一票多人.Width = 107;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.btnsfzchecked);
            this.panel10.Controls.Add(this.buttonExtend6);
            this.panel10.Controls.Add(this.buttonExtend4);
            this.panel10.Controls.Add(this.buttonExtend8);
            this.panel10.Controls.Add(this.label5);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(784, 42);
            this.panel10.TabIndex = 76;
            // 
            // btnsfzchecked
            // 
            this.btnsfzchecked.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnsfzchecked.FlatAppearance.BorderSize = 2;
            this.btnsfzchecked.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnsfzchecked.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnsfzchecked.Image = global::DotNet.WinForm.Properties.Resources.Action;
            this.btnsfzchecked.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnsfzchecked.Location = new System.Drawing.Point(254, 4);
            this.btnsfzchecked.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.btnsfzchecked.Name = "btnsfzchecked";
            this.btnsfzchecked.Size = new System.Drawing.Size(136, 35);
            this.btnsfzchecked.TabIndex = 190;
            this.btnsfzchecked.Tag = "0";
            this.btnsfzchecked.Text = "读证件勾选";
            this.btnsfzchecked.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnsfzchecked.UseVisualStyleBackColor = true;
            this.btnsfzchecked.Click += new System.EventHandler(this.读身份证勾选ToolStripMenuItem_Click);
            // 
            // buttonExtend6
            // 
            this.buttonExtend6.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend6.FlatAppearance.BorderSize = 2;
            this.buttonExtend6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend6.Image = global::DotNet.WinForm.Properties.Resources.Cancel1;
            this.buttonExtend6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend6.Location = new System.Drawing.Point(170, 4);
            this.buttonExtend6.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend6.Name = "buttonExtend6";
            this.buttonExtend6.Size = new System.Drawing.Size(79, 35);
            this.buttonExtend6.TabIndex = 189;
            this.buttonExtend6.Text = "取消";
            this.buttonExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend6.UseVisualStyleBackColor = true;
            this.buttonExtend6.Click += new System.EventHandler(this.buttonExtend6_Click);
            // 
            // buttonExtend4
            // 
            this.buttonExtend4.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend4.FlatAppearance.BorderSize = 2;
            this.buttonExtend4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend4.Image = global::DotNet.WinForm.Properties.Resources.check;
            this.buttonExtend4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend4.Location = new System.Drawing.Point(87, 4);
            this.buttonExtend4.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend4.Name = "buttonExtend4";
            this.buttonExtend4.Size = new System.Drawing.Size(79, 35);
            this.buttonExtend4.TabIndex = 188;
            this.buttonExtend4.Text = "反选";
            this.buttonExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend4.UseVisualStyleBackColor = true;
            this.buttonExtend4.Click += new System.EventHandler(this.反选ToolStripMenuItem_Click);
            // 
            // buttonExtend8
            // 
            this.buttonExtend8.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend8.FlatAppearance.BorderSize = 2;
            this.buttonExtend8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend8.Image = global::DotNet.WinForm.Properties.Resources.all;
            this.buttonExtend8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend8.Location = new System.Drawing.Point(6, 4);
            this.buttonExtend8.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend8.Name = "buttonExtend8";
            this.buttonExtend8.Size = new System.Drawing.Size(79, 35);
            this.buttonExtend8.TabIndex = 187;
            this.buttonExtend8.Text = "全选";
            this.buttonExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend8.UseVisualStyleBackColor = true;
            this.buttonExtend8.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.OrangeRed;
            this.label5.Location = new System.Drawing.Point(422, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(314, 24);
            this.label5.TabIndex = 81;
            this.label5.Text = "读身份证勾选门票已启动,请刷身份证...";
            this.label5.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.GridLuru);
            this.tabPage2.Controls.Add(this.splitter4);
            this.tabPage2.Controls.Add(this.dataGridViewExtend1);
            this.tabPage2.Controls.Add(this.panel7);
            this.tabPage2.Controls.Add(this.menuStrip2);
            this.tabPage2.Location = new System.Drawing.Point(4, 33);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(784, 295);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "预制出票票号";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // GridLuru
            // 
            this.GridLuru.AllowUserToAddRows = false;
            this.GridLuru.AllowUserToDeleteRows = false;
            this.GridLuru.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.GridLuru.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Silver;
            this.GridLuru.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.GridLuru.ColumnHeadersHeight = 40;
            this.GridLuru.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridLuru.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col票号ID,
            this.Col票类ID2,
            this.Col票号,
            this.Col票类2});
            this.GridLuru.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridLuru.EnableHeadersVisualStyles = false;
            this.GridLuru.Location = new System.Drawing.Point(0, 72);
            this.GridLuru.MultiSelect = false;
            this.GridLuru.Name = "GridLuru";
            this.GridLuru.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridLuru.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.GridLuru.RowHeadersWidth = 50;
            this.GridLuru.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GridLuru.RowTemplate.Height = 30;
            this.GridLuru.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridLuru.Size = new System.Drawing.Size(385, 223);
            this.GridLuru.TabIndex = 105;
            // 
            // Col票号ID
            // 
            this.Col票号ID.DataPropertyName = "票号ID";
            this.Col票号ID.HeaderText = "票号ID";
            this.Col票号ID.Name = "Col票号ID";
            this.Col票号ID.Visible = false;
            // 
            // Col票类ID2
            // 
            this.Col票类ID2.HeaderText = "票号ID";
            this.Col票类ID2.Name = "Col票类ID2";
            this.Col票类ID2.Visible = false;
            // 
            // Col票号
            // 
            this.Col票号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col票号.DataPropertyName = "票号";
            this.Col票号.HeaderText = "票号";
            this.Col票号.Name = "Col票号";
            this.Col票号.ReadOnly = true;
            this.Col票号.Width = 71;
            // 
            // Col票类2
            // 
            this.Col票类2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col票类2.DataPropertyName = "票类";
            this.Col票类2.HeaderText = "票类";
            this.Col票类2.Name = "Col票类2";
            this.Col票类2.ReadOnly = true;
            this.Col票类2.Width = 71;
            // 
            // splitter4
            // 
            this.splitter4.BackColor = System.Drawing.Color.Silver;
            this.splitter4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter4.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter4.Location = new System.Drawing.Point(385, 72);
            this.splitter4.Margin = new System.Windows.Forms.Padding(4);
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(5, 223);
            this.splitter4.TabIndex = 113;
            this.splitter4.TabStop = false;
            this.splitter4.Tag = "0";
            // 
            // dataGridViewExtend1
            // 
            this.dataGridViewExtend1.AllowUserToAddRows = false;
            this.dataGridViewExtend1.AllowUserToDeleteRows = false;
            this.dataGridViewExtend1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.dataGridViewExtend1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewExtend1.ColumnHeadersHeight = 40;
            this.dataGridViewExtend1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col票类3,
            this.Col录入数量});
            this.dataGridViewExtend1.Dock = System.Windows.Forms.DockStyle.Right;
            this.dataGridViewExtend1.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend1.Location = new System.Drawing.Point(390, 72);
            this.dataGridViewExtend1.MultiSelect = false;
            this.dataGridViewExtend1.Name = "dataGridViewExtend1";
            this.dataGridViewExtend1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend1.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewExtend1.RowHeadersWidth = 50;
            this.dataGridViewExtend1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend1.RowTemplate.Height = 30;
            this.dataGridViewExtend1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewExtend1.Size = new System.Drawing.Size(394, 223);
            this.dataGridViewExtend1.TabIndex = 112;
            // 
            // Col票类3
            // 
            this.Col票类3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col票类3.DataPropertyName = "票类";
            this.Col票类3.HeaderText = "票类";
            this.Col票类3.Name = "Col票类3";
            this.Col票类3.ReadOnly = true;
            this.Col票类3.Width = 71;
            // 
            // Col录入数量
            // 
            this.Col录入数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col录入数量.DataPropertyName = "票号";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Col录入数量.DefaultCellStyle = dataGridViewCellStyle11;
            this.Col录入数量.HeaderText = "录入数量";
            this.Col录入数量.Name = "Col录入数量";
            this.Col录入数量.ReadOnly = true;
            this.Col录入数量.Width = 107;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel7.Controls.Add(this.textBoxExtend3);
            this.panel7.Controls.Add(this.textBoxExtend4);
            this.panel7.Controls.Add(this.labelExtend13);
            this.panel7.Controls.Add(this.labelExtend15);
            this.panel7.Controls.Add(this.label4);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 35);
            this.panel7.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(784, 37);
            this.panel7.TabIndex = 104;
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend3.Location = new System.Drawing.Point(107, 2);
            this.textBoxExtend3.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.Size = new System.Drawing.Size(154, 31);
            this.textBoxExtend3.TabIndex = 77;
            this.textBoxExtend3.TextLen = 0;
            this.textBoxExtend3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxExtend3_KeyPress);
            // 
            // textBoxExtend4
            // 
            this.textBoxExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend4.Location = new System.Drawing.Point(355, 3);
            this.textBoxExtend4.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend4.Name = "textBoxExtend4";
            this.textBoxExtend4.Size = new System.Drawing.Size(154, 31);
            this.textBoxExtend4.TabIndex = 77;
            this.textBoxExtend4.TextLen = 0;
            this.textBoxExtend4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxExtend4_KeyPress);
            // 
            // labelExtend13
            // 
            this.labelExtend13.AutoSize = true;
            this.labelExtend13.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend13.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend13.Location = new System.Drawing.Point(15, 5);
            this.labelExtend13.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend13.Name = "labelExtend13";
            this.labelExtend13.Size = new System.Drawing.Size(82, 24);
            this.labelExtend13.TabIndex = 76;
            this.labelExtend13.Text = "起始票号";
            this.labelExtend13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend15
            // 
            this.labelExtend15.AutoSize = true;
            this.labelExtend15.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend15.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend15.Location = new System.Drawing.Point(263, 6);
            this.labelExtend15.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend15.Name = "labelExtend15";
            this.labelExtend15.Size = new System.Drawing.Size(82, 24);
            this.labelExtend15.TabIndex = 76;
            this.labelExtend15.Text = "结束票号";
            this.labelExtend15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label4.Dock = System.Windows.Forms.DockStyle.Left;
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 37);
            this.label4.TabIndex = 70;
            // 
            // menuStrip2
            // 
            this.menuStrip2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip2.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonExtend5});
            this.menuStrip2.Location = new System.Drawing.Point(0, 0);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(784, 35);
            this.menuStrip2.TabIndex = 106;
            this.menuStrip2.Tag = "0";
            this.menuStrip2.Text = "menuStrip2";
            // 
            // buttonExtend5
            // 
            this.buttonExtend5.Image = global::DotNet.WinForm.Properties.Resources.Action;
            this.buttonExtend5.Name = "buttonExtend5";
            this.buttonExtend5.Size = new System.Drawing.Size(176, 31);
            this.buttonExtend5.Tag = "0";
            this.buttonExtend5.Text = "启动读IC卡(F2)";
            this.buttonExtend5.Click += new System.EventHandler(this.buttonExtend5_Click_1);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabControl2.Location = new System.Drawing.Point(792, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(444, 332);
            this.tabControl2.TabIndex = 77;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridViewExtend2);
            this.tabPage3.Controls.Add(this.panel8);
            this.tabPage3.Location = new System.Drawing.Point(4, 33);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(436, 295);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "全域通行程单信息";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend2
            // 
            this.dataGridViewExtend2.AllowUserToAddRows = false;
            this.dataGridViewExtend2.AllowUserToDeleteRows = false;
            this.dataGridViewExtend2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.dataGridViewExtend2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewExtend2.ColumnHeadersHeight = 40;
            this.dataGridViewExtend2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col游客姓名,
            this.Col游客证件});
            this.dataGridViewExtend2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend2.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend2.Location = new System.Drawing.Point(0, 83);
            this.dataGridViewExtend2.MultiSelect = false;
            this.dataGridViewExtend2.Name = "dataGridViewExtend2";
            this.dataGridViewExtend2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend2.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewExtend2.RowHeadersWidth = 50;
            this.dataGridViewExtend2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend2.RowTemplate.Height = 30;
            this.dataGridViewExtend2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewExtend2.Size = new System.Drawing.Size(436, 212);
            this.dataGridViewExtend2.TabIndex = 76;
            // 
            // Col游客姓名
            // 
            this.Col游客姓名.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col游客姓名.DataPropertyName = "游客姓名";
            this.Col游客姓名.HeaderText = "游客姓名";
            this.Col游客姓名.Name = "Col游客姓名";
            this.Col游客姓名.ReadOnly = true;
            this.Col游客姓名.Width = 107;
            // 
            // Col游客证件
            // 
            this.Col游客证件.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col游客证件.DataPropertyName = "游客证件";
            this.Col游客证件.HeaderText = "游客证件";
            this.Col游客证件.Name = "Col游客证件";
            this.Col游客证件.ReadOnly = true;
            this.Col游客证件.Width = 107;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.textBoxExtend12);
            this.panel8.Controls.Add(this.labelExtend17);
            this.panel8.Controls.Add(this.textBoxExtend13);
            this.panel8.Controls.Add(this.labelExtend18);
            this.panel8.Controls.Add(this.textBoxExtend5);
            this.panel8.Controls.Add(this.labelExtend10);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(436, 83);
            this.panel8.TabIndex = 0;
            // 
            // textBoxExtend12
            // 
            this.textBoxExtend12.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend12.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend12.Location = new System.Drawing.Point(99, 45);
            this.textBoxExtend12.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend12.Name = "textBoxExtend12";
            this.textBoxExtend12.ReadOnly = true;
            this.textBoxExtend12.Size = new System.Drawing.Size(330, 31);
            this.textBoxExtend12.TabIndex = 112;
            this.textBoxExtend12.TextLen = 0;
            // 
            // labelExtend17
            // 
            this.labelExtend17.AutoSize = true;
            this.labelExtend17.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend17.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend17.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend17.Location = new System.Drawing.Point(6, 48);
            this.labelExtend17.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend17.Name = "labelExtend17";
            this.labelExtend17.Size = new System.Drawing.Size(82, 24);
            this.labelExtend17.TabIndex = 110;
            this.labelExtend17.Text = "行程日期";
            this.labelExtend17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend13
            // 
            this.textBoxExtend13.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend13.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend13.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend13.Location = new System.Drawing.Point(289, 8);
            this.textBoxExtend13.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend13.Name = "textBoxExtend13";
            this.textBoxExtend13.ReadOnly = true;
            this.textBoxExtend13.Size = new System.Drawing.Size(140, 31);
            this.textBoxExtend13.TabIndex = 113;
            this.textBoxExtend13.TextLen = 0;
            // 
            // labelExtend18
            // 
            this.labelExtend18.AutoSize = true;
            this.labelExtend18.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend18.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend18.Location = new System.Drawing.Point(196, 11);
            this.labelExtend18.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend18.Name = "labelExtend18";
            this.labelExtend18.Size = new System.Drawing.Size(82, 24);
            this.labelExtend18.TabIndex = 111;
            this.labelExtend18.Text = "团队编号";
            this.labelExtend18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend5
            // 
            this.textBoxExtend5.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend5.Location = new System.Drawing.Point(57, 8);
            this.textBoxExtend5.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend5.Name = "textBoxExtend5";
            this.textBoxExtend5.ReadOnly = true;
            this.textBoxExtend5.Size = new System.Drawing.Size(128, 31);
            this.textBoxExtend5.TabIndex = 69;
            this.textBoxExtend5.TextLen = 0;
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend10.Location = new System.Drawing.Point(5, 11);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(46, 24);
            this.labelExtend10.TabIndex = 68;
            this.labelExtend10.Text = "导游";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.panel5.Controls.Add(this.Edt收款合计);
            this.panel5.Controls.Add(this.EdtSaleCount);
            this.panel5.Controls.Add(this.labelExtend12);
            this.panel5.Controls.Add(this.labelExtend7);
            this.panel5.Controls.Add(this.labelExtend6);
            this.panel5.Controls.Add(this.EdtTicketCount);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 332);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1236, 39);
            this.panel5.TabIndex = 103;
            // 
            // Edt收款合计
            // 
            this.Edt收款合计.BackColor = System.Drawing.SystemColors.Window;
            this.Edt收款合计.Location = new System.Drawing.Point(107, 3);
            this.Edt收款合计.Margin = new System.Windows.Forms.Padding(4);
            this.Edt收款合计.Name = "Edt收款合计";
            this.Edt收款合计.ReadOnly = true;
            this.Edt收款合计.Size = new System.Drawing.Size(87, 31);
            this.Edt收款合计.TabIndex = 77;
            this.Edt收款合计.TextLen = 0;
            // 
            // EdtSaleCount
            // 
            this.EdtSaleCount.BackColor = System.Drawing.SystemColors.Window;
            this.EdtSaleCount.Location = new System.Drawing.Point(290, 4);
            this.EdtSaleCount.Margin = new System.Windows.Forms.Padding(4);
            this.EdtSaleCount.Name = "EdtSaleCount";
            this.EdtSaleCount.ReadOnly = true;
            this.EdtSaleCount.Size = new System.Drawing.Size(87, 31);
            this.EdtSaleCount.TabIndex = 77;
            this.EdtSaleCount.TextLen = 0;
            // 
            // labelExtend12
            // 
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend12.Location = new System.Drawing.Point(15, 6);
            this.labelExtend12.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new System.Drawing.Size(82, 24);
            this.labelExtend12.TabIndex = 76;
            this.labelExtend12.Text = "收款金额";
            this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend7.Location = new System.Drawing.Point(379, 7);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(82, 24);
            this.labelExtend7.TabIndex = 78;
            this.labelExtend7.Text = "门票张数";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend6.Location = new System.Drawing.Point(198, 7);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(82, 24);
            this.labelExtend6.TabIndex = 76;
            this.labelExtend6.Text = "取票数量";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtTicketCount
            // 
            this.EdtTicketCount.BackColor = System.Drawing.SystemColors.Window;
            this.EdtTicketCount.Location = new System.Drawing.Point(468, 4);
            this.EdtTicketCount.Margin = new System.Windows.Forms.Padding(4);
            this.EdtTicketCount.Name = "EdtTicketCount";
            this.EdtTicketCount.ReadOnly = true;
            this.EdtTicketCount.Size = new System.Drawing.Size(87, 31);
            this.EdtTicketCount.TabIndex = 79;
            this.EdtTicketCount.TextLen = 0;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 39);
            this.label3.TabIndex = 70;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonExtend2,
            this.订单取票并打印成团体票ToolStripMenuItem,
            this.buttonExtend1,
            this.buttonExtend3,
            this.获取全域通行程单ToolStripMenuItem,
            this.打印回执单ToolStripMenuItem,
            this.打印销售小票ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 371);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1236, 35);
            this.menuStrip1.TabIndex = 102;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // buttonExtend2
            // 
            this.buttonExtend2.Image = global::DotNet.WinForm.Properties.Resources.print;
            this.buttonExtend2.Name = "buttonExtend2";
            this.buttonExtend2.Size = new System.Drawing.Size(149, 31);
            this.buttonExtend2.Text = "订单取票(+)";
            this.buttonExtend2.Click += new System.EventHandler(this.BtnCashRec_Click);
            // 
            // 订单取票并打印成团体票ToolStripMenuItem
            // 
            this.订单取票并打印成团体票ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.Print1;
            this.订单取票并打印成团体票ToolStripMenuItem.Name = "订单取票并打印成团体票ToolStripMenuItem";
            this.订单取票并打印成团体票ToolStripMenuItem.Size = new System.Drawing.Size(260, 31);
            this.订单取票并打印成团体票ToolStripMenuItem.Text = "订单取票并打印成团体票";
            this.订单取票并打印成团体票ToolStripMenuItem.Click += new System.EventHandler(this.订单取票并打印成团体票ToolStripMenuItem_Click);
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.Query41;
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(137, 31);
            this.buttonExtend1.Text = "单跟踪(F3)";
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend4_Click);
            // 
            // buttonExtend3
            // 
            this.buttonExtend3.Image = global::DotNet.WinForm.Properties.Resources.Cancel;
            this.buttonExtend3.Name = "buttonExtend3";
            this.buttonExtend3.Size = new System.Drawing.Size(124, 31);
            this.buttonExtend3.Text = "取消(Esc)";
            this.buttonExtend3.Click += new System.EventHandler(this.buttonExtend5_Click);
            // 
            // 获取全域通行程单ToolStripMenuItem
            // 
            this.获取全域通行程单ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.copy;
            this.获取全域通行程单ToolStripMenuItem.Name = "获取全域通行程单ToolStripMenuItem";
            this.获取全域通行程单ToolStripMenuItem.Size = new System.Drawing.Size(200, 31);
            this.获取全域通行程单ToolStripMenuItem.Text = "获取全域通行程单";
            this.获取全域通行程单ToolStripMenuItem.Click += new System.EventHandler(this.获取全域通行程单ToolStripMenuItem_Click);
            // 
            // 打印回执单ToolStripMenuItem
            // 
            this.打印回执单ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.Print2;
            this.打印回执单ToolStripMenuItem.Name = "打印回执单ToolStripMenuItem";
            this.打印回执单ToolStripMenuItem.Size = new System.Drawing.Size(140, 31);
            this.打印回执单ToolStripMenuItem.Text = "打印回执单";
            // 
            // 打印销售小票ToolStripMenuItem
            // 
            this.打印销售小票ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.print;
            this.打印销售小票ToolStripMenuItem.Name = "打印销售小票ToolStripMenuItem";
            this.打印销售小票ToolStripMenuItem.Size = new System.Drawing.Size(160, 31);
            this.打印销售小票ToolStripMenuItem.Text = "打印销售小票";
            this.打印销售小票ToolStripMenuItem.Click += new System.EventHandler(this.打印销售小票ToolStripMenuItem_Click);
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.Color.Silver;
            this.splitter2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(0, 227);
            this.splitter2.Margin = new System.Windows.Forms.Padding(4);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(1236, 5);
            this.splitter2.TabIndex = 71;
            this.splitter2.TabStop = false;
            this.splitter2.Tag = "0";
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.comboBoxExtend1);
            this.panel3.Controls.Add(this.textBoxExtend10);
            this.panel3.Controls.Add(this.Edt支付状态);
            this.panel3.Controls.Add(this.textBoxExtend9);
            this.panel3.Controls.Add(this.labelExtend5);
            this.panel3.Controls.Add(this.labelExtend9);
            this.panel3.Controls.Add(this.labelExtend8);
            this.panel3.Controls.Add(this.textBoxExtend1);
            this.panel3.Controls.Add(this.textBoxExtend11);
            this.panel3.Controls.Add(this.textBoxExtend8);
            this.panel3.Controls.Add(this.textBoxExtend7);
            this.panel3.Controls.Add(this.textBoxExtend6);
            this.panel3.Controls.Add(this.labelExtend3);
            this.panel3.Controls.Add(this.labelExtend16);
            this.panel3.Controls.Add(this.labelExtend11);
            this.panel3.Controls.Add(this.labelExtend14);
            this.panel3.Controls.Add(this.textBoxExtend2);
            this.panel3.Controls.Add(this.labelExtend4);
            this.panel3.Controls.Add(this.EdtPayState);
            this.panel3.Controls.Add(this.labelExtend1);
            this.panel3.Controls.Add(this.labelExtend2);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 41);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1236, 186);
            this.panel3.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 186);
            this.label2.TabIndex = 69;
            // 
            // comboBoxExtend1
            // 
            this.comboBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtend1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.comboBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend1.FormattingEnabled = true;
            this.comboBoxExtend1.Location = new System.Drawing.Point(107, 5);
            this.comboBoxExtend1.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxExtend1.Name = "comboBoxExtend1";
            this.comboBoxExtend1.Size = new System.Drawing.Size(409, 32);
            this.comboBoxExtend1.TabIndex = 68;
            this.comboBoxExtend1.SelectedIndexChanged += new System.EventHandler(this.comboBoxExtend1_SelectedIndexChanged);
            // 
            // textBoxExtend10
            // 
            this.textBoxExtend10.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend10.Location = new System.Drawing.Point(614, 150);
            this.textBoxExtend10.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend10.Name = "textBoxExtend10";
            this.textBoxExtend10.ReadOnly = true;
            this.textBoxExtend10.Size = new System.Drawing.Size(153, 31);
            this.textBoxExtend10.TabIndex = 67;
            this.textBoxExtend10.TextLen = 0;
            // 
            // Edt支付状态
            // 
            this.Edt支付状态.BackColor = System.Drawing.SystemColors.Window;
            this.Edt支付状态.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt支付状态.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt支付状态.Location = new System.Drawing.Point(615, 78);
            this.Edt支付状态.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Edt支付状态.Name = "Edt支付状态";
            this.Edt支付状态.ReadOnly = true;
            this.Edt支付状态.Size = new System.Drawing.Size(153, 31);
            this.Edt支付状态.TabIndex = 67;
            this.Edt支付状态.TextLen = 0;
            // 
            // textBoxExtend9
            // 
            this.textBoxExtend9.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend9.Location = new System.Drawing.Point(363, 78);
            this.textBoxExtend9.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend9.Name = "textBoxExtend9";
            this.textBoxExtend9.ReadOnly = true;
            this.textBoxExtend9.Size = new System.Drawing.Size(153, 31);
            this.textBoxExtend9.TabIndex = 67;
            this.textBoxExtend9.TextLen = 0;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend5.Location = new System.Drawing.Point(526, 81);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(82, 24);
            this.labelExtend5.TabIndex = 66;
            this.labelExtend5.Text = "支付状态";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend9.Location = new System.Drawing.Point(524, 154);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(82, 24);
            this.labelExtend9.TabIndex = 66;
            this.labelExtend9.Text = "手机号码";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend8.Location = new System.Drawing.Point(270, 81);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(82, 24);
            this.labelExtend8.TabIndex = 66;
            this.labelExtend8.Text = "支付类型";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend1.Location = new System.Drawing.Point(107, 150);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.ReadOnly = true;
            this.textBoxExtend1.Size = new System.Drawing.Size(409, 31);
            this.textBoxExtend1.TabIndex = 67;
            this.textBoxExtend1.TextLen = 0;
            // 
            // textBoxExtend11
            // 
            this.textBoxExtend11.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend11.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend11.Location = new System.Drawing.Point(485, 43);
            this.textBoxExtend11.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend11.Name = "textBoxExtend11";
            this.textBoxExtend11.ReadOnly = true;
            this.textBoxExtend11.Size = new System.Drawing.Size(282, 31);
            this.textBoxExtend11.TabIndex = 67;
            this.textBoxExtend11.TextLen = 0;
            // 
            // textBoxExtend8
            // 
            this.textBoxExtend8.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend8.Location = new System.Drawing.Point(457, 114);
            this.textBoxExtend8.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend8.Name = "textBoxExtend8";
            this.textBoxExtend8.ReadOnly = true;
            this.textBoxExtend8.Size = new System.Drawing.Size(311, 31);
            this.textBoxExtend8.TabIndex = 67;
            this.textBoxExtend8.TextLen = 0;
            // 
            // textBoxExtend7
            // 
            this.textBoxExtend7.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend7.Location = new System.Drawing.Point(107, 114);
            this.textBoxExtend7.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend7.Name = "textBoxExtend7";
            this.textBoxExtend7.ReadOnly = true;
            this.textBoxExtend7.Size = new System.Drawing.Size(311, 31);
            this.textBoxExtend7.TabIndex = 67;
            this.textBoxExtend7.TextLen = 0;
            // 
            // textBoxExtend6
            // 
            this.textBoxExtend6.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend6.Location = new System.Drawing.Point(107, 78);
            this.textBoxExtend6.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend6.Name = "textBoxExtend6";
            this.textBoxExtend6.ReadOnly = true;
            this.textBoxExtend6.Size = new System.Drawing.Size(153, 31);
            this.textBoxExtend6.TabIndex = 67;
            this.textBoxExtend6.TextLen = 0;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend3.Location = new System.Drawing.Point(15, 153);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(82, 24);
            this.labelExtend3.TabIndex = 66;
            this.labelExtend3.Text = "订票渠道";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend16
            // 
            this.labelExtend16.AutoSize = true;
            this.labelExtend16.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend16.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend16.Location = new System.Drawing.Point(420, 117);
            this.labelExtend16.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend16.Name = "labelExtend16";
            this.labelExtend16.Size = new System.Drawing.Size(28, 24);
            this.labelExtend16.TabIndex = 66;
            this.labelExtend16.Text = "至";
            this.labelExtend16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend11
            // 
            this.labelExtend11.AutoSize = true;
            this.labelExtend11.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend11.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend11.Location = new System.Drawing.Point(392, 46);
            this.labelExtend11.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend11.Name = "labelExtend11";
            this.labelExtend11.Size = new System.Drawing.Size(82, 24);
            this.labelExtend11.TabIndex = 66;
            this.labelExtend11.Text = "游玩生效";
            this.labelExtend11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend14
            // 
            this.labelExtend14.AutoSize = true;
            this.labelExtend14.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend14.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend14.Location = new System.Drawing.Point(15, 117);
            this.labelExtend14.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend14.Name = "labelExtend14";
            this.labelExtend14.Size = new System.Drawing.Size(82, 24);
            this.labelExtend14.TabIndex = 66;
            this.labelExtend14.Text = "可取日期";
            this.labelExtend14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend2.Location = new System.Drawing.Point(615, 6);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.ReadOnly = true;
            this.textBoxExtend2.Size = new System.Drawing.Size(153, 31);
            this.textBoxExtend2.TabIndex = 67;
            this.textBoxExtend2.TextLen = 0;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend4.Location = new System.Drawing.Point(15, 81);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(82, 24);
            this.labelExtend4.TabIndex = 66;
            this.labelExtend4.Text = "预订数量";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtPayState
            // 
            this.EdtPayState.BackColor = System.Drawing.SystemColors.Window;
            this.EdtPayState.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EdtPayState.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdtPayState.Location = new System.Drawing.Point(107, 41);
            this.EdtPayState.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.EdtPayState.Name = "EdtPayState";
            this.EdtPayState.ReadOnly = true;
            this.EdtPayState.Size = new System.Drawing.Size(282, 31);
            this.EdtPayState.TabIndex = 67;
            this.EdtPayState.TextLen = 0;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(523, 9);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(83, 24);
            this.labelExtend1.TabIndex = 66;
            this.labelExtend1.Text = "预订单ID";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend2.Location = new System.Drawing.Point(15, 8);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(82, 24);
            this.labelExtend2.TabIndex = 65;
            this.labelExtend2.Text = "预订时间";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label9.Location = new System.Drawing.Point(14, 44);
            this.label9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 24);
            this.label9.TabIndex = 66;
            this.label9.Text = "订单状态";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.AutoScroll = true;
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.panel6.Controls.Add(this.buttonExtend9);
            this.panel6.Controls.Add(this.buttonExtend7);
            this.panel6.Controls.Add(this.radioButtonExtend1);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.rbID);
            this.panel6.Controls.Add(this.rbNumber);
            this.panel6.Controls.Add(this.EdtCheckCode);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1236, 41);
            this.panel6.TabIndex = 4;
            // 
            // buttonExtend9
            // 
            this.buttonExtend9.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend9.FlatAppearance.BorderSize = 2;
            this.buttonExtend9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend9.Image = global::DotNet.WinForm.Properties.Resources.rate;
            this.buttonExtend9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend9.Location = new System.Drawing.Point(891, 3);
            this.buttonExtend9.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend9.Name = "buttonExtend9";
            this.buttonExtend9.Size = new System.Drawing.Size(156, 34);
            this.buttonExtend9.TabIndex = 190;
            this.buttonExtend9.Text = "查询线上平台";
            this.buttonExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend9.UseVisualStyleBackColor = true;
            this.buttonExtend9.Click += new System.EventHandler(this.buttonExtend9_Click);
            // 
            // buttonExtend7
            // 
            this.buttonExtend7.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend7.FlatAppearance.BorderSize = 2;
            this.buttonExtend7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend7.Image = global::DotNet.WinForm.Properties.Resources.Query41;
            this.buttonExtend7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend7.Location = new System.Drawing.Point(738, 3);
            this.buttonExtend7.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend7.Name = "buttonExtend7";
            this.buttonExtend7.Size = new System.Drawing.Size(149, 34);
            this.buttonExtend7.TabIndex = 189;
            this.buttonExtend7.Text = "查询本地订单";
            this.buttonExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend7.UseVisualStyleBackColor = true;
            this.buttonExtend7.Click += new System.EventHandler(this.buttonExtend7_Click);
            // 
            // radioButtonExtend1
            // 
            this.radioButtonExtend1.AutoSize = true;
            this.radioButtonExtend1.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.radioButtonExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.radioButtonExtend1.Location = new System.Drawing.Point(20, 6);
            this.radioButtonExtend1.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonExtend1.Name = "radioButtonExtend1";
            this.radioButtonExtend1.Size = new System.Drawing.Size(83, 28);
            this.radioButtonExtend1.TabIndex = 71;
            this.radioButtonExtend1.Text = "订单ID";
            this.radioButtonExtend1.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 41);
            this.label1.TabIndex = 70;
            // 
            // rbID
            // 
            this.rbID.AutoSize = true;
            this.rbID.BackColor = System.Drawing.Color.Transparent;
            this.rbID.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rbID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rbID.Location = new System.Drawing.Point(110, 6);
            this.rbID.Margin = new System.Windows.Forms.Padding(4);
            this.rbID.Name = "rbID";
            this.rbID.Size = new System.Drawing.Size(115, 28);
            this.rbID.TabIndex = 3;
            this.rbID.Text = "身份证(F1)";
            this.rbID.UseVisualStyleBackColor = false;
            this.rbID.CheckedChanged += new System.EventHandler(this.rbID_CheckedChanged);
            // 
            // rbNumber
            // 
            this.rbNumber.AutoSize = true;
            this.rbNumber.BackColor = System.Drawing.Color.Transparent;
            this.rbNumber.Checked = true;
            this.rbNumber.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.rbNumber.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rbNumber.Location = new System.Drawing.Point(231, 6);
            this.rbNumber.Margin = new System.Windows.Forms.Padding(4);
            this.rbNumber.Name = "rbNumber";
            this.rbNumber.Size = new System.Drawing.Size(195, 28);
            this.rbNumber.TabIndex = 4;
            this.rbNumber.TabStop = true;
            this.rbNumber.Text = "取票码/手机号码(F2)";
            this.rbNumber.UseVisualStyleBackColor = false;
            this.rbNumber.CheckedChanged += new System.EventHandler(this.rbID_CheckedChanged);
            // 
            // EdtCheckCode
            // 
            this.EdtCheckCode.BackColor = System.Drawing.SystemColors.Window;
            this.EdtCheckCode.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EdtCheckCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EdtCheckCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.EdtCheckCode.Location = new System.Drawing.Point(430, 4);
            this.EdtCheckCode.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.EdtCheckCode.Name = "EdtCheckCode";
            this.EdtCheckCode.Size = new System.Drawing.Size(304, 31);
            this.EdtCheckCode.TabIndex = 1;
            this.EdtCheckCode.TextLen = 0;
            this.EdtCheckCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EdtCheckCode_KeyPress);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // t_ReadCard
            // 
            this.t_ReadCard.Interval = 300;
            this.t_ReadCard.Tick += new System.EventHandler(this.t_ReadCard_Tick);
            // 
            // ColSelect
            // 
            this.ColSelect.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColSelect.DataPropertyName = "iSelect";
            this.ColSelect.FalseValue = "0";
            this.ColSelect.Frozen = true;
            this.ColSelect.HeaderText = "多选";
            this.ColSelect.Name = "ColSelect";
            this.ColSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ColSelect.TrueValue = "1";
            this.ColSelect.Width = 71;
            // 
            // Column18
            // 
            this.Column18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column18.DataPropertyName = "票类";
            this.Column18.Frozen = true;
            this.Column18.HeaderText = "票类";
            this.Column18.Name = "Column18";
            this.Column18.Width = 71;
            // 
            // ColCardno
            // 
            this.ColCardno.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColCardno.DataPropertyName = "Code";
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = "0";
            this.ColCardno.DefaultCellStyle = dataGridViewCellStyle14;
            this.ColCardno.Frozen = true;
            this.ColCardno.HeaderText = "票号";
            this.ColCardno.Name = "ColCardno";
            this.ColCardno.ReadOnly = true;
            this.ColCardno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCardno.Width = 52;
            // 
            // Col票类ID5
            // 
            this.Col票类ID5.DataPropertyName = "票类ID";
            this.Col票类ID5.HeaderText = "票类ID";
            this.Col票类ID5.Name = "Col票类ID5";
            this.Col票类ID5.Visible = false;
            // 
            // Col有效期起
            // 
            this.Col有效期起.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col有效期起.DataPropertyName = "bdate";
            dataGridViewCellStyle15.Format = "G";
            this.Col有效期起.DefaultCellStyle = dataGridViewCellStyle15;
            this.Col有效期起.HeaderText = "有效期起";
            this.Col有效期起.Name = "Col有效期起";
            this.Col有效期起.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col有效期起.Visible = false;
            this.Col有效期起.Width = 88;
            // 
            // Col有效期止
            // 
            this.Col有效期止.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col有效期止.DataPropertyName = "edate";
            dataGridViewCellStyle16.Format = "G";
            this.Col有效期止.DefaultCellStyle = dataGridViewCellStyle16;
            this.Col有效期止.HeaderText = "有效期止";
            this.Col有效期止.Name = "Col有效期止";
            this.Col有效期止.Width = 107;
            // 
            // Col购票人数
            // 
            this.Col购票人数.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col购票人数.DataPropertyName = "Salenum";
            this.Col购票人数.HeaderText = "购票人数";
            this.Col购票人数.Name = "Col购票人数";
            this.Col购票人数.ReadOnly = true;
            this.Col购票人数.Width = 107;
            // 
            // Column12
            // 
            this.Column12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column12.DataPropertyName = "Ticketprice";
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle17.Format = "C2";
            dataGridViewCellStyle17.NullValue = "0";
            this.Column12.DefaultCellStyle = dataGridViewCellStyle17;
            this.Column12.HeaderText = "购票价格";
            this.Column12.Name = "Column12";
            this.Column12.Width = 107;
            // 
            // Col售票单号
            // 
            this.Col售票单号.DataPropertyName = "orderno";
            this.Col售票单号.HeaderText = "销售单号";
            this.Col售票单号.Name = "Col售票单号";
            this.Col售票单号.ReadOnly = true;
            this.Col售票单号.Visible = false;
            // 
            // Col姓名
            // 
            this.Col姓名.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col姓名.DataPropertyName = "idname";
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Col姓名.DefaultCellStyle = dataGridViewCellStyle18;
            this.Col姓名.HeaderText = "姓名";
            this.Col姓名.Name = "Col姓名";
            this.Col姓名.Width = 71;
            // 
            // Col证件号
            // 
            this.Col证件号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件号.DataPropertyName = "idno";
            this.Col证件号.HeaderText = "证件号";
            this.Col证件号.Name = "Col证件号";
            this.Col证件号.Width = 89;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column5.DataPropertyName = "使用状态";
            this.Column5.HeaderText = "使用状态";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 107;
            // 
            // Column11
            // 
            this.Column11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column11.DataPropertyName = "退票状态";
            this.Column11.HeaderText = "退票状态";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Width = 107;
            // 
            // Col时段排班
            // 
            this.Col时段排班.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col时段排班.DataPropertyName = "ActivitySessionName";
            this.Col时段排班.HeaderText = "时段排班";
            this.Col时段排班.Name = "Col时段排班";
            this.Col时段排班.Width = 107;
            // 
            // Col绑定人员
            // 
            this.Col绑定人员.HeaderText = "绑定人员";
            this.Col绑定人员.Image = ((System.Drawing.Image)(resources.GetObject("Col绑定人员.Image")));
            this.Col绑定人员.Name = "Col绑定人员";
            this.Col绑定人员.Text = null;
            // 
            // Collistid
            // 
            this.Collistid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Collistid.DataPropertyName = "id";
            this.Collistid.HeaderText = "id";
            this.Collistid.Name = "Collistid";
            this.Collistid.Visible = false;
            this.Collistid.Width = 52;
            // 
            // Colseatid
            // 
            this.Colseatid.DataPropertyName = "seatid";
            this.Colseatid.HeaderText = "seatid";
            this.Colseatid.Name = "Colseatid";
            this.Colseatid.Visible = false;
            // 
            // ColActivitySessionID
            // 
            this.ColActivitySessionID.DataPropertyName = "ActivitySessionID";
            this.ColActivitySessionID.HeaderText = "ActivitySessionID";
            this.ColActivitySessionID.Name = "ColActivitySessionID";
            this.ColActivitySessionID.Visible = false;
            // 
            // ColstockCode
            // 
            this.ColstockCode.DataPropertyName = "stockCode";
            this.ColstockCode.HeaderText = "stockCode";
            this.ColstockCode.Name = "ColstockCode";
            this.ColstockCode.Visible = false;
            // 
            // Colcardid
            // 
            this.Colcardid.DataPropertyName = "cardid";
            this.Colcardid.HeaderText = "cardid";
            this.Colcardid.Name = "Colcardid";
            this.Colcardid.Visible = false;
            // 
            // FrmSaleTicket_DuiHuan_Print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1236, 638);
            this.Controls.Add(this.panel4);
            this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "FrmSaleTicket_DuiHuan_Print";
            this.Text = "订单取票";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmFitSaleCardOnline_KeyDown);
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvCardSelect)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvCardSelect2)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridLuru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
