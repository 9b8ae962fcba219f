using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.AutoSale_WinForm.自定义控件;
using DotNet.Business.OneCard;
using DotNet.WinForm.CommonModule.Utilities.UserControl;

namespace DotNet.WinForm
{
    /// <summary>
    /// Frm点餐选桌_POS
    /// 触摸屏餐饮收银 (POS): 同 Frm点餐选桌, 另有折扣、外带、餐桌结账、改价、菜品检索与锁屏
    /// </summary>
    public partial class Frm点餐选桌_POS
    {
        #region 数据
        /// <summary>
        /// 餐桌按钮
        /// </summary>
        private List<SelectTicket3> 餐桌Lst = new List<SelectTicket3>();

        /// <summary>
        /// 外带下单 (不选桌, 打包, 当场结账)
        /// </summary>
        private bool b外带下单 = false;

        /// <summary>
        /// 解锁后点菜品区时重画全屏一次
        /// </summary>
        private bool b刷新 = false;

        /// <summary>
        /// 已检索的菜品检索内容
        /// </summary>
        private string 最新的内容 = string.Empty;

        /// <summary>
        /// 云打印机 (tequip_ini equip_type 9)
        /// </summary>
        private DataTable DT_云打印机 = null;

        /// <summary>
        /// 已读的制餐门店
        /// </summary>
        private List<MerchantInfoEntity> 制餐门店 = new List<MerchantInfoEntity>();

        /// <summary>
        /// 菜品按钮 (换分类时隐藏后重用)
        /// </summary>
        private List<ButtonForPos> 菜品Lst = new List<ButtonForPos>();

        /// <summary>
        /// 菜品分类按钮
        /// </summary>
        private List<ButtonForPos3> 菜品分类Lst = new List<ButtonForPos3>();

        /// <summary>
        /// 打开时选中的菜品分类
        /// </summary>
        private ButtonForPos3 ButtonForPos3Sel = null;

        private int 菜品Margin = 4;
        private int 表格滚动前Top = 0;
        private int 表格滚动后Top = 0;
        private int 表格行高 = 45;
        private bool b表格点击 = false;

        /// <summary>
        /// 经交班退出 (网络检测不再重启)
        /// </summary>
        private bool bClose = false;

        /// <summary>
        /// 当前门店
        /// </summary>
        public MerchantInfoEntity 当前门店 = null;

        /// <summary>
        /// 结算小票的云打印机 (本门店 equip_type 9)
        /// </summary>
        public tequipiniEntity 结算打印设备 = null;

        /// <summary>
        /// 所选餐桌 (为空即未选桌)
        /// </summary>
        public CanYinTableEntity CanYinTableEntity = null;

        /// <summary>
        /// 顾客显示屏
        /// </summary>
        public Frm餐饮双屏显示 Frm双屏显示 = null;
        #endregion

        private System.ComponentModel.IContainer components = null;
        private Panel panelTop;
        private Label Edt门店名称;
        private LabelExtend labelExtend3;
        private LabelExtend labelExtend7;
        private PictureBox pictureBox3;
        private ButtonForPos ucButtonEx2;
        private Panel panelCart;
        private Label Edt餐桌;
        private CheckBox Chk打包;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Col序号;
        private DataGridViewTextBoxColumn Col商品;
        private DataGridViewTextBoxColumn Col规格;
        private DataGridViewTextBoxColumn Col单价;
        private DataGridViewTextBoxColumn Col数量;
        private DataGridViewTextBoxColumn Col小计;
        private DataGridViewTextBoxColumn Col商品ID;
        private DataGridViewTextBoxColumn Col规格ID;
        private DataGridViewTextBoxColumn Col制餐门店ID;
        private Panel panelSum;
        private Label Edt数量;
        private Label Edt金额;
        private Label Edt提示;
        private Label Edt打勾;
        private Label Edt打叉;
        private ButtonForPos buttonForPos6;
        private ButtonForPos buttonForPos7;
        private ButtonForPos buttonForPos9;
        private ButtonForPos buttonForPos13;
        private ButtonForPos buttonForPos4;
        private ButtonForPos buttonForPos16;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label l全部;
        private Label l空闲;
        private Label l在用;
        private Label L折扣;
        private TextBox Edt折扣;
        private ButtonForPos buttonForPos19;
        private ButtonForPos buttonForPos10;
        private ButtonForPos buttonForPos1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox6;
        private Panel panel20;
        private TextBox Edt商品码;
        private Button BtnOK;
        private TextBox textBox1;
        private CheckBox checkBox2;
        private Timer t_LoadData;
        private Panel p_大类底层;
        private Panel p_大类载体;
        private Panel p_商品底层;
        private FlowLayoutPanel p_商品;
        private Panel p_大类底层2;
        private Panel p_大类载体2;
        private Panel p_商品底层2;
        private FlowLayoutPanel p_商品2;
        private Timer timer1;
        private Timer timer2;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm点餐选桌_POS()
        {
            this.InitializeComponent();
        }

        private static ButtonForPos NewButton(string name, string text, Color color)
        {
            ButtonForPos button = new ButtonForPos();
            button.Name = name;
            button.MyText = text;
            button.BaseColor = color;
            button.IsGrass = false;
            button.Radius = 10;
            button.Size = new Size(84, 40);
            button.ZitiFont = new Font("宋体", 11F, FontStyle.Bold);
            button.TabStop = false;
            return button;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new Panel();
            this.Edt门店名称 = new Label();
            this.labelExtend3 = new LabelExtend();
            this.labelExtend7 = new LabelExtend();
            this.pictureBox3 = new PictureBox();
            this.ucButtonEx2 = NewButton("ucButtonEx2", "交班", Color.LightSalmon);
            this.panelCart = new Panel();
            this.Edt餐桌 = new Label();
            this.Chk打包 = new CheckBox();
            this.dataGridView1 = new DataGridView();
            this.Col序号 = new DataGridViewTextBoxColumn();
            this.Col商品 = new DataGridViewTextBoxColumn();
            this.Col规格 = new DataGridViewTextBoxColumn();
            this.Col单价 = new DataGridViewTextBoxColumn();
            this.Col数量 = new DataGridViewTextBoxColumn();
            this.Col小计 = new DataGridViewTextBoxColumn();
            this.Col商品ID = new DataGridViewTextBoxColumn();
            this.Col规格ID = new DataGridViewTextBoxColumn();
            this.Col制餐门店ID = new DataGridViewTextBoxColumn();
            this.panelSum = new Panel();
            this.Edt数量 = new Label();
            this.Edt金额 = new Label();
            this.Edt提示 = new Label();
            this.Edt打勾 = new Label();
            this.Edt打叉 = new Label();
            this.buttonForPos6 = NewButton("buttonForPos6", "结账+", Color.Orange);
            this.buttonForPos7 = NewButton("buttonForPos7", "删除", Color.AliceBlue);
            this.buttonForPos9 = NewButton("buttonForPos9", "清空", Color.AliceBlue);
            this.buttonForPos13 = NewButton("buttonForPos13", "数量", Color.AliceBlue);
            this.buttonForPos4 = NewButton("buttonForPos4", "查单", Color.AliceBlue);
            this.buttonForPos16 = NewButton("buttonForPos16", "选桌", Color.AliceBlue);
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.l全部 = new Label();
            this.l空闲 = new Label();
            this.l在用 = new Label();
            this.L折扣 = new Label();
            this.Edt折扣 = new TextBox();
            this.buttonForPos19 = NewButton("buttonForPos19", "结账", Color.Orange);
            this.buttonForPos10 = NewButton("buttonForPos10", "改价", Color.AliceBlue);
            this.buttonForPos1 = NewButton("buttonForPos1", "外带", Color.AliceBlue);
            this.pictureBox2 = new PictureBox();
            this.pictureBox6 = new PictureBox();
            this.panel20 = new Panel();
            this.Edt商品码 = new TextBox();
            this.BtnOK = new Button();
            this.textBox1 = new TextBox();
            this.checkBox2 = new CheckBox();
            this.t_LoadData = new Timer(this.components);
            this.p_大类底层 = new Panel();
            this.p_大类载体 = new Panel();
            this.p_商品底层 = new Panel();
            this.p_商品 = new FlowLayoutPanel();
            this.p_大类底层2 = new Panel();
            this.p_大类载体2 = new Panel();
            this.p_商品底层2 = new Panel();
            this.p_商品2 = new FlowLayoutPanel();
            this.timer1 = new Timer(this.components);
            this.timer2 = new Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)this.dataGridView1).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop: 门店、设备、时间、网络、查单、交班
            // 
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 44;
            this.panelTop.BackColor = Color.Teal;
            this.Edt门店名称.Name = "Edt门店名称";
            this.Edt门店名称.ForeColor = Color.White;
            this.Edt门店名称.Font = new Font("宋体", 14F, FontStyle.Bold);
            this.Edt门店名称.Location = new Point(8, 10);
            this.Edt门店名称.Size = new Size(220, 24);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.ForeColor = Color.White;
            this.labelExtend3.Location = new Point(236, 14);
            this.labelExtend3.Size = new Size(120, 20);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.ForeColor = Color.White;
            this.labelExtend7.Location = new Point(360, 14);
            this.labelExtend7.Size = new Size(160, 20);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.BackColor = Color.Khaki;
            this.pictureBox2.Location = new Point(544, 6);
            this.pictureBox2.Size = new Size(32, 32);
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.BackColor = Color.LightGray;
            this.pictureBox6.Location = new Point(712, 6);
            this.pictureBox6.Size = new Size(32, 32);
            this.pictureBox6.Click += new System.EventHandler(this.pictureBox6_Click);
            this.panelTop.Controls.Add(new Label { Text = "密码", ForeColor = Color.White, Location = new Point(760, 14), Size = new Size(40, 20) });
            this.Edt商品码.Name = "Edt商品码";
            this.Edt商品码.UseSystemPasswordChar = true;
            this.Edt商品码.Location = new Point(800, 10);
            this.Edt商品码.Size = new Size(110, 23);
            this.Edt商品码.KeyPress += new KeyPressEventHandler(this.Edt商品码_KeyPress);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Text = "解锁";
            this.BtnOK.Location = new Point(916, 8);
            this.BtnOK.Size = new Size(60, 28);
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.BackColor = Color.LightCyan;
            this.pictureBox3.Location = new Point(584, 6);
            this.pictureBox3.Size = new Size(32, 32);
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            this.ucButtonEx2.Location = new Point(624, 2);
            this.ucButtonEx2.Click += new System.EventHandler(this.ucButtonEx2_Click);
            this.panelTop.Controls.AddRange(new Control[] { this.Edt门店名称, this.labelExtend3, this.labelExtend7, this.pictureBox2, this.pictureBox3, this.ucButtonEx2, this.pictureBox6, this.Edt商品码, this.BtnOK });
            // 
            // panelCart: 餐桌、打包、购物车、合计与按钮
            // 
            this.panelCart.Dock = DockStyle.Right;
            this.panelCart.Width = 380;
            this.Edt餐桌.Name = "Edt餐桌";
            this.Edt餐桌.Dock = DockStyle.Top;
            this.Edt餐桌.Height = 30;
            this.Edt餐桌.Font = new Font("宋体", 14F, FontStyle.Bold);
            this.Edt餐桌.TextAlign = ContentAlignment.MiddleLeft;
            this.Chk打包.Name = "Chk打包";
            this.Chk打包.Text = "打包";
            this.Chk打包.Location = new Point(300, 4);
            this.Chk打包.Size = new Size(70, 24);
            this.Col序号.Name = "Col序号";
            this.Col序号.HeaderText = "序号";
            this.Col序号.Width = 40;
            this.Col商品.Name = "Col商品";
            this.Col商品.HeaderText = "菜品";
            this.Col商品.Width = 100;
            this.Col规格.Name = "Col规格";
            this.Col规格.HeaderText = "规格";
            this.Col规格.Width = 50;
            this.Col单价.Name = "Col单价";
            this.Col单价.HeaderText = "单价";
            this.Col单价.Width = 60;
            this.Col数量.Name = "Col数量";
            this.Col数量.HeaderText = "数量";
            this.Col数量.Width = 45;
            this.Col小计.Name = "Col小计";
            this.Col小计.HeaderText = "小计";
            this.Col小计.Width = 65;
            this.Col商品ID.Name = "Col商品ID";
            this.Col商品ID.Visible = false;
            this.Col规格ID.Name = "Col规格ID";
            this.Col规格ID.Visible = false;
            this.Col制餐门店ID.Name = "Col制餐门店ID";
            this.Col制餐门店ID.Visible = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.Col序号, this.Col商品, this.Col规格, this.Col单价, this.Col数量, this.Col小计, this.Col商品ID, this.Col规格ID, this.Col制餐门店ID });
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.RowTemplate.Height = 45;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.MouseDown += new MouseEventHandler(this.dataGridView1_MouseDown);
            this.dataGridView1.MouseMove += new MouseEventHandler(this.dataGridView1_MouseMove);
            this.dataGridView1.MouseUp += new MouseEventHandler(this.dataGridView1_MouseUp);
            this.panelSum.Dock = DockStyle.Bottom;
            this.panelSum.Height = 200;
            this.panelSum.Controls.Add(new Label { Text = "数量", Location = new Point(6, 8), Size = new Size(40, 22) });
            this.Edt数量.Name = "Edt数量";
            this.Edt数量.Location = new Point(48, 8);
            this.Edt数量.Size = new Size(60, 22);
            this.panelSum.Controls.Add(new Label { Text = "金额", Location = new Point(116, 8), Size = new Size(40, 22) });
            this.Edt金额.Name = "Edt金额";
            this.Edt金额.Font = new Font("宋体", 14F, FontStyle.Bold);
            this.Edt金额.ForeColor = Color.OrangeRed;
            this.Edt金额.Location = new Point(158, 4);
            this.Edt金额.Size = new Size(120, 26);
            this.Edt打勾.Name = "Edt打勾";
            this.Edt打勾.Text = "✔";
            this.Edt打勾.ForeColor = Color.Green;
            this.Edt打勾.Location = new Point(6, 36);
            this.Edt打勾.Size = new Size(24, 22);
            this.Edt打叉.Name = "Edt打叉";
            this.Edt打叉.Text = "✘";
            this.Edt打叉.ForeColor = Color.Red;
            this.Edt打叉.Location = new Point(30, 36);
            this.Edt打叉.Size = new Size(24, 22);
            this.Edt提示.Name = "Edt提示";
            this.Edt提示.Location = new Point(58, 36);
            this.Edt提示.Size = new Size(310, 22);
            this.buttonForPos6.Location = new Point(6, 62);
            this.buttonForPos6.Size = new Size(176, 44);
            this.buttonForPos6.Click += new System.EventHandler(this.buttonForPos6_Click);
            this.buttonForPos4.Location = new Point(190, 62);
            this.buttonForPos4.Click += new System.EventHandler(this.buttonForPos4_Click);
            this.buttonForPos16.Location = new Point(280, 62);
            this.buttonForPos16.Click += new System.EventHandler(this.buttonForPos16_Click_1);
            this.buttonForPos7.Location = new Point(6, 110);
            this.buttonForPos7.Click += new System.EventHandler(this.buttonForPos7_Click);
            this.buttonForPos9.Location = new Point(96, 110);
            this.buttonForPos9.Click += new System.EventHandler(this.buttonForPos9_Click);
            this.buttonForPos13.Location = new Point(186, 110);
            this.buttonForPos13.Click += new System.EventHandler(this.buttonForPos13_Click);
            this.L折扣.Name = "L折扣";
            this.L折扣.Text = "折扣";
            this.L折扣.Location = new Point(284, 8);
            this.L折扣.Size = new Size(36, 22);
            this.Edt折扣.Name = "Edt折扣";
            this.Edt折扣.Text = "10";
            this.Edt折扣.Location = new Point(322, 5);
            this.Edt折扣.Size = new Size(48, 23);
            this.Edt折扣.TextChanged += new System.EventHandler(this.Edt折扣_TextChanged);
            this.buttonForPos19.Location = new Point(276, 110);
            this.buttonForPos19.Click += new System.EventHandler(this.buttonForPos19_Click);
            this.buttonForPos10.Location = new Point(6, 154);
            this.buttonForPos10.Click += new System.EventHandler(this.buttonForPos10_Click);
            this.buttonForPos1.Location = new Point(96, 154);
            this.buttonForPos1.Click += new System.EventHandler(this.buttonForPos1_Click);
            this.panelSum.Controls.AddRange(new Control[] { this.Edt数量, this.Edt金额, this.Edt打勾, this.Edt打叉, this.Edt提示, this.buttonForPos6, this.buttonForPos4, this.buttonForPos16, this.buttonForPos7, this.buttonForPos9, this.buttonForPos13, this.L折扣, this.Edt折扣, this.buttonForPos19, this.buttonForPos10, this.buttonForPos1 });
            this.Edt餐桌.Controls.Add(this.Chk打包);
            this.panelCart.Controls.Add(this.dataGridView1);
            this.panelCart.Controls.Add(this.panelSum);
            this.panelCart.Controls.Add(this.Edt餐桌);
            // 
            // tabPage1: 餐桌 (左: 状态筛选, 右: 餐桌)
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "选桌";
            this.p_大类底层.Name = "p_大类底层";
            this.p_大类底层.Dock = DockStyle.Left;
            this.p_大类底层.Width = 100;
            this.p_大类载体.Name = "p_大类载体";
            this.p_大类载体.Location = new Point(0, 0);
            this.p_大类载体.Size = new Size(100, 150);
            this.l全部.Name = "l全部";
            this.l空闲.Name = "l空闲";
            this.l在用.Name = "l在用";
            this.l空闲.ForeColor = Color.DeepSkyBlue;
            this.l在用.ForeColor = Color.DarkOrange;
            foreach (Label label in new[] { this.l在用, this.l空闲, this.l全部 })
            {
                label.Dock = DockStyle.Top;
                label.Height = 44;
                label.Font = new Font("宋体", 12F, FontStyle.Bold);
                label.TextAlign = ContentAlignment.MiddleCenter;
                label.BorderStyle = BorderStyle.FixedSingle;
                label.Click += new System.EventHandler(this.餐桌状态选择);
                this.p_大类载体.Controls.Add(label);
            }
            this.p_大类底层.Controls.Add(this.p_大类载体);
            this.p_商品底层.Name = "p_商品底层";
            this.p_商品底层.Dock = DockStyle.Fill;
            this.p_商品底层.Click += new System.EventHandler(this.p_商品底层_Click);
            this.p_商品.Name = "p_商品";
            this.p_商品.Location = new Point(0, 0);
            this.p_商品.Size = new Size(540, 480);
            this.p_商品.Click += new System.EventHandler(this.p_商品_Click);
            this.p_商品底层.Controls.Add(this.p_商品);
            this.tabPage1.Controls.Add(this.p_商品底层);
            this.tabPage1.Controls.Add(this.p_大类底层);
            // 
            // tabPage2: 点菜 (左: 菜品分类, 右: 菜品)
            // 
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "点菜";
            this.p_大类底层2.Name = "p_大类底层2";
            this.p_大类底层2.Dock = DockStyle.Left;
            this.p_大类底层2.Width = 120;
            this.p_大类载体2.Name = "p_大类载体2";
            this.p_大类载体2.Location = new Point(0, 0);
            this.p_大类载体2.Size = new Size(120, 400);
            this.p_大类底层2.Controls.Add(this.p_大类载体2);
            this.p_商品底层2.Name = "p_商品底层2";
            this.p_商品底层2.Dock = DockStyle.Fill;
            this.p_商品2.Name = "p_商品2";
            this.p_商品2.Location = new Point(0, 0);
            this.p_商品2.Size = new Size(520, 480);
            this.p_商品底层2.Controls.Add(this.p_商品2);
            this.panel20.Name = "panel20";
            this.panel20.Dock = DockStyle.Top;
            this.panel20.Height = 30;
            this.panel20.Visible = false;
            this.panel20.BackColor = Color.Khaki;
            this.panel20.Controls.Add(new Label { Text = "外带 (打包, 当场结账)", Location = new Point(8, 6), Size = new Size(300, 20) });
            Panel panelSearch = new Panel { Dock = DockStyle.Top, Height = 30 };
            panelSearch.Controls.Add(new Label { Text = "检索", Location = new Point(8, 6), Size = new Size(40, 20) });
            this.textBox1.Name = "textBox1";
            this.textBox1.ImeMode = ImeMode.Disable;
            this.textBox1.Location = new Point(50, 3);
            this.textBox1.Size = new Size(180, 23);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Text = "中文";
            this.checkBox2.Location = new Point(240, 3);
            this.checkBox2.Size = new Size(70, 24);
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            panelSearch.Controls.Add(this.textBox1);
            panelSearch.Controls.Add(this.checkBox2);
            this.tabPage2.Controls.Add(this.p_商品底层2);
            this.tabPage2.Controls.Add(this.p_大类底层2);
            this.tabPage2.Controls.Add(panelSearch);
            this.tabPage2.Controls.Add(this.panel20);
            // 
            // tabControl1
            // 
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // timer1: 服务器时间; t_LoadData: 菜品检索
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.timer2.Interval = 10000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            this.t_LoadData.Interval = 500;
            this.t_LoadData.Tick += new System.EventHandler(this.t_LoadData_Tick);
            // 
            // Frm点餐选桌
            // 
            this.ClientSize = new Size(1024, 700);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelCart);
            this.Controls.Add(this.panelTop);
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.Frm门店零售_KeyDown);
            this.MouseWheel += new MouseEventHandler(this.panel1_MouseWheel);
            this.Name = "Frm点餐选桌_POS";
            this.Text = "点餐收银(POS)";
            ((System.ComponentModel.ISupportInitialize)this.dataGridView1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
