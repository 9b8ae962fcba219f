using System;
using System.Windows.Forms;
using DotNet.WinForm.CommonModule.Utilities.UserControl;

namespace DotNet.WinForm
{
    partial class FrmRptUseSaleCard
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.DateTimePicker Edt售票时间开始;
        private System.Windows.Forms.DateTimePicker Edt售票时间结束;
        private ComboBoxExtend Edt门票票类;
        private ComboBoxExtend Edt售票单位;
        private ComboBoxExtend Edt销售途径;
        private TextBoxExtend Edt票类名称;
        private System.Windows.Forms.CheckedListBox Edt售票人员;
        private ComboBoxExtend cbsite;
        private ComboBoxExtend cbusestate;
        private ButtonExtend btnSearch;
        private System.Windows.Forms.TabControl Grd;
        private System.Windows.Forms.TabPage tabPage2;
        private DevExpress.XtraGrid.GridControl Grd按票号明细;
        private System.Windows.Forms.TabPage tabPage12;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend1;
        private System.Windows.Forms.TabPage tabPage18;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend10;
        private System.Windows.Forms.TabPage tabPage4;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend2;
        private System.Windows.Forms.TabPage tabPage3;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend3;
        private System.Windows.Forms.TabPage tabPage6;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend4;
        private System.Windows.Forms.TabPage tabPage7;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend5;
        private System.Windows.Forms.TabPage tabPage8;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend6;
        private System.Windows.Forms.TabPage tabPage9;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend7;
        private System.Windows.Forms.TabPage tabPage23;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private System.Windows.Forms.TabPage tabPage10;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend8;
        private System.Windows.Forms.TabPage tabPage11;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend9;
        private System.Windows.Forms.TabPage tabPage1;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend11;
        private System.Windows.Forms.TabPage tabPage13;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend12;
        private System.Windows.Forms.TabPage tabPage14;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend13;
        private System.Windows.Forms.TabPage tabPage15;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend14;
        private System.Windows.Forms.TabPage tabPage16;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend15;
        private System.Windows.Forms.TabPage Tab按票类_收款方式;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend16;
        private System.Windows.Forms.TabPage tabPage5;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend17;
        private System.Windows.Forms.TabPage tabPage17;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend18;
        private System.Windows.Forms.TabPage tabPage19;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend19;
        private System.Windows.Forms.TabPage tabPage20;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend20;
        private System.Windows.Forms.TabPage tabPage21;
        private DevExpress.XtraGrid.GridControl dataGridViewExtend21;
        private System.Windows.Forms.TabPage tabPage22;
        private DevExpress.XtraGrid.GridControl gridControl1;

        public FrmRptUseSaleCard()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 下拉框取值, 时间默认为今天
        /// </summary>
        public override void FormOnLoad()
        {
            ComboBoxSelect.GetSaleType(this.UserInfo, this.Edt销售途径);
            ComboBoxSelect.GetCardType(this.UserInfo, this.Edt门票票类, "");
            ComboBoxSelect.GetSocialNo(this.UserInfo, this.Edt售票单位);
            ComboBoxSelect.GetUser(this.UserInfo, this.Edt售票人员);
            ComboBoxSelect.Get门店站点(this.UserInfo, this.cbsite, "");
            this.cbusestate.Items.AddRange(new object[] { "全部", "已检", "未检" });
            this.cbusestate.SelectedIndex = 0;
            this.Edt售票时间结束.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
            this.Edt售票时间开始.Value = DateTime.Now.Date;
        }

        /// <summary>
        /// 查询: 所选视图的语句, 结果放进该页的表格
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataTable dataTable = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, this.MakeUpSQL(""));
                ((DevExpress.XtraGrid.GridControl)this.Grd.SelectedTab.Controls[0]).DataSource = dataTable;
            }
            catch (Exception ex)
            {
                this.ListBoxAdd(ex.Message, true);
            }
        }

        /// <summary>
        /// 上方条件与按钮, 左侧视图按钮, 其余为各视图页 (每页一个表格)
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel23 = new System.Windows.Forms.Panel();
            this.Edt售票时间开始 = new System.Windows.Forms.DateTimePicker();
            this.Edt售票时间结束 = new System.Windows.Forms.DateTimePicker();
            this.Edt门票票类 = new ComboBoxExtend();
            this.Edt售票单位 = new ComboBoxExtend();
            this.Edt销售途径 = new ComboBoxExtend();
            this.Edt票类名称 = new TextBoxExtend();
            this.Edt售票人员 = new System.Windows.Forms.CheckedListBox();
            this.cbsite = new ComboBoxExtend();
            this.cbusestate = new ComboBoxExtend();
            this.btnSearch = new ButtonExtend();
            this.Grd = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Grd按票号明细 = new DevExpress.XtraGrid.GridControl();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend1 = new DevExpress.XtraGrid.GridControl();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend10 = new DevExpress.XtraGrid.GridControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend2 = new DevExpress.XtraGrid.GridControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend3 = new DevExpress.XtraGrid.GridControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend4 = new DevExpress.XtraGrid.GridControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend5 = new DevExpress.XtraGrid.GridControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend6 = new DevExpress.XtraGrid.GridControl();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend7 = new DevExpress.XtraGrid.GridControl();
            this.tabPage23 = new System.Windows.Forms.TabPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend8 = new DevExpress.XtraGrid.GridControl();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend9 = new DevExpress.XtraGrid.GridControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend11 = new DevExpress.XtraGrid.GridControl();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend12 = new DevExpress.XtraGrid.GridControl();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend13 = new DevExpress.XtraGrid.GridControl();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend14 = new DevExpress.XtraGrid.GridControl();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend15 = new DevExpress.XtraGrid.GridControl();
            this.Tab按票类_收款方式 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend16 = new DevExpress.XtraGrid.GridControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend17 = new DevExpress.XtraGrid.GridControl();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend18 = new DevExpress.XtraGrid.GridControl();
            this.tabPage19 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend19 = new DevExpress.XtraGrid.GridControl();
            this.tabPage20 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend20 = new DevExpress.XtraGrid.GridControl();
            this.tabPage21 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend21 = new DevExpress.XtraGrid.GridControl();
            this.tabPage22 = new System.Windows.Forms.TabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.panel23.Dock = DockStyle.Top;
            this.panel23.Height = 120;
            this.panel23.Name = "panel23";
            this.panel23.Controls.Add(new LabelExtend { Text = "开始时间", Location = new System.Drawing.Point(10, 14), AutoSize = true });
            this.Edt售票时间开始.Location = new System.Drawing.Point(100, 10);
            this.Edt售票时间开始.Size = new System.Drawing.Size(170, 28);
            this.Edt售票时间开始.Name = "Edt售票时间开始";
            this.panel23.Controls.Add(this.Edt售票时间开始);
            this.panel23.Controls.Add(new LabelExtend { Text = "结束时间", Location = new System.Drawing.Point(290, 14), AutoSize = true });
            this.Edt售票时间结束.Location = new System.Drawing.Point(380, 10);
            this.Edt售票时间结束.Size = new System.Drawing.Size(170, 28);
            this.Edt售票时间结束.Name = "Edt售票时间结束";
            this.panel23.Controls.Add(this.Edt售票时间结束);
            this.panel23.Controls.Add(new LabelExtend { Text = "票类", Location = new System.Drawing.Point(570, 14), AutoSize = true });
            this.Edt门票票类.Location = new System.Drawing.Point(660, 10);
            this.Edt门票票类.Size = new System.Drawing.Size(170, 28);
            this.Edt门票票类.Name = "Edt门票票类";
            this.panel23.Controls.Add(this.Edt门票票类);
            this.panel23.Controls.Add(new LabelExtend { Text = "售票单位", Location = new System.Drawing.Point(850, 14), AutoSize = true });
            this.Edt售票单位.Location = new System.Drawing.Point(940, 10);
            this.Edt售票单位.Size = new System.Drawing.Size(170, 28);
            this.Edt售票单位.Name = "Edt售票单位";
            this.panel23.Controls.Add(this.Edt售票单位);
            this.panel23.Controls.Add(new LabelExtend { Text = "售票渠道", Location = new System.Drawing.Point(10, 54), AutoSize = true });
            this.Edt销售途径.Location = new System.Drawing.Point(100, 50);
            this.Edt销售途径.Size = new System.Drawing.Size(170, 28);
            this.Edt销售途径.Name = "Edt销售途径";
            this.panel23.Controls.Add(this.Edt销售途径);
            this.panel23.Controls.Add(new LabelExtend { Text = "票类名称", Location = new System.Drawing.Point(290, 54), AutoSize = true });
            this.Edt票类名称.Location = new System.Drawing.Point(380, 50);
            this.Edt票类名称.Size = new System.Drawing.Size(170, 28);
            this.Edt票类名称.Name = "Edt票类名称";
            this.panel23.Controls.Add(this.Edt票类名称);
            this.panel23.Controls.Add(new LabelExtend { Text = "门店", Location = new System.Drawing.Point(570, 54), AutoSize = true });
            this.cbsite.Location = new System.Drawing.Point(660, 50);
            this.cbsite.Size = new System.Drawing.Size(170, 28);
            this.cbsite.Name = "cbsite";
            this.panel23.Controls.Add(this.cbsite);
            this.panel23.Controls.Add(new LabelExtend { Text = "检票状态", Location = new System.Drawing.Point(850, 54), AutoSize = true });
            this.cbusestate.Location = new System.Drawing.Point(940, 50);
            this.cbusestate.Size = new System.Drawing.Size(170, 28);
            this.cbusestate.Name = "cbusestate";
            this.panel23.Controls.Add(this.cbusestate);
            this.Edt售票时间开始.Format = DateTimePickerFormat.Custom;
            this.Edt售票时间开始.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.Edt售票时间结束.Format = DateTimePickerFormat.Custom;
            this.Edt售票时间结束.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.Edt售票人员.CheckOnClick = true;
            this.Edt售票人员.Location = new System.Drawing.Point(1130, 8);
            this.Edt售票人员.Size = new System.Drawing.Size(160, 104);
            this.Edt售票人员.Name = "Edt售票人员";
            this.panel23.Controls.Add(this.Edt售票人员);
            this.btnSearch.Text = "查询";
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Location = new System.Drawing.Point(1300, 8);
            this.btnSearch.Size = new System.Drawing.Size(90, 40);
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.panel23.Controls.Add(this.btnSearch);
            this.Grd.Dock = DockStyle.Fill;
            this.Grd.Name = "Grd";
            this.tabPage2.Text = "按售票明细";
            this.tabPage2.Name = "tabPage2";
            this.Grd按票号明细.Dock = DockStyle.Fill;
            this.Grd按票号明细.Name = "Grd按票号明细";
            this.Grd按票号明细.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage2.Controls.Add(this.Grd按票号明细);
            this.Grd.TabPages.Add(this.tabPage2);
            this.tabPage12.Text = "按退票明细";
            this.tabPage12.Name = "tabPage12";
            this.dataGridViewExtend1.Dock = DockStyle.Fill;
            this.dataGridViewExtend1.Name = "dataGridViewExtend1";
            this.dataGridViewExtend1.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage12.Controls.Add(this.dataGridViewExtend1);
            this.Grd.TabPages.Add(this.tabPage12);
            this.tabPage18.Text = "按票类";
            this.tabPage18.Name = "tabPage18";
            this.dataGridViewExtend10.Dock = DockStyle.Fill;
            this.dataGridViewExtend10.Name = "dataGridViewExtend10";
            this.dataGridViewExtend10.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage18.Controls.Add(this.dataGridViewExtend10);
            this.Grd.TabPages.Add(this.tabPage18);
            this.tabPage4.Text = "按售票员";
            this.tabPage4.Name = "tabPage4";
            this.dataGridViewExtend2.Dock = DockStyle.Fill;
            this.dataGridViewExtend2.Name = "dataGridViewExtend2";
            this.dataGridViewExtend2.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage4.Controls.Add(this.dataGridViewExtend2);
            this.Grd.TabPages.Add(this.tabPage4);
            this.tabPage3.Text = "按售票员+票类";
            this.tabPage3.Name = "tabPage3";
            this.dataGridViewExtend3.Dock = DockStyle.Fill;
            this.dataGridViewExtend3.Name = "dataGridViewExtend3";
            this.dataGridViewExtend3.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage3.Controls.Add(this.dataGridViewExtend3);
            this.Grd.TabPages.Add(this.tabPage3);
            this.tabPage6.Text = "按售票渠道";
            this.tabPage6.Name = "tabPage6";
            this.dataGridViewExtend4.Dock = DockStyle.Fill;
            this.dataGridViewExtend4.Name = "dataGridViewExtend4";
            this.dataGridViewExtend4.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage6.Controls.Add(this.dataGridViewExtend4);
            this.Grd.TabPages.Add(this.tabPage6);
            this.tabPage7.Text = "按售票渠道+票类";
            this.tabPage7.Name = "tabPage7";
            this.dataGridViewExtend5.Dock = DockStyle.Fill;
            this.dataGridViewExtend5.Name = "dataGridViewExtend5";
            this.dataGridViewExtend5.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage7.Controls.Add(this.dataGridViewExtend5);
            this.Grd.TabPages.Add(this.tabPage7);
            this.tabPage8.Text = "按售票单位";
            this.tabPage8.Name = "tabPage8";
            this.dataGridViewExtend6.Dock = DockStyle.Fill;
            this.dataGridViewExtend6.Name = "dataGridViewExtend6";
            this.dataGridViewExtend6.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage8.Controls.Add(this.dataGridViewExtend6);
            this.Grd.TabPages.Add(this.tabPage8);
            this.tabPage9.Text = "按售票单位+票类";
            this.tabPage9.Name = "tabPage9";
            this.dataGridViewExtend7.Dock = DockStyle.Fill;
            this.dataGridViewExtend7.Name = "dataGridViewExtend7";
            this.dataGridViewExtend7.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage9.Controls.Add(this.dataGridViewExtend7);
            this.Grd.TabPages.Add(this.tabPage9);
            this.tabPage23.Text = "按游玩日期+售票单位";
            this.tabPage23.Name = "tabPage23";
            this.gridControl2.Dock = DockStyle.Fill;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage23.Controls.Add(this.gridControl2);
            this.Grd.TabPages.Add(this.tabPage23);
            this.tabPage10.Text = "按售票渠道+售票单位";
            this.tabPage10.Name = "tabPage10";
            this.dataGridViewExtend8.Dock = DockStyle.Fill;
            this.dataGridViewExtend8.Name = "dataGridViewExtend8";
            this.dataGridViewExtend8.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage10.Controls.Add(this.dataGridViewExtend8);
            this.Grd.TabPages.Add(this.tabPage10);
            this.tabPage11.Text = "按售票渠道+售票单位+票类";
            this.tabPage11.Name = "tabPage11";
            this.dataGridViewExtend9.Dock = DockStyle.Fill;
            this.dataGridViewExtend9.Name = "dataGridViewExtend9";
            this.dataGridViewExtend9.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage11.Controls.Add(this.dataGridViewExtend9);
            this.Grd.TabPages.Add(this.tabPage11);
            this.tabPage1.Text = "按收款明细";
            this.tabPage1.Name = "tabPage1";
            this.dataGridViewExtend11.Dock = DockStyle.Fill;
            this.dataGridViewExtend11.Name = "dataGridViewExtend11";
            this.dataGridViewExtend11.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage1.Controls.Add(this.dataGridViewExtend11);
            this.Grd.TabPages.Add(this.tabPage1);
            this.tabPage13.Text = "按收款方式";
            this.tabPage13.Name = "tabPage13";
            this.dataGridViewExtend12.Dock = DockStyle.Fill;
            this.dataGridViewExtend12.Name = "dataGridViewExtend12";
            this.dataGridViewExtend12.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage13.Controls.Add(this.dataGridViewExtend12);
            this.Grd.TabPages.Add(this.tabPage13);
            this.tabPage14.Text = "按票类+收款方式";
            this.tabPage14.Name = "tabPage14";
            this.dataGridViewExtend13.Dock = DockStyle.Fill;
            this.dataGridViewExtend13.Name = "dataGridViewExtend13";
            this.dataGridViewExtend13.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage14.Controls.Add(this.dataGridViewExtend13);
            this.Grd.TabPages.Add(this.tabPage14);
            this.tabPage15.Text = "按售票单位+收款方式";
            this.tabPage15.Name = "tabPage15";
            this.dataGridViewExtend14.Dock = DockStyle.Fill;
            this.dataGridViewExtend14.Name = "dataGridViewExtend14";
            this.dataGridViewExtend14.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage15.Controls.Add(this.dataGridViewExtend14);
            this.Grd.TabPages.Add(this.tabPage15);
            this.tabPage16.Text = "按售票单位+票类+收款方式";
            this.tabPage16.Name = "tabPage16";
            this.dataGridViewExtend15.Dock = DockStyle.Fill;
            this.dataGridViewExtend15.Name = "dataGridViewExtend15";
            this.dataGridViewExtend15.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage16.Controls.Add(this.dataGridViewExtend15);
            this.Grd.TabPages.Add(this.tabPage16);
            this.Tab按票类_收款方式.Text = "按售票渠道+收款方式";
            this.Tab按票类_收款方式.Name = "Tab按票类_收款方式";
            this.dataGridViewExtend16.Dock = DockStyle.Fill;
            this.dataGridViewExtend16.Name = "dataGridViewExtend16";
            this.dataGridViewExtend16.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Tab按票类_收款方式.Controls.Add(this.dataGridViewExtend16);
            this.Grd.TabPages.Add(this.Tab按票类_收款方式);
            this.tabPage5.Text = "按售票渠道+票类+收款方式";
            this.tabPage5.Name = "tabPage5";
            this.dataGridViewExtend17.Dock = DockStyle.Fill;
            this.dataGridViewExtend17.Name = "dataGridViewExtend17";
            this.dataGridViewExtend17.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage5.Controls.Add(this.dataGridViewExtend17);
            this.Grd.TabPages.Add(this.tabPage5);
            this.tabPage17.Text = "按售票渠道+售票单位+收款方式";
            this.tabPage17.Name = "tabPage17";
            this.dataGridViewExtend18.Dock = DockStyle.Fill;
            this.dataGridViewExtend18.Name = "dataGridViewExtend18";
            this.dataGridViewExtend18.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage17.Controls.Add(this.dataGridViewExtend18);
            this.Grd.TabPages.Add(this.tabPage17);
            this.tabPage19.Text = "按售票渠道+售票单位+票类+收款方式";
            this.tabPage19.Name = "tabPage19";
            this.dataGridViewExtend19.Dock = DockStyle.Fill;
            this.dataGridViewExtend19.Name = "dataGridViewExtend19";
            this.dataGridViewExtend19.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage19.Controls.Add(this.dataGridViewExtend19);
            this.Grd.TabPages.Add(this.tabPage19);
            this.tabPage20.Text = "按日期+售票渠道+售票单位+票类+收款方式";
            this.tabPage20.Name = "tabPage20";
            this.dataGridViewExtend20.Dock = DockStyle.Fill;
            this.dataGridViewExtend20.Name = "dataGridViewExtend20";
            this.dataGridViewExtend20.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage20.Controls.Add(this.dataGridViewExtend20);
            this.Grd.TabPages.Add(this.tabPage20);
            this.tabPage21.Text = "按售票员+票类+收款方式";
            this.tabPage21.Name = "tabPage21";
            this.dataGridViewExtend21.Dock = DockStyle.Fill;
            this.dataGridViewExtend21.Name = "dataGridViewExtend21";
            this.dataGridViewExtend21.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage21.Controls.Add(this.dataGridViewExtend21);
            this.Grd.TabPages.Add(this.tabPage21);
            this.tabPage22.Text = "按售票员+收款方式";
            this.tabPage22.Name = "tabPage22";
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.MainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage22.Controls.Add(this.gridControl1);
            this.Grd.TabPages.Add(this.tabPage22);
            this.Controls.Add(this.Grd);
            this.Controls.Add(this.panel23);
            this.ClientSize = new System.Drawing.Size(1438, 706);
            this.Name = "FrmRptUseSaleCard";
            this.Text = "按游玩日期售票统计";
        }
    }
}
