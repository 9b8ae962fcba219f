using DotNet.WinForm.CommonModule.Utilities.UserControl;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    public partial class FrmSaleTicket_YuZhi
    {
        #region 设计器窗体代码

        /// <summary>
        /// 设计器方法 - 不能使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaleTicket_YuZhi));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel4 = new System.Windows.Forms.Panel();
            this.PnlPrint = new System.Windows.Forms.Panel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.GridTicket = new DotNet.WinForm.DataGridViewExtend();
            this.Colid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colactivityid2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCardType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col实名购票 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Coltimelim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colstock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col增加 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col减少 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.EdtCardno = new DotNet.WinForm.TextBoxExtend();
            this.lHint = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.Grid预制票号 = new DotNet.WinForm.DataGridViewExtend();
            this.Col票号ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col价格2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col售票时段 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col售票时段id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.Grid录入汇总 = new DotNet.WinForm.DataGridViewExtend();
            this.Col票类3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col录入数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbtime = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.textBoxExtend3 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend4 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend13 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.label4 = new System.Windows.Forms.Label();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.buttonExtend5 = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.Grid售票汇总 = new DotNet.WinForm.DataGridViewExtend();
            this.Col票类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col购买数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col应收金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col实名购票2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col优惠金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col实收金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col时段场次 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col需录证件数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col添加证件 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col一票多人 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col场次id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col移除 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Grid证件 = new DotNet.WinForm.DataGridViewExtend();
            this.colzj票类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col折扣方案ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col人员ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col证件票类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件时段场次 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件规则 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col门票序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件时段场次id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col已标注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col移除证件 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.panel7 = new System.Windows.Forms.Panel();
            this.edtpeople = new DotNet.WinForm.TextBoxExtend();
            this.edtphone = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.cbsocial = new System.Windows.Forms.ComboBox();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtNeedPay = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend2 = new DotNet.WinForm.TextBoxExtend();
            this.EdtSaleCount = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend1 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtTicketCount = new DotNet.WinForm.TextBoxExtend();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.btnPay = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tvOrganize = new System.Windows.Forms.TreeView();
            this.t_ReadCard = new System.Windows.Forms.Timer(this.components);
            this.打印销售小票ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel4.SuspendLayout();
            this.PnlPrint.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridTicket)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid预制票号)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid录入汇总)).BeginInit();
            this.panel1.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid售票汇总)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid证件)).BeginInit();
            this.panel7.SuspendLayout();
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
            this.panel4.Size = new System.Drawing.Size(1261, 502);
            this.panel4.TabIndex = 6;
            // 
            // PnlPrint
            // 
            this.PnlPrint.Controls.Add(this.tabControl2);
            this.PnlPrint.Controls.Add(this.splitter1);
            this.PnlPrint.Controls.Add(this.tabControl1);
            this.PnlPrint.Controls.Add(this.splitter3);
            this.PnlPrint.Controls.Add(this.panel7);
            this.PnlPrint.Controls.Add(this.menuStrip1);
            this.PnlPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlPrint.Location = new System.Drawing.Point(225, 0);
            this.PnlPrint.Name = "PnlPrint";
            this.PnlPrint.Size = new System.Drawing.Size(1036, 502);
            this.PnlPrint.TabIndex = 69;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1036, 178);
            this.tabControl2.TabIndex = 105;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.GridTicket);
            this.tabPage6.Controls.Add(this.panel2);
            this.tabPage6.Location = new System.Drawing.Point(4, 33);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1028, 141);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "打印票销售列表";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // GridTicket
            // 
            this.GridTicket.AllowUserToAddRows = false;
            this.GridTicket.AllowUserToDeleteRows = false;
            this.GridTicket.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.GridTicket.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Silver;
            this.GridTicket.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.GridTicket.ColumnHeadersHeight = 40;
            this.GridTicket.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridTicket.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Colid,
            this.Colactivityid2,
            this.ColCardType,
            this.ColPrice,
            this.Col实名购票,
            this.Coltimelim,
            this.Colstock,
            this.Col增加,
            this.Col减少});
            this.GridTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridTicket.EnableHeadersVisualStyles = false;
            this.GridTicket.Location = new System.Drawing.Point(3, 43);
            this.GridTicket.MultiSelect = false;
            this.GridTicket.Name = "GridTicket";
            this.GridTicket.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridTicket.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.GridTicket.RowHeadersWidth = 50;
            this.GridTicket.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GridTicket.RowTemplate.Height = 30;
            this.GridTicket.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridTicket.Size = new System.Drawing.Size(1022, 95);
            this.GridTicket.TabIndex = 77;
            this.GridTicket.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvCardSelect_CellContentClick);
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
            // Colactivityid2
            // 
            this.Colactivityid2.DataPropertyName = "ActivitySessionID";
            this.Colactivityid2.HeaderText = "时段场次id";
            this.Colactivityid2.Name = "Colactivityid2";
            this.Colactivityid2.Visible = false;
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
            dataGridViewCellStyle9.NullValue = "0";
            this.ColPrice.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColPrice.HeaderText = "价格";
            this.ColPrice.Name = "ColPrice";
            this.ColPrice.ReadOnly = true;
            this.ColPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColPrice.Width = 52;
            // 
            // Col实名购票
            // 
            this.Col实名购票.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col实名购票.DataPropertyName = "实名购票";
            this.Col实名购票.FalseValue = "0";
            this.Col实名购票.HeaderText = "实名购票";
            this.Col实名购票.Name = "Col实名购票";
            this.Col实名购票.ReadOnly = true;
            this.Col实名购票.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col实名购票.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col实名购票.TrueValue = "1";
            this.Col实名购票.Width = 107;
            // 
            // Coltimelim
            // 
            this.Coltimelim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Coltimelim.DataPropertyName = "timelim";
            this.Coltimelim.HeaderText = "时段场次";
            this.Coltimelim.Name = "Coltimelim";
            this.Coltimelim.Width = 107;
            // 
            // Colstock
            // 
            this.Colstock.DataPropertyName = "stock";
            this.Colstock.HeaderText = "库存";
            this.Colstock.Name = "Colstock";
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
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.EdtCardno);
            this.panel2.Controls.Add(this.lHint);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1022, 40);
            this.panel2.TabIndex = 76;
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
            this.EdtCardno.Location = new System.Drawing.Point(107, 3);
            this.EdtCardno.Margin = new System.Windows.Forms.Padding(4);
            this.EdtCardno.Name = "EdtCardno";
            this.EdtCardno.Size = new System.Drawing.Size(290, 31);
            this.EdtCardno.TabIndex = 61;
            this.EdtCardno.TextLen = 0;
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
            this.lHint.Size = new System.Drawing.Size(82, 24);
            this.lHint.TabIndex = 60;
            this.lHint.Tag = "0";
            this.lHint.Text = "票名过滤";
            this.lHint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.Grid预制票号);
            this.tabPage4.Controls.Add(this.splitter4);
            this.tabPage4.Controls.Add(this.Grid录入汇总);
            this.tabPage4.Controls.Add(this.panel1);
            this.tabPage4.Controls.Add(this.menuStrip2);
            this.tabPage4.Location = new System.Drawing.Point(4, 33);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1028, 141);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "预制售票票号";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // Grid预制票号
            // 
            this.Grid预制票号.AllowUserToAddRows = false;
            this.Grid预制票号.AllowUserToDeleteRows = false;
            this.Grid预制票号.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.Grid预制票号.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.Silver;
            this.Grid预制票号.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.Grid预制票号.ColumnHeadersHeight = 40;
            this.Grid预制票号.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grid预制票号.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col票号ID,
            this.Col票类ID2,
            this.Col票号,
            this.Col票类2,
            this.Col价格2,
            this.Col售票时段,
            this.Col售票时段id});
            this.Grid预制票号.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid预制票号.EnableHeadersVisualStyles = false;
            this.Grid预制票号.Location = new System.Drawing.Point(0, 37);
            this.Grid预制票号.MultiSelect = false;
            this.Grid预制票号.Name = "Grid预制票号";
            this.Grid预制票号.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid预制票号.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.Grid预制票号.RowHeadersWidth = 50;
            this.Grid预制票号.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid预制票号.RowTemplate.Height = 30;
            this.Grid预制票号.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid预制票号.Size = new System.Drawing.Size(789, 104);
            this.Grid预制票号.TabIndex = 108;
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
            this.Col票类ID2.HeaderText = "票类ID";
            this.Col票类ID2.Name = "Col票类ID2";
            this.Col票类ID2.Visible = false;
            // 
            // Col票号
            // 
            this.Col票号.DataPropertyName = "票号";
            this.Col票号.HeaderText = "票号";
            this.Col票号.Name = "Col票号";
            this.Col票号.ReadOnly = true;
            this.Col票号.Width = 160;
            // 
            // Col票类2
            // 
            this.Col票类2.DataPropertyName = "票类";
            this.Col票类2.HeaderText = "票类";
            this.Col票类2.Name = "Col票类2";
            this.Col票类2.ReadOnly = true;
            this.Col票类2.Width = 230;
            // 
            // Col价格2
            // 
            this.Col价格2.DataPropertyName = "价格";
            this.Col价格2.HeaderText = "价格";
            this.Col价格2.Name = "Col价格2";
            this.Col价格2.ReadOnly = true;
            this.Col价格2.Width = 120;
            // 
            // Col售票时段
            // 
            this.Col售票时段.HeaderText = "售票时段";
            this.Col售票时段.Name = "Col售票时段";
            this.Col售票时段.Width = 150;
            // 
            // Col售票时段id
            // 
            this.Col售票时段id.HeaderText = "售票时段id";
            this.Col售票时段id.Name = "Col售票时段id";
            this.Col售票时段id.Visible = false;
            // 
            // splitter4
            // 
            this.splitter4.BackColor = System.Drawing.Color.Silver;
            this.splitter4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter4.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter4.Location = new System.Drawing.Point(789, 37);
            this.splitter4.Margin = new System.Windows.Forms.Padding(4);
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(5, 104);
            this.splitter4.TabIndex = 111;
            this.splitter4.TabStop = false;
            this.splitter4.Tag = "0";
            this.splitter4.Visible = false;
            // 
            // Grid录入汇总
            // 
            this.Grid录入汇总.AllowUserToAddRows = false;
            this.Grid录入汇总.AllowUserToDeleteRows = false;
            this.Grid录入汇总.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.Grid录入汇总.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.Silver;
            this.Grid录入汇总.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.Grid录入汇总.ColumnHeadersHeight = 40;
            this.Grid录入汇总.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grid录入汇总.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col票类3,
            this.Col录入数量});
            this.Grid录入汇总.Dock = System.Windows.Forms.DockStyle.Right;
            this.Grid录入汇总.EnableHeadersVisualStyles = false;
            this.Grid录入汇总.Location = new System.Drawing.Point(794, 37);
            this.Grid录入汇总.MultiSelect = false;
            this.Grid录入汇总.Name = "Grid录入汇总";
            this.Grid录入汇总.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid录入汇总.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.Grid录入汇总.RowHeadersWidth = 50;
            this.Grid录入汇总.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid录入汇总.RowTemplate.Height = 30;
            this.Grid录入汇总.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid录入汇总.Size = new System.Drawing.Size(234, 104);
            this.Grid录入汇总.TabIndex = 110;
            this.Grid录入汇总.Visible = false;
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
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Col录入数量.DefaultCellStyle = dataGridViewCellStyle14;
            this.Col录入数量.HeaderText = "录入数量";
            this.Col录入数量.Name = "Col录入数量";
            this.Col录入数量.ReadOnly = true;
            this.Col录入数量.Width = 107;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.cbtime);
            this.panel1.Controls.Add(this.labelExtend9);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.textBoxExtend3);
            this.panel1.Controls.Add(this.textBoxExtend4);
            this.panel1.Controls.Add(this.labelExtend13);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1028, 37);
            this.panel1.TabIndex = 107;
            // 
            // cbtime
            // 
            this.cbtime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbtime.FormattingEnabled = true;
            this.cbtime.Location = new System.Drawing.Point(103, 4);
            this.cbtime.Name = "cbtime";
            this.cbtime.Size = new System.Drawing.Size(251, 32);
            this.cbtime.TabIndex = 80;
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend9.Location = new System.Drawing.Point(18, 7);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(82, 24);
            this.labelExtend9.TabIndex = 79;
            this.labelExtend9.Text = "售票时段";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(694, 5);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(101, 28);
            this.checkBox1.TabIndex = 78;
            this.checkBox1.Text = "连续刷票";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxExtend3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxExtend3.Location = new System.Drawing.Point(454, 2);
            this.textBoxExtend3.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.Size = new System.Drawing.Size(233, 31);
            this.textBoxExtend3.TabIndex = 77;
            this.textBoxExtend3.TextLen = 0;
            this.textBoxExtend3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxExtend3_KeyPress);
            // 
            // textBoxExtend4
            // 
            this.textBoxExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxExtend4.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxExtend4.Location = new System.Drawing.Point(846, 4);
            this.textBoxExtend4.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend4.Name = "textBoxExtend4";
            this.textBoxExtend4.Size = new System.Drawing.Size(154, 31);
            this.textBoxExtend4.TabIndex = 77;
            this.textBoxExtend4.TextLen = 0;
            this.textBoxExtend4.Visible = false;
            this.textBoxExtend4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxExtend4_KeyPress);
            // 
            // labelExtend13
            // 
            this.labelExtend13.AutoSize = true;
            this.labelExtend13.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend13.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend13.Location = new System.Drawing.Point(362, 5);
            this.labelExtend13.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend13.Name = "labelExtend13";
            this.labelExtend13.Size = new System.Drawing.Size(82, 24);
            this.labelExtend13.TabIndex = 76;
            this.labelExtend13.Text = "输入票号";
            this.labelExtend13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.menuStrip2.Size = new System.Drawing.Size(1028, 35);
            this.menuStrip2.TabIndex = 109;
            this.menuStrip2.Tag = "0";
            this.menuStrip2.Text = "menuStrip2";
            this.menuStrip2.Visible = false;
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
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Silver;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 178);
            this.splitter1.Margin = new System.Windows.Forms.Padding(4);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1036, 3);
            this.splitter1.TabIndex = 76;
            this.splitter1.TabStop = false;
            this.splitter1.Tag = "0";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Location = new System.Drawing.Point(0, 181);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1036, 203);
            this.tabControl1.TabIndex = 73;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Grid售票汇总);
            this.tabPage1.Location = new System.Drawing.Point(4, 33);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1028, 166);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "售票汇总";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // Grid售票汇总
            // 
            this.Grid售票汇总.AllowUserToAddRows = false;
            this.Grid售票汇总.AllowUserToDeleteRows = false;
            this.Grid售票汇总.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.Grid售票汇总.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.Silver;
            this.Grid售票汇总.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.Grid售票汇总.ColumnHeadersHeight = 40;
            this.Grid售票汇总.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grid售票汇总.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col票类ID,
            this.Col票类,
            this.Col价格,
            this.Col购买数量,
            this.Col应收金额,
            this.Col实名购票2,
            this.Col优惠金额,
            this.Col实收金额,
            this.Col时段场次,
            this.Col需录证件数,
            this.Col添加证件,
            this.Col一票多人,
            this.Col场次id,
            this.Col移除});
            this.Grid售票汇总.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid售票汇总.EnableHeadersVisualStyles = false;
            this.Grid售票汇总.Location = new System.Drawing.Point(0, 0);
            this.Grid售票汇总.MultiSelect = false;
            this.Grid售票汇总.Name = "Grid售票汇总";
            this.Grid售票汇总.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid售票汇总.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.Grid售票汇总.RowHeadersWidth = 50;
            this.Grid售票汇总.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid售票汇总.RowTemplate.Height = 30;
            this.Grid售票汇总.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid售票汇总.Size = new System.Drawing.Size(1028, 166);
            this.Grid售票汇总.TabIndex = 77;
            this.Grid售票汇总.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridSelect_CellContentClick);
            this.Grid售票汇总.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridSelect_CellValueChanged);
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
            // Col购买数量
            // 
            this.Col购买数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col购买数量.DataPropertyName = "SFZID";
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.Khaki;
            this.Col购买数量.DefaultCellStyle = dataGridViewCellStyle17;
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
            // Col实名购票2
            // 
            this.Col实名购票2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col实名购票2.DataPropertyName = "实名购票";
            this.Col实名购票2.FalseValue = "0";
            this.Col实名购票2.HeaderText = "实名购票";
            this.Col实名购票2.Name = "Col实名购票2";
            this.Col实名购票2.ReadOnly = true;
            this.Col实名购票2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col实名购票2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col实名购票2.TrueValue = "1";
            this.Col实名购票2.Width = 107;
            // 
            // Col优惠金额
            // 
            this.Col优惠金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col优惠金额.DataPropertyName = "优惠金额";
            this.Col优惠金额.HeaderText = "优惠金额";
            this.Col优惠金额.Name = "Col优惠金额";
            this.Col优惠金额.ReadOnly = true;
            this.Col优惠金额.Visible = false;
            this.Col优惠金额.Width = 107;
            // 
            // Col实收金额
            // 
            this.Col实收金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col实收金额.DataPropertyName = "实收金额";
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.Khaki;
            this.Col实收金额.DefaultCellStyle = dataGridViewCellStyle18;
            this.Col实收金额.HeaderText = "实收金额";
            this.Col实收金额.Name = "Col实收金额";
            this.Col实收金额.ReadOnly = true;
            this.Col实收金额.Visible = false;
            this.Col实收金额.Width = 107;
            // 
            // Col时段场次
            // 
            this.Col时段场次.HeaderText = "售票时段";
            this.Col时段场次.Name = "Col时段场次";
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
            // Col添加证件
            // 
            this.Col添加证件.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col添加证件.HeaderText = "证件";
            this.Col添加证件.Image = ((System.Drawing.Image)(resources.GetObject("Col添加证件.Image")));
            this.Col添加证件.Name = "Col添加证件";
            this.Col添加证件.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col添加证件.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col添加证件.Text = null;
            this.Col添加证件.Width = 71;
            // 
            // Col一票多人
            // 
            this.Col一票多人.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col一票多人.FalseValue = "0";
            this.Col一票多人.HeaderText = "一票多人";
            this.Col一票多人.Name = "Col一票多人";
            this.Col一票多人.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col一票多人.TrueValue = "1";
            this.Col一票多人.Visible = false;
            this.Col一票多人.Width = 107;
            // 
            // Col场次id
            // 
            this.Col场次id.HeaderText = "场次id";
            this.Col场次id.Name = "Col场次id";
            this.Col场次id.Visible = false;
            // 
            // Col移除
            // 
            this.Col移除.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col移除.HeaderText = "移除";
            this.Col移除.Image = ((System.Drawing.Image)(resources.GetObject("Col移除.Image")));
            this.Col移除.Name = "Col移除";
            this.Col移除.ReadOnly = true;
            this.Col移除.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col移除.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col移除.Text = null;
            this.Col移除.Width = 71;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Grid证件);
            this.tabPage2.Location = new System.Drawing.Point(4, 33);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1028, 166);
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
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.Silver;
            this.Grid证件.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.Grid证件.ColumnHeadersHeight = 40;
            this.Grid证件.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grid证件.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colzj票类ID,
            this.Col折扣方案ID,
            this.Col人员ID,
            this.col证件票类,
            this.Col证件时段场次,
            this.Col证件规则,
            this.Col证件姓名,
            this.Col证件号码,
            this.Col门票序号,
            this.Col证件类型,
            this.Col证件时段场次id,
            this.Col已标注,
            this.Col移除证件});
            this.Grid证件.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid证件.EnableHeadersVisualStyles = false;
            this.Grid证件.Location = new System.Drawing.Point(0, 0);
            this.Grid证件.MultiSelect = false;
            this.Grid证件.Name = "Grid证件";
            this.Grid证件.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid证件.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.Grid证件.RowHeadersWidth = 50;
            this.Grid证件.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid证件.RowTemplate.Height = 30;
            this.Grid证件.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid证件.Size = new System.Drawing.Size(1028, 166);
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
            this.col证件票类.HeaderText = "票类";
            this.col证件票类.Name = "col证件票类";
            this.col证件票类.ReadOnly = true;
            this.col证件票类.Width = 71;
            // 
            // Col证件时段场次
            // 
            this.Col证件时段场次.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件时段场次.HeaderText = "售票时段";
            this.Col证件时段场次.Name = "Col证件时段场次";
            this.Col证件时段场次.Width = 107;
            // 
            // Col证件规则
            // 
            this.Col证件规则.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件规则.HeaderText = "证件规则";
            this.Col证件规则.Name = "Col证件规则";
            this.Col证件规则.Visible = false;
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
            // Col门票序号
            // 
            this.Col门票序号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col门票序号.HeaderText = "门票序号";
            this.Col门票序号.Name = "Col门票序号";
            this.Col门票序号.ReadOnly = true;
            this.Col门票序号.Width = 107;
            // 
            // Col证件类型
            // 
            this.Col证件类型.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件类型.HeaderText = "证件类型";
            this.Col证件类型.Name = "Col证件类型";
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
            this.Col已标注.Visible = false;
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
            // splitter3
            // 
            this.splitter3.BackColor = System.Drawing.Color.Silver;
            this.splitter3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter3.Location = new System.Drawing.Point(0, 384);
            this.splitter3.Margin = new System.Windows.Forms.Padding(4);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(1036, 5);
            this.splitter3.TabIndex = 104;
            this.splitter3.TabStop = false;
            this.splitter3.Tag = "0";
            // 
            // panel7
            // 
            this.panel7.AutoScroll = true;
            this.panel7.Controls.Add(this.edtpeople);
            this.panel7.Controls.Add(this.edtphone);
            this.panel7.Controls.Add(this.labelExtend2);
            this.panel7.Controls.Add(this.labelExtend3);
            this.panel7.Controls.Add(this.cbsocial);
            this.panel7.Controls.Add(this.labelExtend1);
            this.panel7.Controls.Add(this.EdtNeedPay);
            this.panel7.Controls.Add(this.labelExtend8);
            this.panel7.Controls.Add(this.textBoxExtend2);
            this.panel7.Controls.Add(this.EdtSaleCount);
            this.panel7.Controls.Add(this.textBoxExtend1);
            this.panel7.Controls.Add(this.labelExtend5);
            this.panel7.Controls.Add(this.labelExtend7);
            this.panel7.Controls.Add(this.labelExtend4);
            this.panel7.Controls.Add(this.labelExtend6);
            this.panel7.Controls.Add(this.EdtTicketCount);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 389);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1036, 78);
            this.panel7.TabIndex = 77;
            // 
            // edtpeople
            // 
            this.edtpeople.BackColor = System.Drawing.SystemColors.Window;
            this.edtpeople.Location = new System.Drawing.Point(565, 5);
            this.edtpeople.Margin = new System.Windows.Forms.Padding(4);
            this.edtpeople.Name = "edtpeople";
            this.edtpeople.Size = new System.Drawing.Size(87, 31);
            this.edtpeople.TabIndex = 154;
            this.edtpeople.TextLen = 0;
            // 
            // edtphone
            // 
            this.edtphone.BackColor = System.Drawing.SystemColors.Window;
            this.edtphone.Location = new System.Drawing.Point(725, 5);
            this.edtphone.Margin = new System.Windows.Forms.Padding(4);
            this.edtphone.Name = "edtphone";
            this.edtphone.Size = new System.Drawing.Size(130, 31);
            this.edtphone.TabIndex = 156;
            this.edtphone.TextLen = 0;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend2.Location = new System.Drawing.Point(501, 8);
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
            this.labelExtend3.Location = new System.Drawing.Point(661, 8);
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
            this.cbsocial.Location = new System.Drawing.Point(84, 3);
            this.cbsocial.Name = "cbsocial";
            this.cbsocial.Size = new System.Drawing.Size(414, 32);
            this.cbsocial.TabIndex = 152;
            this.cbsocial.TextUpdate += new System.EventHandler(this.cbsocial_TextUpdate);
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend1.Location = new System.Drawing.Point(-1, 6);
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
            this.EdtNeedPay.Location = new System.Drawing.Point(725, 39);
            this.EdtNeedPay.Margin = new System.Windows.Forms.Padding(4);
            this.EdtNeedPay.Name = "EdtNeedPay";
            this.EdtNeedPay.ReadOnly = true;
            this.EdtNeedPay.Size = new System.Drawing.Size(130, 31);
            this.EdtNeedPay.TabIndex = 73;
            this.EdtNeedPay.TextLen = 0;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend8.Location = new System.Drawing.Point(652, 42);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(66, 25);
            this.labelExtend8.TabIndex = 70;
            this.labelExtend8.Text = "总实收";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.Location = new System.Drawing.Point(411, 39);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.ReadOnly = true;
            this.textBoxExtend2.Size = new System.Drawing.Size(87, 31);
            this.textBoxExtend2.TabIndex = 68;
            this.textBoxExtend2.TextLen = 0;
            // 
            // EdtSaleCount
            // 
            this.EdtSaleCount.BackColor = System.Drawing.SystemColors.Window;
            this.EdtSaleCount.Location = new System.Drawing.Point(84, 39);
            this.EdtSaleCount.Margin = new System.Windows.Forms.Padding(4);
            this.EdtSaleCount.Name = "EdtSaleCount";
            this.EdtSaleCount.ReadOnly = true;
            this.EdtSaleCount.Size = new System.Drawing.Size(87, 31);
            this.EdtSaleCount.TabIndex = 69;
            this.EdtSaleCount.TextLen = 0;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Location = new System.Drawing.Point(564, 39);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.ReadOnly = true;
            this.textBoxExtend1.Size = new System.Drawing.Size(87, 31);
            this.textBoxExtend1.TabIndex = 74;
            this.textBoxExtend1.TextLen = 0;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend5.Location = new System.Drawing.Point(340, 42);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(64, 24);
            this.labelExtend5.TabIndex = 66;
            this.labelExtend5.Text = "总应收";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend7.Location = new System.Drawing.Point(173, 42);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(64, 24);
            this.labelExtend7.TabIndex = 72;
            this.labelExtend7.Text = "总张数";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend4.Location = new System.Drawing.Point(500, 42);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(64, 24);
            this.labelExtend4.TabIndex = 71;
            this.labelExtend4.Text = "总优惠";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend6.Location = new System.Drawing.Point(13, 42);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(64, 24);
            this.labelExtend6.TabIndex = 67;
            this.labelExtend6.Text = "总人次";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtTicketCount
            // 
            this.EdtTicketCount.BackColor = System.Drawing.SystemColors.Window;
            this.EdtTicketCount.Location = new System.Drawing.Point(246, 39);
            this.EdtTicketCount.Margin = new System.Windows.Forms.Padding(4);
            this.EdtTicketCount.Name = "EdtTicketCount";
            this.EdtTicketCount.ReadOnly = true;
            this.EdtTicketCount.Size = new System.Drawing.Size(87, 31);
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
            this.menuStrip1.Location = new System.Drawing.Point(0, 467);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1036, 35);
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
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.Color.Silver;
            this.splitter2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter2.Location = new System.Drawing.Point(220, 0);
            this.splitter2.Margin = new System.Windows.Forms.Padding(4);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(5, 502);
            this.splitter2.TabIndex = 71;
            this.splitter2.TabStop = false;
            this.splitter2.Tag = "0";
            this.splitter2.Visible = false;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage3);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControl3.Location = new System.Drawing.Point(0, 0);
            this.tabControl3.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(220, 502);
            this.tabControl3.TabIndex = 70;
            this.tabControl3.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tvOrganize);
            this.tabPage3.Location = new System.Drawing.Point(4, 33);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(212, 465);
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
            this.tvOrganize.Size = new System.Drawing.Size(212, 465);
            this.tvOrganize.TabIndex = 11;
            this.tvOrganize.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvOrganize_AfterSelect);
            // 
            // t_ReadCard
            // 
            this.t_ReadCard.Interval = 300;
            this.t_ReadCard.Tick += new System.EventHandler(this.t_ReadCard_Tick);
            // 
            // 打印销售小票ToolStripMenuItem
            // 
            this.打印销售小票ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.print;
            this.打印销售小票ToolStripMenuItem.Name = "打印销售小票ToolStripMenuItem";
            this.打印销售小票ToolStripMenuItem.Size = new System.Drawing.Size(160, 31);
            this.打印销售小票ToolStripMenuItem.Text = "打印销售小票";
            this.打印销售小票ToolStripMenuItem.Click += new System.EventHandler(this.打印销售小票ToolStripMenuItem_Click);
            // 
            // FrmSaleTicket_YuZhi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1261, 502);
            this.Controls.Add(this.panel4);
            this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(5, 7, 5, 7);
            this.Name = "FrmSaleTicket_YuZhi";
            this.Text = "预制散客售票";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmFitSaleCard_KeyDown);
            this.panel4.ResumeLayout(false);
            this.PnlPrint.ResumeLayout(false);
            this.PnlPrint.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridTicket)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid预制票号)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid录入汇总)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid售票汇总)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid证件)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
