namespace DotNet.WinForm
{
    partial class FrmSaleTicket_TimeLim_Print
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaleTicket_TimeLim_Print));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel4 = new System.Windows.Forms.Panel();
            this.PnlPrint = new System.Windows.Forms.Panel();
            this.GridTicket = new DataGridViewExtend();
            this.Colid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCardType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colyajin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col需录证件数2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col已选数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col增加 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col减少 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Edt场次ID = new TextBoxExtend();
            this.labelExtend16 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt可售时间 = new TextBoxExtend();
            this.labelExtend12 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt检票时间 = new TextBoxExtend();
            this.labelExtend14 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt活动时间 = new TextBoxExtend();
            this.labelExtend11 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt剩余库存 = new TextBoxExtend();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.label2 = new System.Windows.Forms.Label();
            this.Edt时段场次 = new TextBoxExtend();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ckyuliu = new System.Windows.Forms.CheckBox();
            this.lHint = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.label1 = new System.Windows.Forms.Label();
            this.EdtCardno = new TextBoxExtend();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.Grid售票汇总 = new DataGridViewExtend();
            this.Col票类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col场次id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col时段场次 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colyajin1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col需录证件数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col已录证件数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col添加证件 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col一票多人 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col主票类id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colwithname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Grid证件 = new DataGridViewExtend();
            this.colzj票类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col折扣方案ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col人员ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col时段场次2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件规则 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件时段场次id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col已标注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col移除证件 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txtyajin = new TextBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.cksale = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.Edt单位名称 = new TextBoxExtend();
            this.edtpeople = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.Pic_Suc = new System.Windows.Forms.PictureBox();
            this.Pic_Fail = new System.Windows.Forms.PictureBox();
            this.edtphone = new TextBoxExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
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
            this.panel4.SuspendLayout();
            this.PnlPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridTicket)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid售票汇总)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid证件)).BeginInit();
            this.panel1.SuspendLayout();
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
            this.panel4.Size = new System.Drawing.Size(1365, 613);
            this.panel4.TabIndex = 6;
            // 
            // PnlPrint
            // 
            this.PnlPrint.Controls.Add(this.GridTicket);
            this.PnlPrint.Controls.Add(this.panel3);
            this.PnlPrint.Controls.Add(this.panel2);
            this.PnlPrint.Controls.Add(this.splitter1);
            this.PnlPrint.Controls.Add(this.tabControl1);
            this.PnlPrint.Controls.Add(this.panel7);
            this.PnlPrint.Controls.Add(this.menuStrip1);
            this.PnlPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlPrint.Location = new System.Drawing.Point(225, 0);
            this.PnlPrint.Name = "PnlPrint";
            this.PnlPrint.Size = new System.Drawing.Size(1140, 613);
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
            this.Colyajin,
            this.Col需录证件数2,
            this.Col已选数量,
            this.Col增加,
            this.Col减少});
            this.GridTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridTicket.EnableHeadersVisualStyles = false;
            this.GridTicket.Location = new System.Drawing.Point(0, 125);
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
            this.GridTicket.Size = new System.Drawing.Size(1140, 134);
            this.GridTicket.TabIndex = 77;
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
            this.ColCardType.HeaderText = "票类";
            this.ColCardType.Name = "ColCardType";
            this.ColCardType.ReadOnly = true;
            this.ColCardType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCardType.Width = 52;
            // 
            // ColPrice
            // 
            this.ColPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColPrice.DataPropertyName = "ticketPrice";
            dataGridViewCellStyle3.NullValue = "0";
            this.ColPrice.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColPrice.HeaderText = "价格";
            this.ColPrice.Name = "ColPrice";
            this.ColPrice.ReadOnly = true;
            this.ColPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColPrice.Width = 52;
            // 
            // Colyajin
            // 
            this.Colyajin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Colyajin.DataPropertyName = "yajin";
            this.Colyajin.HeaderText = "押金";
            this.Colyajin.Name = "Colyajin";
            this.Colyajin.Width = 71;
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
            this.Col增加.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col增加.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Col增加.HeaderText = "增加";
            this.Col增加.Image = ((System.Drawing.Image)(resources.GetObject("Col增加.Image")));
            this.Col增加.Name = "Col增加";
            this.Col增加.ReadOnly = true;
            this.Col增加.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col增加.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col增加.Text = "购买";
            this.Col增加.Width = 71;
            // 
            // Col减少
            // 
            this.Col减少.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col减少.HeaderText = "减少";
            this.Col减少.Image = ((System.Drawing.Image)(resources.GetObject("Col减少.Image")));
            this.Col减少.Name = "Col减少";
            this.Col减少.ReadOnly = true;
            this.Col减少.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col减少.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col减少.Text = null;
            this.Col减少.Width = 71;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel3.Controls.Add(this.Edt场次ID);
            this.panel3.Controls.Add(this.labelExtend16);
            this.panel3.Controls.Add(this.Edt可售时间);
            this.panel3.Controls.Add(this.labelExtend12);
            this.panel3.Controls.Add(this.Edt检票时间);
            this.panel3.Controls.Add(this.labelExtend14);
            this.panel3.Controls.Add(this.Edt活动时间);
            this.panel3.Controls.Add(this.labelExtend11);
            this.panel3.Controls.Add(this.Edt剩余库存);
            this.panel3.Controls.Add(this.labelExtend10);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.Edt时段场次);
            this.panel3.Controls.Add(this.labelExtend9);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 40);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1140, 85);
            this.panel3.TabIndex = 106;
            // 
            // Edt场次ID
            // 
            this.Edt场次ID.BackColor = System.Drawing.SystemColors.Window;
            this.Edt场次ID.Location = new System.Drawing.Point(1044, 40);
            this.Edt场次ID.Margin = new System.Windows.Forms.Padding(4);
            this.Edt场次ID.Name = "Edt场次ID";
            this.Edt场次ID.ReadOnly = true;
            this.Edt场次ID.Size = new System.Drawing.Size(71, 31);
            this.Edt场次ID.TabIndex = 155;
            this.Edt场次ID.TextLen = 0;
            this.Edt场次ID.Visible = false;
            // 
            // labelExtend16
            // 
            this.labelExtend16.AutoSize = true;
            this.labelExtend16.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend16.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend16.Location = new System.Drawing.Point(1039, 11);
            this.labelExtend16.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend16.Name = "labelExtend16";
            this.labelExtend16.Size = new System.Drawing.Size(65, 24);
            this.labelExtend16.TabIndex = 154;
            this.labelExtend16.Tag = "0";
            this.labelExtend16.Text = "场次ID";
            this.labelExtend16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelExtend16.Visible = false;
            // 
            // Edt可售时间
            // 
            this.Edt可售时间.BackColor = System.Drawing.SystemColors.Window;
            this.Edt可售时间.Location = new System.Drawing.Point(764, 3);
            this.Edt可售时间.Margin = new System.Windows.Forms.Padding(4);
            this.Edt可售时间.Name = "Edt可售时间";
            this.Edt可售时间.ReadOnly = true;
            this.Edt可售时间.Size = new System.Drawing.Size(233, 31);
            this.Edt可售时间.TabIndex = 153;
            this.Edt可售时间.TextLen = 0;
            // 
            // labelExtend12
            // 
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend12.Location = new System.Drawing.Point(672, 6);
            this.labelExtend12.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new System.Drawing.Size(82, 24);
            this.labelExtend12.TabIndex = 152;
            this.labelExtend12.Tag = "0";
            this.labelExtend12.Text = "可售时间";
            this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt检票时间
            // 
            this.Edt检票时间.BackColor = System.Drawing.SystemColors.Window;
            this.Edt检票时间.Location = new System.Drawing.Point(435, 37);
            this.Edt检票时间.Margin = new System.Windows.Forms.Padding(4);
            this.Edt检票时间.Name = "Edt检票时间";
            this.Edt检票时间.ReadOnly = true;
            this.Edt检票时间.Size = new System.Drawing.Size(233, 31);
            this.Edt检票时间.TabIndex = 153;
            this.Edt检票时间.TextLen = 0;
            // 
            // labelExtend14
            // 
            this.labelExtend14.AutoSize = true;
            this.labelExtend14.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend14.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend14.Location = new System.Drawing.Point(343, 40);
            this.labelExtend14.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend14.Name = "labelExtend14";
            this.labelExtend14.Size = new System.Drawing.Size(82, 24);
            this.labelExtend14.TabIndex = 152;
            this.labelExtend14.Tag = "0";
            this.labelExtend14.Text = "检票时间";
            this.labelExtend14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt活动时间
            // 
            this.Edt活动时间.BackColor = System.Drawing.SystemColors.Window;
            this.Edt活动时间.Location = new System.Drawing.Point(107, 37);
            this.Edt活动时间.Margin = new System.Windows.Forms.Padding(4);
            this.Edt活动时间.Name = "Edt活动时间";
            this.Edt活动时间.ReadOnly = true;
            this.Edt活动时间.Size = new System.Drawing.Size(233, 31);
            this.Edt活动时间.TabIndex = 153;
            this.Edt活动时间.TextLen = 0;
            // 
            // labelExtend11
            // 
            this.labelExtend11.AutoSize = true;
            this.labelExtend11.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend11.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend11.Location = new System.Drawing.Point(15, 40);
            this.labelExtend11.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend11.Name = "labelExtend11";
            this.labelExtend11.Size = new System.Drawing.Size(82, 24);
            this.labelExtend11.TabIndex = 152;
            this.labelExtend11.Tag = "0";
            this.labelExtend11.Text = "活动时间";
            this.labelExtend11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt剩余库存
            // 
            this.Edt剩余库存.BackColor = System.Drawing.SystemColors.Window;
            this.Edt剩余库存.Location = new System.Drawing.Point(764, 37);
            this.Edt剩余库存.Margin = new System.Windows.Forms.Padding(4);
            this.Edt剩余库存.Name = "Edt剩余库存";
            this.Edt剩余库存.ReadOnly = true;
            this.Edt剩余库存.Size = new System.Drawing.Size(233, 31);
            this.Edt剩余库存.TabIndex = 151;
            this.Edt剩余库存.TextLen = 0;
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend10.Location = new System.Drawing.Point(672, 40);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(84, 25);
            this.labelExtend10.TabIndex = 150;
            this.labelExtend10.Tag = "0";
            this.labelExtend10.Text = "剩余库存";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 85);
            this.label2.TabIndex = 149;
            // 
            // Edt时段场次
            // 
            this.Edt时段场次.BackColor = System.Drawing.SystemColors.Window;
            this.Edt时段场次.Location = new System.Drawing.Point(107, 3);
            this.Edt时段场次.Margin = new System.Windows.Forms.Padding(4);
            this.Edt时段场次.Name = "Edt时段场次";
            this.Edt时段场次.ReadOnly = true;
            this.Edt时段场次.Size = new System.Drawing.Size(561, 31);
            this.Edt时段场次.TabIndex = 61;
            this.Edt时段场次.TextLen = 0;
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend9.Location = new System.Drawing.Point(15, 6);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(84, 25);
            this.labelExtend9.TabIndex = 60;
            this.labelExtend9.Tag = "0";
            this.labelExtend9.Text = "时段场次";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.ckyuliu);
            this.panel2.Controls.Add(this.lHint);
            this.panel2.Controls.Add(this.cksale);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.EdtCardno);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1140, 40);
            this.panel2.TabIndex = 76;
            // 
            // ckyuliu
            // 
            this.ckyuliu.AutoSize = true;
            this.ckyuliu.Location = new System.Drawing.Point(548, 7);
            this.ckyuliu.Name = "ckyuliu";
            this.ckyuliu.Size = new System.Drawing.Size(137, 28);
            this.ckyuliu.TabIndex = 151;
            this.ckyuliu.Text = "使用预留库存";
            this.ckyuliu.UseVisualStyleBackColor = true;
            this.ckyuliu.Click += new System.EventHandler(this.ckyuliu_Click);
            // 
            // lHint
            // 
            this.lHint.AutoSize = true;
            this.lHint.BackColor = System.Drawing.Color.Transparent;
            this.lHint.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lHint.ForeColor = System.Drawing.Color.Black;
            this.lHint.Location = new System.Drawing.Point(13, 7);
            this.lHint.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.lHint.Name = "lHint";
            this.lHint.Size = new System.Drawing.Size(154, 24);
            this.lHint.TabIndex = 150;
            this.lHint.Tag = "0";
            this.lHint.Text = "输入票类名称过滤";
            this.lHint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.EdtCardno.Location = new System.Drawing.Point(183, 4);
            this.EdtCardno.Margin = new System.Windows.Forms.Padding(4);
            this.EdtCardno.Name = "EdtCardno";
            this.EdtCardno.Size = new System.Drawing.Size(332, 31);
            this.EdtCardno.TabIndex = 61;
            this.EdtCardno.TextLen = 0;
            this.EdtCardno.TextChanged += new System.EventHandler(this.comboBoxExtend3_TextChanged);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Silver;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 259);
            this.splitter1.Margin = new System.Windows.Forms.Padding(4);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1140, 5);
            this.splitter1.TabIndex = 76;
            this.splitter1.TabStop = false;
            this.splitter1.Tag = "0";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Location = new System.Drawing.Point(0, 264);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1140, 236);
            this.tabControl1.TabIndex = 73;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Grid售票汇总);
            this.tabPage1.Location = new System.Drawing.Point(4, 33);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1132, 199);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "售票汇总";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // Grid售票汇总
            // 
            this.Grid售票汇总.AllowUserToAddRows = false;
            this.Grid售票汇总.AllowUserToDeleteRows = false;
            this.Grid售票汇总.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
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
            this.Col场次id,
            this.Col时段场次,
            this.Col票类,
            this.Col价格,
            this.Colyajin1,
            this.Col数量,
            this.Col金额,
            this.Col需录证件数,
            this.Col已录证件数,
            this.Col添加证件,
            this.Col一票多人,
            this.Col主票类id,
            this.Colwithname});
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
            this.Grid售票汇总.Size = new System.Drawing.Size(1132, 199);
            this.Grid售票汇总.TabIndex = 77;
            this.Grid售票汇总.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridSelect_CellContentClick);
            // 
            // Col票类ID
            // 
            this.Col票类ID.HeaderText = "票类ID";
            this.Col票类ID.Name = "Col票类ID";
            this.Col票类ID.Visible = false;
            // 
            // Col场次id
            // 
            this.Col场次id.HeaderText = "场次id";
            this.Col场次id.Name = "Col场次id";
            this.Col场次id.Visible = false;
            // 
            // Col时段场次
            // 
            this.Col时段场次.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col时段场次.HeaderText = "时段场次";
            this.Col时段场次.Name = "Col时段场次";
            this.Col时段场次.Width = 107;
            // 
            // Col票类
            // 
            this.Col票类.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col票类.HeaderText = "票类";
            this.Col票类.Name = "Col票类";
            this.Col票类.ReadOnly = true;
            this.Col票类.Width = 71;
            // 
            // Col价格
            // 
            this.Col价格.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col价格.HeaderText = "价格";
            this.Col价格.Name = "Col价格";
            this.Col价格.ReadOnly = true;
            this.Col价格.Width = 71;
            // 
            // Colyajin1
            // 
            this.Colyajin1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Colyajin1.DataPropertyName = "yajin";
            this.Colyajin1.HeaderText = "押金";
            this.Colyajin1.Name = "Colyajin1";
            this.Colyajin1.Width = 71;
            // 
            // Col数量
            // 
            this.Col数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col数量.DataPropertyName = "SFZID";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Khaki;
            this.Col数量.DefaultCellStyle = dataGridViewCellStyle6;
            this.Col数量.HeaderText = "购买数量";
            this.Col数量.Name = "Col数量";
            this.Col数量.ReadOnly = true;
            this.Col数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col数量.Width = 88;
            // 
            // Col金额
            // 
            this.Col金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col金额.DataPropertyName = "金额";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Khaki;
            this.Col金额.DefaultCellStyle = dataGridViewCellStyle7;
            this.Col金额.HeaderText = "应收金额";
            this.Col金额.Name = "Col金额";
            this.Col金额.ReadOnly = true;
            this.Col金额.Width = 107;
            // 
            // Col需录证件数
            // 
            this.Col需录证件数.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col需录证件数.DataPropertyName = "证件数";
            this.Col需录证件数.HeaderText = "需录证件数";
            this.Col需录证件数.Name = "Col需录证件数";
            this.Col需录证件数.ReadOnly = true;
            this.Col需录证件数.Width = 125;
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
            this.Col添加证件.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col添加证件.HeaderText = "添加证件";
            this.Col添加证件.Image = ((System.Drawing.Image)(resources.GetObject("Col添加证件.Image")));
            this.Col添加证件.Name = "Col添加证件";
            this.Col添加证件.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col添加证件.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col添加证件.Text = null;
            this.Col添加证件.Width = 107;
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
            this.Col一票多人.Width = 107;
            // 
            // Col主票类id
            // 
            this.Col主票类id.HeaderText = "主票类id";
            this.Col主票类id.Name = "Col主票类id";
            this.Col主票类id.Visible = false;
            // 
            // Colwithname
            // 
            this.Colwithname.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Colwithname.HeaderText = "备注";
            this.Colwithname.Name = "Colwithname";
            this.Colwithname.Width = 71;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Grid证件);
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 33);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1132, 199);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "录入证件";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // Grid证件
            // 
            this.Grid证件.AllowUserToAddRows = false;
            this.Grid证件.AllowUserToDeleteRows = false;
            this.Grid证件.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.Grid证件.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Silver;
            this.Grid证件.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.Grid证件.ColumnHeadersHeight = 40;
            this.Grid证件.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grid证件.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colzj票类ID,
            this.Col折扣方案ID,
            this.Col人员ID,
            this.Col票类2,
            this.Col时段场次2,
            this.Col证件规则,
            this.Col证件姓名,
            this.Col证件号码,
            this.Col证件类型,
            this.Col证件时段场次id,
            this.Col已标注,
            this.Col移除证件});
            this.Grid证件.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid证件.EnableHeadersVisualStyles = false;
            this.Grid证件.Location = new System.Drawing.Point(0, 40);
            this.Grid证件.MultiSelect = false;
            this.Grid证件.Name = "Grid证件";
            this.Grid证件.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid证件.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.Grid证件.RowHeadersWidth = 50;
            this.Grid证件.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid证件.RowTemplate.Height = 30;
            this.Grid证件.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid证件.Size = new System.Drawing.Size(1132, 159);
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
            // Col票类2
            // 
            this.Col票类2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col票类2.HeaderText = "票类";
            this.Col票类2.Name = "Col票类2";
            this.Col票类2.ReadOnly = true;
            this.Col票类2.Width = 71;
            // 
            // Col时段场次2
            // 
            this.Col时段场次2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col时段场次2.HeaderText = "时段场次";
            this.Col时段场次2.Name = "Col时段场次2";
            this.Col时段场次2.Width = 107;
            // 
            // Col证件规则
            // 
            this.Col证件规则.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件规则.HeaderText = "证件规则";
            this.Col证件规则.Name = "Col证件规则";
            this.Col证件规则.ReadOnly = true;
            this.Col证件规则.Width = 107;
            // 
            // Col证件姓名
            // 
            this.Col证件姓名.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件姓名.HeaderText = "证件姓名";
            this.Col证件姓名.Name = "Col证件姓名";
            this.Col证件姓名.ReadOnly = true;
            this.Col证件姓名.Width = 107;
            // 
            // Col证件号码
            // 
            this.Col证件号码.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件号码.HeaderText = "证件号码";
            this.Col证件号码.Name = "Col证件号码";
            this.Col证件号码.ReadOnly = true;
            this.Col证件号码.Width = 107;
            // 
            // Col证件类型
            // 
            this.Col证件类型.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件类型.HeaderText = "证件类型";
            this.Col证件类型.Name = "Col证件类型";
            this.Col证件类型.ReadOnly = true;
            this.Col证件类型.Visible = false;
            this.Col证件类型.Width = 107;
            // 
            // Col证件时段场次id
            // 
            this.Col证件时段场次id.HeaderText = "证件时段场次id";
            this.Col证件时段场次id.Name = "Col证件时段场次id";
            this.Col证件时段场次id.Visible = false;
            // 
            // Col已标注
            // 
            this.Col已标注.HeaderText = "已标注";
            this.Col已标注.Name = "Col已标注";
            // 
            // Col移除证件
            // 
            this.Col移除证件.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col移除证件.HeaderText = "移除";
            this.Col移除证件.Image = ((System.Drawing.Image)(resources.GetObject("Col移除证件.Image")));
            this.Col移除证件.Name = "Col移除证件";
            this.Col移除证件.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col移除证件.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col移除证件.Text = null;
            this.Col移除证件.Width = 71;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1132, 40);
            this.panel1.TabIndex = 77;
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
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 40);
            this.label3.TabIndex = 149;
            // 
            // panel7
            // 
            this.panel7.AutoScroll = true;
            this.panel7.Controls.Add(this.txtyajin);
            this.panel7.Controls.Add(this.labelExtend4);
            this.panel7.Controls.Add(this.button2);
            this.panel7.Controls.Add(this.Edt单位名称);
            this.panel7.Controls.Add(this.edtpeople);
            this.panel7.Controls.Add(this.Pic_Suc);
            this.panel7.Controls.Add(this.Pic_Fail);
            this.panel7.Controls.Add(this.edtphone);
            this.panel7.Controls.Add(this.labelExtend2);
            this.panel7.Controls.Add(this.labelExtend3);
            this.panel7.Controls.Add(this.labelExtend1);
            this.panel7.Controls.Add(this.EdtNeedPay);
            this.panel7.Controls.Add(this.labelExtend8);
            this.panel7.Controls.Add(this.EdtSaleCount);
            this.panel7.Controls.Add(this.labelExtend7);
            this.panel7.Controls.Add(this.labelExtend6);
            this.panel7.Controls.Add(this.EdtTicketCount);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 500);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1140, 78);
            this.panel7.TabIndex = 77;
            // 
            // txtyajin
            // 
            this.txtyajin.BackColor = System.Drawing.SystemColors.Window;
            this.txtyajin.Location = new System.Drawing.Point(456, 41);
            this.txtyajin.Margin = new System.Windows.Forms.Padding(4);
            this.txtyajin.Name = "txtyajin";
            this.txtyajin.ReadOnly = true;
            this.txtyajin.Size = new System.Drawing.Size(125, 31);
            this.txtyajin.TabIndex = 196;
            this.txtyajin.TextLen = 0;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend4.Location = new System.Drawing.Point(408, 44);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(48, 25);
            this.labelExtend4.TabIndex = 195;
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
            this.cksale.Location = new System.Drawing.Point(961, 3);
            this.cksale.Name = "cksale";
            this.cksale.Size = new System.Drawing.Size(175, 29);
            this.cksale.TabIndex = 194;
            this.cksale.Text = "是否购买搭售产品";
            this.cksale.UseVisualStyleBackColor = true;
            this.cksale.Visible = false;
            this.cksale.CheckedChanged += new System.EventHandler(this.cksale_CheckedChanged);
            // 
            // button2
            // 
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button2.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(328, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(89, 30);
            this.button2.TabIndex = 193;
            this.button2.Text = "选择单位";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Edt单位名称
            // 
            this.Edt单位名称.BackColor = System.Drawing.SystemColors.Window;
            this.Edt单位名称.Location = new System.Drawing.Point(95, 3);
            this.Edt单位名称.Margin = new System.Windows.Forms.Padding(4);
            this.Edt单位名称.Name = "Edt单位名称";
            this.Edt单位名称.ReadOnly = true;
            this.Edt单位名称.Size = new System.Drawing.Size(229, 31);
            this.Edt单位名称.TabIndex = 162;
            this.Edt单位名称.TextLen = 0;
            // 
            // edtpeople
            // 
            this.edtpeople.BackColor = System.Drawing.SystemColors.Window;
            this.edtpeople.DropDownWidth = 200;
            this.edtpeople.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.edtpeople.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.edtpeople.ForeColor = System.Drawing.SystemColors.WindowText;
            this.edtpeople.FormattingEnabled = true;
            this.edtpeople.Items.AddRange(new object[] {
            "待提交",
            "已提交",
            "支付中",
            "支付成功",
            "支付失败",
            "已退款"});
            this.edtpeople.Location = new System.Drawing.Point(487, 3);
            this.edtpeople.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.edtpeople.Name = "edtpeople";
            this.edtpeople.Size = new System.Drawing.Size(132, 29);
            this.edtpeople.TabIndex = 161;
            this.edtpeople.SelectionChangeCommitted += new System.EventHandler(this.edtpeople_SelectedValueChanged);
            this.edtpeople.TextUpdate += new System.EventHandler(this.edtpeople_TextUpdate);
            // 
            // Pic_Suc
            // 
            this.Pic_Suc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Suc.Image = global::DotNet.WinForm.Properties.Resources._4;
            this.Pic_Suc.Location = new System.Drawing.Point(1054, 11);
            this.Pic_Suc.Name = "Pic_Suc";
            this.Pic_Suc.Size = new System.Drawing.Size(61, 50);
            this.Pic_Suc.TabIndex = 160;
            this.Pic_Suc.TabStop = false;
            // 
            // Pic_Fail
            // 
            this.Pic_Fail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Fail.Image = global::DotNet.WinForm.Properties.Resources._3;
            this.Pic_Fail.Location = new System.Drawing.Point(1054, 11);
            this.Pic_Fail.Name = "Pic_Fail";
            this.Pic_Fail.Size = new System.Drawing.Size(61, 50);
            this.Pic_Fail.TabIndex = 159;
            this.Pic_Fail.TabStop = false;
            this.Pic_Fail.Visible = false;
            // 
            // edtphone
            // 
            this.edtphone.BackColor = System.Drawing.SystemColors.Window;
            this.edtphone.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.edtphone.Location = new System.Drawing.Point(669, 5);
            this.edtphone.Margin = new System.Windows.Forms.Padding(4);
            this.edtphone.Name = "edtphone";
            this.edtphone.Size = new System.Drawing.Size(131, 29);
            this.edtphone.TabIndex = 156;
            this.edtphone.TextLen = 0;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend2.Location = new System.Drawing.Point(425, 8);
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
            this.labelExtend3.Location = new System.Drawing.Point(621, 8);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(46, 24);
            this.labelExtend3.TabIndex = 155;
            this.labelExtend3.Text = "电话";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend1.Location = new System.Drawing.Point(3, 6);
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
            this.EdtNeedPay.Location = new System.Drawing.Point(283, 40);
            this.EdtNeedPay.Margin = new System.Windows.Forms.Padding(4);
            this.EdtNeedPay.Name = "EdtNeedPay";
            this.EdtNeedPay.ReadOnly = true;
            this.EdtNeedPay.Size = new System.Drawing.Size(125, 31);
            this.EdtNeedPay.TabIndex = 73;
            this.EdtNeedPay.TextLen = 0;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend8.Location = new System.Drawing.Point(186, 43);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(102, 25);
            this.labelExtend8.TabIndex = 70;
            this.labelExtend8.Text = "总收款金额";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtSaleCount
            // 
            this.EdtSaleCount.BackColor = System.Drawing.SystemColors.Window;
            this.EdtSaleCount.Location = new System.Drawing.Point(94, 39);
            this.EdtSaleCount.Margin = new System.Windows.Forms.Padding(4);
            this.EdtSaleCount.Name = "EdtSaleCount";
            this.EdtSaleCount.ReadOnly = true;
            this.EdtSaleCount.Size = new System.Drawing.Size(93, 31);
            this.EdtSaleCount.TabIndex = 69;
            this.EdtSaleCount.TextLen = 0;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend7.Location = new System.Drawing.Point(586, 44);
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
            this.labelExtend6.Location = new System.Drawing.Point(3, 42);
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
            this.EdtTicketCount.Location = new System.Drawing.Point(668, 41);
            this.EdtTicketCount.Margin = new System.Windows.Forms.Padding(4);
            this.EdtTicketCount.Name = "EdtTicketCount";
            this.EdtTicketCount.ReadOnly = true;
            this.EdtTicketCount.Size = new System.Drawing.Size(131, 31);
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
            this.menuStrip1.Location = new System.Drawing.Point(0, 578);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1140, 35);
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
            this.splitter2.BackColor = System.Drawing.Color.Silver;
            this.splitter2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter2.Location = new System.Drawing.Point(220, 0);
            this.splitter2.Margin = new System.Windows.Forms.Padding(4);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(5, 613);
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
            this.tabControl3.Size = new System.Drawing.Size(220, 613);
            this.tabControl3.TabIndex = 70;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tvOrganize);
            this.tabPage3.Location = new System.Drawing.Point(4, 33);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(212, 576);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "时段场次";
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
            this.tvOrganize.Size = new System.Drawing.Size(212, 576);
            this.tvOrganize.TabIndex = 11;
            this.tvOrganize.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvOrganize_AfterSelect);
            // 
            // FrmSaleTicket_TimeLim_Print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1365, 613);
            this.Controls.Add(this.panel4);
            this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(5, 7, 5, 7);
            this.Name = "FrmSaleTicket_TimeLim_Print";
            this.Text = "打印散客售票";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmFitSaleCard_KeyDown);
            this.panel4.ResumeLayout(false);
            this.PnlPrint.ResumeLayout(false);
            this.PnlPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridTicket)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid售票汇总)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid证件)).EndInit();
            this.panel1.ResumeLayout(false);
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

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel PnlPrint;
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
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TreeView tvOrganize;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btnPay;
        private System.Windows.Forms.ToolStripMenuItem btnCancel;
        private System.Windows.Forms.ToolStripMenuItem btnOrder;
        private TextBoxExtend edtphone;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private DataGridViewExtend GridTicket;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private TextBoxExtend EdtCardno;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private TextBoxExtend Edt时段场次;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
        private TextBoxExtend Edt剩余库存;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend10;
        private TextBoxExtend Edt可售时间;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend12;
        private TextBoxExtend Edt活动时间;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend11;
        private TextBoxExtend Edt检票时间;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend14;
        private TextBoxExtend Edt场次ID;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend16;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend lHint;
        private System.Windows.Forms.PictureBox Pic_Suc;
        private System.Windows.Forms.PictureBox Pic_Fail;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend edtpeople;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label3;
        private TextBoxExtend Edt单位名称;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox cksale;
        private System.Windows.Forms.ToolStripMenuItem 打印销售小票ToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCardType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colyajin;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col需录证件数2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col已选数量;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col增加;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col减少;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col票类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col场次id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col时段场次;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col票类;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col价格;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colyajin1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col需录证件数;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col已录证件数;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col添加证件;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col一票多人;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col主票类id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colwithname;
        private TextBoxExtend txtyajin;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colzj票类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col折扣方案ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col人员ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col票类2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col时段场次2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col证件规则;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col证件姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col证件号码;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col证件类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col证件时段场次id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col已标注;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col移除证件;
        private System.Windows.Forms.CheckBox ckyuliu;
    }
}
