using DotNet.WinForm.CommonModule.Component;
using DotNet.WinForm.CommonModule.Utilities;

namespace DotNet.WinForm
{
    partial class FrmSaleTicket_SVCard_Print
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaleTicket_SVCard_Print));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel4 = new System.Windows.Forms.Panel();
            this.PnlPrint = new System.Windows.Forms.Panel();
            this.GridTicket = new DataGridViewExtend();
            this.Colid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCardType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col含卡余额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colyajin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col需录证件数2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col已选数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col增加 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col减少 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.Grid售票汇总 = new DataGridViewExtend();
            this.Col票类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col含卡余额2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col卡押金 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col购买数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col应收金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col已录证件数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col添加证件 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col一票多人 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col主票类id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Grid证件 = new DataGridViewExtend();
            this.colzj票类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col折扣方案ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col人员ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col证件票类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件规则 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col持卡人电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col已标注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col移除证件 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.EdtCardno = new TextBoxExtend();
            this.lHint = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txtyajin = new TextBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.cksale = new System.Windows.Forms.CheckBox();
            this.edtpeople = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.Pic_Suc = new System.Windows.Forms.PictureBox();
            this.Pic_Fail = new System.Windows.Forms.PictureBox();
            this.edtphone = new TextBoxExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.cbsocial = new System.Windows.Forms.ComboBox();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtNeedPay = new TextBoxExtend();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtSaleCount = new TextBoxExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtTicketCount = new TextBoxExtend();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.btnPay = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.打印销售小票ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tvOrganize = new System.Windows.Forms.TreeView();
            this.t_ReadCard = new System.Windows.Forms.Timer();
            this.panel4.SuspendLayout();
            this.PnlPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridTicket)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid售票汇总)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid证件)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Suc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Fail)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.PnlPrint);
            this.panel4.Controls.Add(this.splitter2);
            this.panel4.Controls.Add(this.tabControl3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1286, 610);
            this.panel4.TabIndex = 6;
            // 
            // PnlPrint
            // 
            this.PnlPrint.Controls.Add(this.GridTicket);
            this.PnlPrint.Controls.Add(this.splitter1);
            this.PnlPrint.Controls.Add(this.tabControl1);
            this.PnlPrint.Controls.Add(this.panel2);
            this.PnlPrint.Controls.Add(this.panel7);
            this.PnlPrint.Controls.Add(this.menuStrip1);
            this.PnlPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlPrint.Location = new System.Drawing.Point(228, 0);
            this.PnlPrint.Name = "PnlPrint";
            this.PnlPrint.Size = new System.Drawing.Size(1058, 610);
            this.PnlPrint.TabIndex = 69;
            // 
            // GridTicket
            // 
            this.GridTicket.AllowUserToAddRows = false;
            this.GridTicket.AllowUserToDeleteRows = false;
            this.GridTicket.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.GridTicket.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.GridTicket.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridTicket.ColumnHeadersHeight = 40;
            this.GridTicket.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridTicket.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Colid,
            this.ColCardType,
            this.ColPrice,
            this.Col含卡余额,
            this.Colyajin,
            this.Col需录证件数2,
            this.Col已选数量,
            this.Col增加,
            this.Col减少});
            this.GridTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridTicket.EnableHeadersVisualStyles = false;
            this.GridTicket.Location = new System.Drawing.Point(0, 40);
            this.GridTicket.MultiSelect = false;
            this.GridTicket.Name = "GridTicket";
            this.GridTicket.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridTicket.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GridTicket.RowHeadersWidth = 50;
            this.GridTicket.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GridTicket.RowTemplate.Height = 30;
            this.GridTicket.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridTicket.Size = new System.Drawing.Size(1058, 251);
            this.GridTicket.TabIndex = 63;
            this.GridTicket.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridTicket_CellClick);
            this.GridTicket.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.GridTicket_CellValidating);
            this.GridTicket.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridTicket_CellValueChanged);
            this.GridTicket.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridTicket_DataError);
            this.GridTicket.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.GridTicket_EditingControlShowing);
            // 
            // Colid
            // 
            this.Colid.DataPropertyName = "id";
            this.Colid.HeaderText = "票类ID";
            this.Colid.Name = "Colid";
            this.Colid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Colid.Visible = false;
            this.Colid.Width = 25;
            // 
            // ColCardType
            // 
            this.ColCardType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColCardType.DataPropertyName = "Name";
            this.ColCardType.HeaderText = "消费卡名称";
            this.ColCardType.Name = "ColCardType";
            this.ColCardType.ReadOnly = true;
            this.ColCardType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCardType.Width = 106;
            // 
            // ColPrice
            // 
            this.ColPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColPrice.DataPropertyName = "ticketPrice";
            dataGridViewCellStyle3.NullValue = "0";
            this.ColPrice.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColPrice.HeaderText = "销售价格";
            this.ColPrice.Name = "ColPrice";
            this.ColPrice.ReadOnly = true;
            this.ColPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColPrice.Width = 88;
            // 
            // Col含卡余额
            // 
            this.Col含卡余额.DataPropertyName = "含卡余额";
            this.Col含卡余额.HeaderText = "含卡余额";
            this.Col含卡余额.Name = "Col含卡余额";
            // 
            // Colyajin
            // 
            this.Colyajin.DataPropertyName = "含卡押金";
            this.Colyajin.HeaderText = "含卡押金";
            this.Colyajin.Name = "Colyajin";
            // 
            // Col需录证件数2
            // 
            this.Col需录证件数2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col需录证件数2.DataPropertyName = "需录证件数";
            this.Col需录证件数2.HeaderText = "需录证件数";
            this.Col需录证件数2.Name = "Col需录证件数2";
            this.Col需录证件数2.ReadOnly = true;
            this.Col需录证件数2.Width = 125;
            // 
            // Col已选数量
            // 
            this.Col已选数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col已选数量.DataPropertyName = "已选数量";
            this.Col已选数量.HeaderText = "购买数量";
            this.Col已选数量.Name = "Col已选数量";
            this.Col已选数量.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col已选数量.Width = 107;
            // 
            // Col增加
            // 
            ((System.Windows.Forms.DataGridViewColumn)(this.Col增加)).AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            ((System.Windows.Forms.DataGridViewButtonColumn)(this.Col增加)).FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            ((System.Windows.Forms.DataGridViewColumn)(this.Col增加)).HeaderText = "增加";
            this.Col增加.Image = ((System.Drawing.Image)(resources.GetObject("Col增加.Image")));
            ((System.Windows.Forms.DataGridViewColumn)(this.Col增加)).Name = "Col增加";
            ((System.Windows.Forms.DataGridViewBand)(this.Col增加)).ReadOnly = true;
            ((System.Windows.Forms.DataGridViewBand)(this.Col增加)).Resizable = System.Windows.Forms.DataGridViewTriState.True;
            ((System.Windows.Forms.DataGridViewColumn)(this.Col增加)).SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col增加.Text = "购买";
            ((System.Windows.Forms.DataGridViewColumn)(this.Col增加)).Width = 71;
            // 
            // Col减少
            // 
            ((System.Windows.Forms.DataGridViewColumn)(this.Col减少)).AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            ((System.Windows.Forms.DataGridViewColumn)(this.Col减少)).HeaderText = "减少";
            this.Col减少.Image = ((System.Drawing.Image)(resources.GetObject("Col减少.Image")));
            ((System.Windows.Forms.DataGridViewColumn)(this.Col减少)).Name = "Col减少";
            ((System.Windows.Forms.DataGridViewBand)(this.Col减少)).ReadOnly = true;
            ((System.Windows.Forms.DataGridViewBand)(this.Col减少)).Resizable = System.Windows.Forms.DataGridViewTriState.True;
            ((System.Windows.Forms.DataGridViewColumn)(this.Col减少)).SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col减少.Text = null;
            ((System.Windows.Forms.DataGridViewColumn)(this.Col减少)).Width = 71;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Silver;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 291);
            this.splitter1.Margin = new System.Windows.Forms.Padding(4);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1058, 5);
            this.splitter1.TabIndex = 76;
            this.splitter1.TabStop = false;
            this.splitter1.Tag = "0";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Location = new System.Drawing.Point(0, 296);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1058, 201);
            this.tabControl1.TabIndex = 73;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Grid售票汇总);
            this.tabPage1.Location = new System.Drawing.Point(4, 33);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1050, 164);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "销售产品汇总";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // Grid售票汇总
            // 
            this.Grid售票汇总.AllowUserToAddRows = false;
            this.Grid售票汇总.AllowUserToDeleteRows = false;
            this.Grid售票汇总.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.Grid售票汇总.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Silver;
            this.Grid售票汇总.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid售票汇总.ColumnHeadersHeight = 40;
            this.Grid售票汇总.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grid售票汇总.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col票类ID,
            this.Col票类,
            this.Col价格,
            this.Col含卡余额2,
            this.Col卡押金,
            this.Col购买数量,
            this.Col应收金额,
            this.Col证件数,
            this.Col已录证件数,
            this.Col添加证件,
            this.Col一票多人,
            this.Col主票类id,
            this.Col备注});
            this.Grid售票汇总.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid售票汇总.EnableHeadersVisualStyles = false;
            this.Grid售票汇总.Location = new System.Drawing.Point(0, 0);
            this.Grid售票汇总.MultiSelect = false;
            this.Grid售票汇总.Name = "Grid售票汇总";
            this.Grid售票汇总.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid售票汇总.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.Grid售票汇总.RowHeadersWidth = 50;
            this.Grid售票汇总.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid售票汇总.RowTemplate.Height = 30;
            this.Grid售票汇总.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid售票汇总.Size = new System.Drawing.Size(1050, 164);
            this.Grid售票汇总.TabIndex = 77;
            this.Grid售票汇总.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid售票汇总_CellContentClick);
            // 
            // Col票类ID
            // 
            this.Col票类ID.HeaderText = "票类ID";
            this.Col票类ID.Name = "Col票类ID";
            this.Col票类ID.Visible = false;
            // 
            // Col票类
            // 
            this.Col票类.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col票类.HeaderText = "消费卡名称";
            this.Col票类.Name = "Col票类";
            this.Col票类.ReadOnly = true;
            this.Col票类.Width = 125;
            // 
            // Col价格
            // 
            this.Col价格.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col价格.HeaderText = "销售价格";
            this.Col价格.Name = "Col价格";
            this.Col价格.ReadOnly = true;
            this.Col价格.Width = 107;
            // 
            // Col含卡余额2
            // 
            this.Col含卡余额2.DataPropertyName = "含卡余额";
            this.Col含卡余额2.HeaderText = "含卡余额";
            this.Col含卡余额2.Name = "Col含卡余额2";
            // 
            // Col卡押金
            // 
            this.Col卡押金.HeaderText = "含卡押金";
            this.Col卡押金.Name = "Col卡押金";
            // 
            // Col购买数量
            // 
            this.Col购买数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col购买数量.DataPropertyName = "SFZID";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Khaki;
            this.Col购买数量.DefaultCellStyle = dataGridViewCellStyle6;
            this.Col购买数量.HeaderText = "购买数量";
            this.Col购买数量.Name = "Col购买数量";
            this.Col购买数量.ReadOnly = true;
            this.Col购买数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col购买数量.Width = 88;
            // 
            // Col应收金额
            // 
            this.Col应收金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col应收金额.HeaderText = "应收金额";
            this.Col应收金额.Name = "Col应收金额";
            this.Col应收金额.ReadOnly = true;
            this.Col应收金额.Width = 107;
            // 
            // Col证件数
            // 
            this.Col证件数.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件数.DataPropertyName = "证件数";
            this.Col证件数.HeaderText = "需录证件数";
            this.Col证件数.Name = "Col证件数";
            this.Col证件数.ReadOnly = true;
            this.Col证件数.Width = 125;
            // 
            // Col已录证件数
            // 
            this.Col已录证件数.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col已录证件数.HeaderText = "已录证件数";
            this.Col已录证件数.Name = "Col已录证件数";
            this.Col已录证件数.ReadOnly = true;
            this.Col已录证件数.Width = 125;
            // 
            // Col添加证件
            // 
            ((System.Windows.Forms.DataGridViewColumn)(this.Col添加证件)).AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            ((System.Windows.Forms.DataGridViewColumn)(this.Col添加证件)).HeaderText = "添加证件";
            this.Col添加证件.Image = ((System.Drawing.Image)(resources.GetObject("Col添加证件.Image")));
            ((System.Windows.Forms.DataGridViewColumn)(this.Col添加证件)).Name = "Col添加证件";
            ((System.Windows.Forms.DataGridViewBand)(this.Col添加证件)).Resizable = System.Windows.Forms.DataGridViewTriState.True;
            ((System.Windows.Forms.DataGridViewColumn)(this.Col添加证件)).SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col添加证件.Text = null;
            ((System.Windows.Forms.DataGridViewColumn)(this.Col添加证件)).Width = 107;
            // 
            // Col一票多人
            // 
            this.Col一票多人.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col一票多人.FalseValue = "0";
            this.Col一票多人.HeaderText = "一票多人";
            this.Col一票多人.Name = "Col一票多人";
            this.Col一票多人.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col一票多人.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col一票多人.TrueValue = "1";
            this.Col一票多人.Visible = false;
            this.Col一票多人.Width = 107;
            // 
            // Col主票类id
            // 
            this.Col主票类id.HeaderText = "Column1";
            this.Col主票类id.Name = "Col主票类id";
            this.Col主票类id.Visible = false;
            // 
            // Col备注
            // 
            this.Col备注.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col备注.HeaderText = "备注";
            this.Col备注.Name = "Col备注";
            this.Col备注.Width = 71;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Grid证件);
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 33);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1050, 164);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "对应证件信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // Grid证件
            // 
            this.Grid证件.AllowUserToAddRows = false;
            this.Grid证件.AllowUserToDeleteRows = false;
            this.Grid证件.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.Grid证件.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Silver;
            this.Grid证件.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.Grid证件.ColumnHeadersHeight = 40;
            this.Grid证件.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grid证件.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colzj票类ID,
            this.Col折扣方案ID,
            this.Col人员ID,
            this.col证件票类,
            this.Col证件规则,
            this.Col证件姓名,
            this.Col证件号码,
            this.Col持卡人电话,
            this.Col证件类型,
            this.Col已标注,
            this.Col移除证件});
            this.Grid证件.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid证件.EnableHeadersVisualStyles = false;
            this.Grid证件.Location = new System.Drawing.Point(0, 40);
            this.Grid证件.MultiSelect = false;
            this.Grid证件.Name = "Grid证件";
            this.Grid证件.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid证件.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.Grid证件.RowHeadersWidth = 50;
            this.Grid证件.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid证件.RowTemplate.Height = 30;
            this.Grid证件.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid证件.Size = new System.Drawing.Size(1050, 124);
            this.Grid证件.TabIndex = 8;
            this.Grid证件.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCardno_CellContentClick);
            // 
            // colzj票类ID
            // 
            this.colzj票类ID.HeaderText = "票类ID";
            this.colzj票类ID.Name = "colzj票类ID";
            this.colzj票类ID.Visible = false;
            // 
            // Col折扣方案ID
            // 
            this.Col折扣方案ID.HeaderText = "Col折扣方案ID";
            this.Col折扣方案ID.Name = "Col折扣方案ID";
            this.Col折扣方案ID.Visible = false;
            // 
            // Col人员ID
            // 
            this.Col人员ID.HeaderText = "人员ID";
            this.Col人员ID.Name = "Col人员ID";
            this.Col人员ID.Visible = false;
            // 
            // col证件票类
            // 
            this.col证件票类.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.col证件票类.HeaderText = "消费卡名称";
            this.col证件票类.Name = "col证件票类";
            this.col证件票类.ReadOnly = true;
            this.col证件票类.Width = 125;
            // 
            // Col证件规则
            // 
            this.Col证件规则.HeaderText = "证件规则";
            this.Col证件规则.Name = "Col证件规则";
            this.Col证件规则.Visible = false;
            // 
            // Col证件姓名
            // 
            this.Col证件姓名.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件姓名.HeaderText = "持卡人姓名";
            this.Col证件姓名.Name = "Col证件姓名";
            this.Col证件姓名.ReadOnly = true;
            this.Col证件姓名.Width = 125;
            // 
            // Col证件号码
            // 
            this.Col证件号码.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件号码.HeaderText = "持卡人证件";
            this.Col证件号码.Name = "Col证件号码";
            this.Col证件号码.ReadOnly = true;
            this.Col证件号码.Width = 125;
            // 
            // Col持卡人电话
            // 
            this.Col持卡人电话.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col持卡人电话.HeaderText = "持卡人电话";
            this.Col持卡人电话.Name = "Col持卡人电话";
            this.Col持卡人电话.Width = 125;
            // 
            // Col证件类型
            // 
            this.Col证件类型.HeaderText = "证件类型";
            this.Col证件类型.Name = "Col证件类型";
            this.Col证件类型.Visible = false;
            // 
            // Col已标注
            // 
            this.Col已标注.HeaderText = "已标注";
            this.Col已标注.Name = "Col已标注";
            this.Col已标注.Visible = false;
            // 
            // Col移除证件
            // 
            ((System.Windows.Forms.DataGridViewColumn)(this.Col移除证件)).AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            ((System.Windows.Forms.DataGridViewColumn)(this.Col移除证件)).HeaderText = "移除";
            this.Col移除证件.Image = ((System.Drawing.Image)(resources.GetObject("Col移除证件.Image")));
            ((System.Windows.Forms.DataGridViewColumn)(this.Col移除证件)).Name = "Col移除证件";
            ((System.Windows.Forms.DataGridViewBand)(this.Col移除证件)).Resizable = System.Windows.Forms.DataGridViewTriState.True;
            ((System.Windows.Forms.DataGridViewColumn)(this.Col移除证件)).SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col移除证件.Text = null;
            ((System.Windows.Forms.DataGridViewColumn)(this.Col移除证件)).Width = 71;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1050, 40);
            this.panel1.TabIndex = 76;
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Image = global::DotNet.WinForm.Properties.Resources.Cancel1;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(16, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(155, 34);
            this.button1.TabIndex = 150;
            this.button1.Text = "移除所有证件";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 40);
            this.label2.TabIndex = 149;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.EdtCardno);
            this.panel2.Controls.Add(this.cksale);
            this.panel2.Controls.Add(this.lHint);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1058, 40);
            this.panel2.TabIndex = 75;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 40);
            this.label1.TabIndex = 149;
            // 
            // EdtCardno
            // 
            this.EdtCardno.BackColor = System.Drawing.SystemColors.Window;
            this.EdtCardno.Location = new System.Drawing.Point(188, 3);
            this.EdtCardno.Margin = new System.Windows.Forms.Padding(4);
            this.EdtCardno.Name = "EdtCardno";
            this.EdtCardno.Size = new System.Drawing.Size(356, 31);
            this.EdtCardno.TabIndex = 61;
            this.EdtCardno.TextLen = 0;
            this.EdtCardno.TextChanged += new System.EventHandler(this.comboBoxExtend3_TextChanged);
            // 
            // lHint
            // 
            this.lHint.AutoSize = true;
            this.lHint.BackColor = System.Drawing.Color.Transparent;
            this.lHint.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lHint.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lHint.Location = new System.Drawing.Point(15, 6);
            this.lHint.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.lHint.Name = "lHint";
            this.lHint.Size = new System.Drawing.Size(172, 24);
            this.lHint.TabIndex = 60;
            this.lHint.Tag = "0";
            this.lHint.Text = "输入消费卡名称过滤";
            this.lHint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            this.panel7.AutoScroll = true;
            this.panel7.Controls.Add(this.txtyajin);
            this.panel7.Controls.Add(this.labelExtend4);
            this.panel7.Controls.Add(this.edtpeople);
            this.panel7.Controls.Add(this.Pic_Suc);
            this.panel7.Controls.Add(this.Pic_Fail);
            this.panel7.Controls.Add(this.edtphone);
            this.panel7.Controls.Add(this.labelExtend2);
            this.panel7.Controls.Add(this.labelExtend3);
            this.panel7.Controls.Add(this.cbsocial);
            this.panel7.Controls.Add(this.labelExtend1);
            this.panel7.Controls.Add(this.EdtNeedPay);
            this.panel7.Controls.Add(this.labelExtend8);
            this.panel7.Controls.Add(this.EdtSaleCount);
            this.panel7.Controls.Add(this.labelExtend7);
            this.panel7.Controls.Add(this.labelExtend6);
            this.panel7.Controls.Add(this.EdtTicketCount);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 497);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1058, 78);
            this.panel7.TabIndex = 77;
            // 
            // txtyajin
            // 
            this.txtyajin.BackColor = System.Drawing.SystemColors.Window;
            this.txtyajin.Location = new System.Drawing.Point(709, 42);
            this.txtyajin.Margin = new System.Windows.Forms.Padding(4);
            this.txtyajin.Name = "txtyajin";
            this.txtyajin.ReadOnly = true;
            this.txtyajin.Size = new System.Drawing.Size(145, 31);
            this.txtyajin.TabIndex = 199;
            this.txtyajin.TextLen = 0;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend4.Location = new System.Drawing.Point(655, 44);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(48, 25);
            this.labelExtend4.TabIndex = 198;
            this.labelExtend4.Text = "押金";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cksale
            // 
            this.cksale.AutoSize = true;
            this.cksale.Checked = true;
            this.cksale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cksale.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.cksale.ForeColor = System.Drawing.Color.OrangeRed;
            this.cksale.Location = new System.Drawing.Point(841, 8);
            this.cksale.Name = "cksale";
            this.cksale.Size = new System.Drawing.Size(175, 29);
            this.cksale.TabIndex = 195;
            this.cksale.Text = "是否购买搭售产品";
            this.cksale.UseVisualStyleBackColor = true;
            this.cksale.Visible = false;
            this.cksale.CheckedChanged += new System.EventHandler(this.cksale_CheckedChanged);
            // 
            // edtpeople
            // 
            this.edtpeople.BackColor = System.Drawing.SystemColors.Window;
            this.edtpeople.DropDownWidth = 200;
            this.edtpeople.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.edtpeople.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.edtpeople.ForeColor = System.Drawing.SystemColors.WindowText;
            this.edtpeople.FormattingEnabled = true;
            this.edtpeople.Items.AddRange(new object[] {
            "待提交",
            "已提交",
            "支付中",
            "支付成功",
            "支付失败",
            "已退款"});
            this.edtpeople.Location = new System.Drawing.Point(521, 4);
            this.edtpeople.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.edtpeople.Name = "edtpeople";
            this.edtpeople.Size = new System.Drawing.Size(132, 32);
            this.edtpeople.TabIndex = 162;
            this.edtpeople.TextUpdate += new System.EventHandler(this.edtpeople_TextUpdate);
            this.edtpeople.SelectedValueChanged += new System.EventHandler(this.edtpeople_SelectedValueChanged);
            // 
            // Pic_Suc
            // 
            this.Pic_Suc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Suc.Image = global::DotNet.WinForm.Properties.Resources._4;
            this.Pic_Suc.Location = new System.Drawing.Point(985, 14);
            this.Pic_Suc.Name = "Pic_Suc";
            this.Pic_Suc.Size = new System.Drawing.Size(61, 50);
            this.Pic_Suc.TabIndex = 158;
            this.Pic_Suc.TabStop = false;
            // 
            // Pic_Fail
            // 
            this.Pic_Fail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Fail.Image = global::DotNet.WinForm.Properties.Resources._3;
            this.Pic_Fail.Location = new System.Drawing.Point(985, 14);
            this.Pic_Fail.Name = "Pic_Fail";
            this.Pic_Fail.Size = new System.Drawing.Size(61, 50);
            this.Pic_Fail.TabIndex = 157;
            this.Pic_Fail.TabStop = false;
            this.Pic_Fail.Visible = false;
            // 
            // edtphone
            // 
            this.edtphone.BackColor = System.Drawing.SystemColors.Window;
            this.edtphone.Location = new System.Drawing.Point(710, 5);
            this.edtphone.Margin = new System.Windows.Forms.Padding(4);
            this.edtphone.Name = "edtphone";
            this.edtphone.Size = new System.Drawing.Size(145, 31);
            this.edtphone.TabIndex = 156;
            this.edtphone.TextLen = 0;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend2.Location = new System.Drawing.Point(459, 8);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(64, 24);
            this.labelExtend2.TabIndex = 153;
            this.labelExtend2.Text = "联系人";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend3.Location = new System.Drawing.Point(656, 8);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(46, 24);
            this.labelExtend3.TabIndex = 155;
            this.labelExtend3.Text = "电话";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbsocial
            // 
            this.cbsocial.FormattingEnabled = true;
            this.cbsocial.Location = new System.Drawing.Point(93, 3);
            this.cbsocial.Name = "cbsocial";
            this.cbsocial.Size = new System.Drawing.Size(363, 32);
            this.cbsocial.TabIndex = 152;
            this.cbsocial.TextUpdate += new System.EventHandler(this.cbsocial_TextUpdate);
            this.cbsocial.SelectedValueChanged += new System.EventHandler(this.cbsocial_SelectedValueChanged);
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend1.Location = new System.Drawing.Point(2, 6);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(82, 24);
            this.labelExtend1.TabIndex = 151;
            this.labelExtend1.Text = "购票单位";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtNeedPay
            // 
            this.EdtNeedPay.BackColor = System.Drawing.SystemColors.Window;
            this.EdtNeedPay.Location = new System.Drawing.Point(512, 39);
            this.EdtNeedPay.Margin = new System.Windows.Forms.Padding(4);
            this.EdtNeedPay.Name = "EdtNeedPay";
            this.EdtNeedPay.ReadOnly = true;
            this.EdtNeedPay.Size = new System.Drawing.Size(141, 31);
            this.EdtNeedPay.TabIndex = 73;
            this.EdtNeedPay.TextLen = 0;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend8.Location = new System.Drawing.Point(420, 41);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(84, 25);
            this.labelExtend8.TabIndex = 70;
            this.labelExtend8.Text = "收款金额";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtSaleCount
            // 
            this.EdtSaleCount.BackColor = System.Drawing.SystemColors.Window;
            this.EdtSaleCount.Location = new System.Drawing.Point(93, 39);
            this.EdtSaleCount.Margin = new System.Windows.Forms.Padding(4);
            this.EdtSaleCount.Name = "EdtSaleCount";
            this.EdtSaleCount.ReadOnly = true;
            this.EdtSaleCount.Size = new System.Drawing.Size(104, 31);
            this.EdtSaleCount.TabIndex = 69;
            this.EdtSaleCount.TextLen = 0;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend7.Location = new System.Drawing.Point(202, 42);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(82, 24);
            this.labelExtend7.TabIndex = 72;
            this.labelExtend7.Text = "打印数量";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend6.Location = new System.Drawing.Point(1, 42);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(84, 25);
            this.labelExtend6.TabIndex = 67;
            this.labelExtend6.Text = "购买数量";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtTicketCount
            // 
            this.EdtTicketCount.BackColor = System.Drawing.SystemColors.Window;
            this.EdtTicketCount.Location = new System.Drawing.Point(294, 39);
            this.EdtTicketCount.Margin = new System.Windows.Forms.Padding(4);
            this.EdtTicketCount.Name = "EdtTicketCount";
            this.EdtTicketCount.ReadOnly = true;
            this.EdtTicketCount.Size = new System.Drawing.Size(123, 31);
            this.EdtTicketCount.TabIndex = 75;
            this.EdtTicketCount.TextLen = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPay,
            this.btnCancel,
            this.btnOrder,
            this.打印销售小票ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 575);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1058, 35);
            this.menuStrip1.TabIndex = 103;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // btnPay
            // 
            this.btnPay.Image = global::DotNet.WinForm.Properties.Resources.money;
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(109, 31);
            this.btnPay.Text = "收款(+)";
            this.btnPay.Click += new System.EventHandler(this.BtnCashRec_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::DotNet.WinForm.Properties.Resources.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(124, 31);
            this.btnCancel.Text = "取消(Esc)";
            this.btnCancel.Click += new System.EventHandler(this.buttonExtend5_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.Image = global::DotNet.WinForm.Properties.Resources.Query41;
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(137, 31);
            this.btnOrder.Text = "单跟踪(F3)";
            this.btnOrder.Click += new System.EventHandler(this.BtnPrint_Click);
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
            this.splitter2.BackColor = System.Drawing.Color.SkyBlue;
            this.splitter2.Location = new System.Drawing.Point(220, 0);
            this.splitter2.Margin = new System.Windows.Forms.Padding(4);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(8, 610);
            this.splitter2.TabIndex = 71;
            this.splitter2.TabStop = false;
            this.splitter2.Tag = "0";
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage3);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControl3.Location = new System.Drawing.Point(0, 0);
            this.tabControl3.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(220, 610);
            this.tabControl3.TabIndex = 70;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tvOrganize);
            this.tabPage3.Location = new System.Drawing.Point(4, 33);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(212, 573);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "消费卡分组";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tvOrganize
            // 
            this.tvOrganize.AllowDrop = true;
            this.tvOrganize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.tvOrganize.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvOrganize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvOrganize.HotTracking = true;
            this.tvOrganize.Location = new System.Drawing.Point(0, 0);
            this.tvOrganize.Margin = new System.Windows.Forms.Padding(4);
            this.tvOrganize.Name = "tvOrganize";
            this.tvOrganize.Size = new System.Drawing.Size(212, 573);
            this.tvOrganize.TabIndex = 11;
            this.tvOrganize.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvOrganize_AfterSelect);
            // 
            // t_ReadCard
            // 
            this.t_ReadCard.Interval = 300;
            // 
            // FrmSaleTicket_SVCard_Print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1286, 610);
            this.Controls.Add(this.panel4);
            this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(5, 7, 5, 7);
            this.Name = "FrmSaleTicket_SVCard_Print";
            this.Text = "打印散客售票";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmFitSaleCard_KeyDown);
            this.panel4.ResumeLayout(false);
            this.PnlPrint.ResumeLayout(false);
            this.PnlPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridTicket)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid售票汇总)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid证件)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Suc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Fail)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel4;
        private DataGridViewExtend GridTicket;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend lHint;
        private TextBoxExtend EdtCardno;
        private System.Windows.Forms.Panel PnlPrint;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private DataGridViewExtend Grid售票汇总;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TabPage tabPage2;
        private TextBoxExtend EdtSaleCount;
        private TextBoxExtend EdtNeedPay;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend8;
        private TextBoxExtend EdtTicketCount;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend6;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
        private DataGridViewExtend Grid证件;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TreeView tvOrganize;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btnPay;
        private System.Windows.Forms.ToolStripMenuItem btnCancel;
        private System.Windows.Forms.ToolStripMenuItem btnOrder;
        private System.Windows.Forms.Timer t_ReadCard;
        private TextBoxExtend edtphone;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private System.Windows.Forms.ComboBox cbsocial;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private System.Windows.Forms.PictureBox Pic_Suc;
        private System.Windows.Forms.PictureBox Pic_Fail;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend edtpeople;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox cksale;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCardType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col含卡余额;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colyajin;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col需录证件数2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col已选数量;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col增加;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col减少;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col票类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col票类;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col价格;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col含卡余额2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col卡押金;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col购买数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col应收金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col证件数;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col已录证件数;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col添加证件;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col一票多人;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col主票类id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col备注;
        private System.Windows.Forms.ToolStripMenuItem 打印销售小票ToolStripMenuItem;
        private TextBoxExtend txtyajin;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colzj票类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col折扣方案ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col人员ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn col证件票类;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col证件规则;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col证件姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col证件号码;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col持卡人电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col证件类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col已标注;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col移除证件;
    }
}
