using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    public partial class FrmSystemInfo
    {
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.textBoxExtend14 = new DotNet.WinForm.TextBoxExtend();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.labelExtend54 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.labelExtend53 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.buttonExtend26 = new DotNet.WinForm.ButtonExtend();
            this.panel6 = new System.Windows.Forms.Panel();
            this.labelExtend51 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.buttonExtend25 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend24 = new DotNet.WinForm.ButtonExtend();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelExtend50 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelExtend52 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.labelExtend82 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.labelExtend81 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.dateTimePicker6 = new System.Windows.Forms.DateTimePicker();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.labelExtend46 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.labelExtend48 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend47 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Edt支持订单提前取票 = new DotNet.WinForm.CheckBoxExtend();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.checkBoxExtend1 = new DotNet.WinForm.CheckBoxExtend();
            this.checkBoxExtend4 = new DotNet.WinForm.CheckBoxExtend();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.labelExtend29 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.checkBoxExtend2 = new DotNet.WinForm.CheckBoxExtend();
            this.buttonExtend11 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend12 = new DotNet.WinForm.ButtonExtend();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.labelExtend21 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.labelExtend22 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.labelExtend23 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.labelExtend24 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend20 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend19 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.edthttp2 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend75 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.edttcp2 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend76 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.edtserverip2 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend77 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend36 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend72 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend37 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend73 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.txtMeLuxPort = new DotNet.WinForm.TextBoxExtend();
            this.txthandserverUrl = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend55 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend49 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtHttp地址 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend13 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend13 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend10 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.labelExtend79 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.radioButton5 = new DotNet.WinForm.CheckBoxExtend();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.EdtDefaultMobilePay = new DotNet.WinForm.CheckBoxExtend();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.textBoxExtend15 = new DotNet.WinForm.TextBoxExtend();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.labelExtend26 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.EdtPayMultiType = new DotNet.WinForm.CheckBoxExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.labelExtend80 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.labelExtend78 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.labelExtend28 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.checkBoxExtend3 = new DotNet.WinForm.CheckBoxExtend();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.labelExtend27 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.buttonExtend42 = new DotNet.WinForm.ButtonExtend();
            this.labelExtend74 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend39 = new DotNet.WinForm.TextBoxExtend();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.buttonExtend18 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend15 = new DotNet.WinForm.ButtonExtend();
            this.labelExtend25 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EDt1111 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend18 = new DotNet.WinForm.TextBoxExtend();
            this.buttonExtend13 = new DotNet.WinForm.ButtonExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend17 = new DotNet.WinForm.TextBoxExtend();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.labelExtend18 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.buttonExtend4 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend1 = new DotNet.WinForm.ButtonExtend();
            this.labelExtend11 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend6 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend5 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend2 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend4 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.buttonExtend3 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend14 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend2 = new DotNet.WinForm.ButtonExtend();
            this.textBoxExtend3 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend1 = new DotNet.WinForm.TextBoxExtend();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.textBoxExtend8 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend12 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend7 = new DotNet.WinForm.TextBoxExtend();
            this.buttonExtend9 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend10 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend8 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend5 = new DotNet.WinForm.ButtonExtend();
            this.labelExtend14 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend9 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend15 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend17 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.buttonExtend6 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend7 = new DotNet.WinForm.ButtonExtend();
            this.textBoxExtend11 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend12 = new DotNet.WinForm.TextBoxExtend();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelExtend35 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend34 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend23 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend21 = new DotNet.WinForm.TextBoxExtend();
            this.buttonExtend17 = new DotNet.WinForm.ButtonExtend();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.labelExtend33 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.buttonExtend16 = new DotNet.WinForm.ButtonExtend();
            this.labelExtend30 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend32 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend31 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend16 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend22 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend20 = new DotNet.WinForm.TextBoxExtend();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.seatDesign1 = new DotNet.WinForm.SeatDesign();
            this.textBoxExtend26 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend25 = new DotNet.WinForm.TextBoxExtend();
            this.buttonExtend20 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend19 = new DotNet.WinForm.ButtonExtend();
            this.labelExtend36 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend24 = new DotNet.WinForm.TextBoxExtend();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.labelExtend45 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend35 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend40 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend30 = new DotNet.WinForm.TextBoxExtend();
            this.buttonExtend23 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend22 = new DotNet.WinForm.ButtonExtend();
            this.labelExtend44 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend43 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend34 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend33 = new DotNet.WinForm.TextBoxExtend();
            this.buttonExtend21 = new DotNet.WinForm.ButtonExtend();
            this.labelExtend39 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend42 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend41 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend38 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend37 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend29 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend32 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend31 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend28 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend27 = new DotNet.WinForm.TextBoxExtend();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.buttonExtend49 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend48 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend47 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend46 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend45 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend44 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend43 = new DotNet.WinForm.ButtonExtend();
            this.textBoxExtend38 = new DotNet.WinForm.TextBoxExtend();
            this.textBoxExtend49 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend71 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Chk只查本机 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend56 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.dateTimePicker5 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend57 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.buttonExtend27 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend28 = new DotNet.WinForm.ButtonExtend();
            this.EdtOperateID = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend58 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.buttonExtend29 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend30 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend31 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend32 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend33 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend34 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend35 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend36 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend37 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend38 = new DotNet.WinForm.ButtonExtend();
            this.buttonExtend39 = new DotNet.WinForm.ButtonExtend();
            this.EdtToken = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend59 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.buttonExtend40 = new DotNet.WinForm.ButtonExtend();
            this.textBoxExtend19 = new DotNet.WinForm.TextBoxExtend();
            this.Edt支付金额 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend60 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt支付方式 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend61 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt设备编号 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend62 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt账号密码 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend63 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt商品单 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend64 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt付款码 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend65 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt票类ID2 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend66 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt票类ID1 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend67 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt购票总数 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend68 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt用户账号 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend69 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend16 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend70 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.buttonExtend41 = new DotNet.WinForm.ButtonExtend();
            this.textBoxExtend50 = new DotNet.WinForm.TextBoxExtend();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSave = new DotNet.WinForm.ButtonExtend();
            this.btnCancel = new DotNet.WinForm.ButtonExtend();
            this.ckrefundanlysale = new DotNet.WinForm.CheckBoxExtend();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxExtend14
            // 
            this.textBoxExtend14.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxExtend14.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend14.Location = new System.Drawing.Point(3, 23);
            this.textBoxExtend14.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend14.Multiline = true;
            this.textBoxExtend14.Name = "textBoxExtend14";
            this.textBoxExtend14.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxExtend14.Size = new System.Drawing.Size(1289, 94);
            this.textBoxExtend14.TabIndex = 78;
            this.textBoxExtend14.TextLen = 0;
            this.toolTip1.SetToolTip(this.textBoxExtend14, "双击进行编辑");
            this.textBoxExtend14.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxExtend14_MouseDoubleClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1336, 774);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.groupBox21);
            this.tabPage1.Controls.Add(this.groupBox20);
            this.tabPage1.Controls.Add(this.groupBox18);
            this.tabPage1.Controls.Add(this.groupBox16);
            this.tabPage1.Controls.Add(this.groupBox7);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox17);
            this.tabPage1.Controls.Add(this.groupBox15);
            this.tabPage1.Controls.Add(this.groupBox14);
            this.tabPage1.Controls.Add(this.groupBox13);
            this.tabPage1.Controls.Add(this.groupBox12);
            this.tabPage1.Controls.Add(this.groupBox10);
            this.tabPage1.Controls.Add(this.groupBox11);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(5);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(5);
            this.tabPage1.Size = new System.Drawing.Size(1328, 741);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "参数配置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.checkBox4);
            this.groupBox21.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox21.Location = new System.Drawing.Point(5, 1346);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(1301, 68);
            this.groupBox21.TabIndex = 85;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "库存控制";
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(11, 34);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(222, 24);
            this.checkBox4.TabIndex = 0;
            this.checkBox4.Text = "已售IC卡需要回库后才可销售";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.checkBox2);
            this.groupBox20.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox20.Location = new System.Drawing.Point(5, 1278);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(1301, 68);
            this.groupBox20.TabIndex = 84;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "第三方功能开启";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(11, 34);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(178, 24);
            this.checkBox2.TabIndex = 0;
            this.checkBox2.Text = "启用全域通行程单匹配";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.checkBox3);
            this.groupBox18.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox18.Location = new System.Drawing.Point(5, 1210);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(1301, 68);
            this.groupBox18.TabIndex = 83;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "本地设备参数配置";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(11, 34);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(417, 24);
            this.checkBox3.TabIndex = 0;
            this.checkBox3.Text = "配置电脑日期格式为长时间格式(如:2021-01-01 10:10:10)";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.textBox11);
            this.groupBox16.Controls.Add(this.labelExtend54);
            this.groupBox16.Controls.Add(this.textBox10);
            this.groupBox16.Controls.Add(this.labelExtend53);
            this.groupBox16.Controls.Add(this.buttonExtend26);
            this.groupBox16.Controls.Add(this.panel6);
            this.groupBox16.Controls.Add(this.labelExtend51);
            this.groupBox16.Controls.Add(this.buttonExtend25);
            this.groupBox16.Controls.Add(this.buttonExtend24);
            this.groupBox16.Controls.Add(this.panel5);
            this.groupBox16.Controls.Add(this.labelExtend50);
            this.groupBox16.Controls.Add(this.panel4);
            this.groupBox16.Controls.Add(this.labelExtend52);
            this.groupBox16.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox16.Location = new System.Drawing.Point(5, 1143);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(1301, 67);
            this.groupBox16.TabIndex = 46;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "坐席基础信息配置";
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(973, 27);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(47, 27);
            this.textBox11.TabIndex = 44;
            // 
            // labelExtend54
            // 
            this.labelExtend54.AutoSize = true;
            this.labelExtend54.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend54.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend54.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend54.Location = new System.Drawing.Point(876, 30);
            this.labelExtend54.Name = "labelExtend54";
            this.labelExtend54.Size = new System.Drawing.Size(97, 20);
            this.labelExtend54.TabIndex = 43;
            this.labelExtend54.Text = "文字大小(20)";
            this.labelExtend54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(797, 28);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(47, 27);
            this.textBox10.TabIndex = 42;
            // 
            // labelExtend53
            // 
            this.labelExtend53.AutoSize = true;
            this.labelExtend53.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend53.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend53.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend53.Location = new System.Drawing.Point(700, 31);
            this.labelExtend53.Name = "labelExtend53";
            this.labelExtend53.Size = new System.Drawing.Size(97, 20);
            this.labelExtend53.TabIndex = 41;
            this.labelExtend53.Text = "坐席大小(60)";
            this.labelExtend53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonExtend26
            // 
            this.buttonExtend26.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend26.FlatAppearance.BorderSize = 2;
            this.buttonExtend26.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend26.Location = new System.Drawing.Point(605, 27);
            this.buttonExtend26.Name = "buttonExtend26";
            this.buttonExtend26.Size = new System.Drawing.Size(64, 35);
            this.buttonExtend26.TabIndex = 40;
            this.buttonExtend26.Text = "更改";
            this.buttonExtend26.UseVisualStyleBackColor = true;
            this.buttonExtend26.Click += new System.EventHandler(this.buttonExtend26_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Location = new System.Drawing.Point(570, 29);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(30, 30);
            this.panel6.TabIndex = 39;
            // 
            // labelExtend51
            // 
            this.labelExtend51.AutoSize = true;
            this.labelExtend51.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend51.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend51.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend51.Location = new System.Drawing.Point(471, 32);
            this.labelExtend51.Name = "labelExtend51";
            this.labelExtend51.Size = new System.Drawing.Size(99, 20);
            this.labelExtend51.TabIndex = 38;
            this.labelExtend51.Text = "无效坐席颜色";
            this.labelExtend51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonExtend25
            // 
            this.buttonExtend25.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend25.FlatAppearance.BorderSize = 2;
            this.buttonExtend25.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend25.Location = new System.Drawing.Point(370, 27);
            this.buttonExtend25.Name = "buttonExtend25";
            this.buttonExtend25.Size = new System.Drawing.Size(64, 35);
            this.buttonExtend25.TabIndex = 37;
            this.buttonExtend25.Text = "更改";
            this.buttonExtend25.UseVisualStyleBackColor = true;
            this.buttonExtend25.Click += new System.EventHandler(this.panel5_Click);
            // 
            // buttonExtend24
            // 
            this.buttonExtend24.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend24.FlatAppearance.BorderSize = 2;
            this.buttonExtend24.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend24.Location = new System.Drawing.Point(143, 27);
            this.buttonExtend24.Name = "buttonExtend24";
            this.buttonExtend24.Size = new System.Drawing.Size(64, 35);
            this.buttonExtend24.TabIndex = 36;
            this.buttonExtend24.Text = "更改";
            this.buttonExtend24.UseVisualStyleBackColor = true;
            this.buttonExtend24.Click += new System.EventHandler(this.panel4_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Coral;
            this.panel5.Location = new System.Drawing.Point(338, 29);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(30, 30);
            this.panel5.TabIndex = 35;
            // 
            // labelExtend50
            // 
            this.labelExtend50.AutoSize = true;
            this.labelExtend50.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend50.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend50.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend50.Location = new System.Drawing.Point(240, 32);
            this.labelExtend50.Name = "labelExtend50";
            this.labelExtend50.Size = new System.Drawing.Size(99, 20);
            this.labelExtend50.TabIndex = 34;
            this.labelExtend50.Text = "停用坐席颜色";
            this.labelExtend50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.LightGray;
            this.panel4.Location = new System.Drawing.Point(109, 30);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(30, 30);
            this.panel4.TabIndex = 33;
            // 
            // labelExtend52
            // 
            this.labelExtend52.AutoSize = true;
            this.labelExtend52.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend52.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend52.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend52.Location = new System.Drawing.Point(9, 32);
            this.labelExtend52.Name = "labelExtend52";
            this.labelExtend52.Size = new System.Drawing.Size(99, 20);
            this.labelExtend52.TabIndex = 32;
            this.labelExtend52.Text = "启用坐席颜色";
            this.labelExtend52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.groupBox24);
            this.groupBox7.Controls.Add(this.groupBox23);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox7.Location = new System.Drawing.Point(5, 998);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(1301, 145);
            this.groupBox7.TabIndex = 45;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "酒店系统";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.labelExtend82);
            this.groupBox24.Controls.Add(this.comboBox4);
            this.groupBox24.Controls.Add(this.labelExtend81);
            this.groupBox24.Controls.Add(this.dateTimePicker6);
            this.groupBox24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox24.Location = new System.Drawing.Point(3, 81);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(1295, 61);
            this.groupBox24.TabIndex = 86;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "酒店入住配置";
            // 
            // labelExtend82
            // 
            this.labelExtend82.AutoSize = true;
            this.labelExtend82.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend82.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend82.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend82.Location = new System.Drawing.Point(298, 24);
            this.labelExtend82.Name = "labelExtend82";
            this.labelExtend82.Size = new System.Drawing.Size(159, 20);
            this.labelExtend82.TabIndex = 86;
            this.labelExtend82.Text = "酒店入住清单生成时间";
            this.labelExtend82.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] {
            "当天",
            "第二天"});
            this.comboBox4.Location = new System.Drawing.Point(171, 20);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(121, 28);
            this.comboBox4.TabIndex = 85;
            // 
            // labelExtend81
            // 
            this.labelExtend81.AutoSize = true;
            this.labelExtend81.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend81.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend81.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend81.Location = new System.Drawing.Point(6, 24);
            this.labelExtend81.Name = "labelExtend81";
            this.labelExtend81.Size = new System.Drawing.Size(159, 20);
            this.labelExtend81.TabIndex = 84;
            this.labelExtend81.Text = "酒店入住清单生成日期";
            this.labelExtend81.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePicker6
            // 
            this.dateTimePicker6.CustomFormat = "HH:mm:ss";
            this.dateTimePicker6.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker6.Location = new System.Drawing.Point(463, 20);
            this.dateTimePicker6.Name = "dateTimePicker6";
            this.dateTimePicker6.Size = new System.Drawing.Size(152, 27);
            this.dateTimePicker6.TabIndex = 79;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.labelExtend46);
            this.groupBox23.Controls.Add(this.textBox5);
            this.groupBox23.Controls.Add(this.labelExtend48);
            this.groupBox23.Controls.Add(this.textBox9);
            this.groupBox23.Controls.Add(this.dateTimePicker3);
            this.groupBox23.Controls.Add(this.labelExtend47);
            this.groupBox23.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox23.Location = new System.Drawing.Point(3, 23);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(1295, 58);
            this.groupBox23.TabIndex = 85;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "对接";
            // 
            // labelExtend46
            // 
            this.labelExtend46.AutoSize = true;
            this.labelExtend46.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend46.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend46.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend46.Location = new System.Drawing.Point(6, 23);
            this.labelExtend46.Name = "labelExtend46";
            this.labelExtend46.Size = new System.Drawing.Size(99, 20);
            this.labelExtend46.TabIndex = 32;
            this.labelExtend46.Text = "合计对账代码";
            this.labelExtend46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(138, 20);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(171, 27);
            this.textBox5.TabIndex = 33;
            // 
            // labelExtend48
            // 
            this.labelExtend48.AutoSize = true;
            this.labelExtend48.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend48.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend48.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend48.Location = new System.Drawing.Point(588, 23);
            this.labelExtend48.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend48.Name = "labelExtend48";
            this.labelExtend48.Size = new System.Drawing.Size(129, 20);
            this.labelExtend48.TabIndex = 82;
            this.labelExtend48.Text = "最新上传账单时间";
            // 
            // textBox9
            // 
            this.textBox9.Enabled = false;
            this.textBox9.Location = new System.Drawing.Point(760, 20);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(221, 27);
            this.textBox9.TabIndex = 33;
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.CustomFormat = "HH:mm:ss";
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker3.Location = new System.Drawing.Point(444, 20);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(136, 27);
            this.dateTimePicker3.TabIndex = 83;
            this.dateTimePicker3.Value = new System.DateTime(2020, 10, 16, 20, 0, 0, 0);
            // 
            // labelExtend47
            // 
            this.labelExtend47.AutoSize = true;
            this.labelExtend47.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend47.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend47.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend47.Location = new System.Drawing.Point(314, 23);
            this.labelExtend47.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend47.Name = "labelExtend47";
            this.labelExtend47.Size = new System.Drawing.Size(99, 20);
            this.labelExtend47.TabIndex = 82;
            this.labelExtend47.Text = "上传账单时间";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Edt支持订单提前取票);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(5, 931);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1301, 67);
            this.groupBox3.TabIndex = 44;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "订单控制";
            // 
            // Edt支持订单提前取票
            // 
            this.Edt支持订单提前取票.AutoSize = true;
            this.Edt支持订单提前取票.BackColor = System.Drawing.SystemColors.Window;
            this.Edt支持订单提前取票.FlatAppearance.BorderSize = 0;
            this.Edt支持订单提前取票.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.Edt支持订单提前取票.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.Edt支持订单提前取票.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Edt支持订单提前取票.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Edt支持订单提前取票.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt支持订单提前取票.Location = new System.Drawing.Point(16, 31);
            this.Edt支持订单提前取票.Margin = new System.Windows.Forms.Padding(5);
            this.Edt支持订单提前取票.Name = "Edt支持订单提前取票";
            this.Edt支持订单提前取票.Size = new System.Drawing.Size(605, 24);
            this.Edt支持订单提前取票.TabIndex = 4;
            this.Edt支持订单提前取票.Text = "支持订单提前取票[启用后要设置线上平台的可提前核销参数，否则导致取票后核销失败]";
            this.Edt支持订单提前取票.UseVisualStyleBackColor = false;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.ckrefundanlysale);
            this.groupBox17.Controls.Add(this.checkBoxExtend1);
            this.groupBox17.Controls.Add(this.checkBoxExtend4);
            this.groupBox17.Controls.Add(this.textBox8);
            this.groupBox17.Controls.Add(this.labelExtend29);
            this.groupBox17.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox17.Location = new System.Drawing.Point(5, 858);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(1301, 73);
            this.groupBox17.TabIndex = 43;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "售票控制";
            // 
            // checkBoxExtend1
            // 
            this.checkBoxExtend1.AutoSize = true;
            this.checkBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.checkBoxExtend1.FlatAppearance.BorderSize = 0;
            this.checkBoxExtend1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBoxExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.checkBoxExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.checkBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxExtend1.Location = new System.Drawing.Point(14, 29);
            this.checkBoxExtend1.Margin = new System.Windows.Forms.Padding(5);
            this.checkBoxExtend1.Name = "checkBoxExtend1";
            this.checkBoxExtend1.Size = new System.Drawing.Size(265, 24);
            this.checkBoxExtend1.TabIndex = 32;
            this.checkBoxExtend1.Text = "已购票证件在有效期内不可重复购票";
            this.checkBoxExtend1.UseVisualStyleBackColor = false;
            // 
            // checkBoxExtend4
            // 
            this.checkBoxExtend4.AutoSize = true;
            this.checkBoxExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.checkBoxExtend4.FlatAppearance.BorderSize = 0;
            this.checkBoxExtend4.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBoxExtend4.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.checkBoxExtend4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxExtend4.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.checkBoxExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxExtend4.Location = new System.Drawing.Point(330, 27);
            this.checkBoxExtend4.Margin = new System.Windows.Forms.Padding(5);
            this.checkBoxExtend4.Name = "checkBoxExtend4";
            this.checkBoxExtend4.Size = new System.Drawing.Size(130, 24);
            this.checkBoxExtend4.TabIndex = 4;
            this.checkBoxExtend4.Text = "挂失门票可补票";
            this.checkBoxExtend4.UseVisualStyleBackColor = false;
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(963, 26);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(98, 27);
            this.textBox8.TabIndex = 31;
            this.textBox8.Visible = false;
            // 
            // labelExtend29
            // 
            this.labelExtend29.AutoSize = true;
            this.labelExtend29.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend29.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend29.Location = new System.Drawing.Point(758, 29);
            this.labelExtend29.Name = "labelExtend29";
            this.labelExtend29.Size = new System.Drawing.Size(159, 20);
            this.labelExtend29.TabIndex = 30;
            this.labelExtend29.Text = "门票购票金额退款折扣";
            this.labelExtend29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelExtend29.Visible = false;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.checkBoxExtend2);
            this.groupBox15.Controls.Add(this.buttonExtend11);
            this.groupBox15.Controls.Add(this.buttonExtend12);
            this.groupBox15.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox15.Location = new System.Drawing.Point(5, 781);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(1301, 77);
            this.groupBox15.TabIndex = 42;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "系统操作";
            // 
            // checkBoxExtend2
            // 
            this.checkBoxExtend2.AutoSize = true;
            this.checkBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.checkBoxExtend2.FlatAppearance.BorderSize = 0;
            this.checkBoxExtend2.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBoxExtend2.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.checkBoxExtend2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.checkBoxExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.checkBoxExtend2.Location = new System.Drawing.Point(424, 34);
            this.checkBoxExtend2.Margin = new System.Windows.Forms.Padding(5);
            this.checkBoxExtend2.Name = "checkBoxExtend2";
            this.checkBoxExtend2.Size = new System.Drawing.Size(115, 24);
            this.checkBoxExtend2.TabIndex = 30;
            this.checkBoxExtend2.Text = "显示调试日志";
            this.checkBoxExtend2.UseVisualStyleBackColor = false;
            // 
            // buttonExtend11
            // 
            this.buttonExtend11.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend11.FlatAppearance.BorderSize = 2;
            this.buttonExtend11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend11.Location = new System.Drawing.Point(218, 30);
            this.buttonExtend11.Name = "buttonExtend11";
            this.buttonExtend11.Size = new System.Drawing.Size(190, 39);
            this.buttonExtend11.TabIndex = 29;
            this.buttonExtend11.Text = "清理本机登录信息";
            this.buttonExtend11.UseVisualStyleBackColor = true;
            this.buttonExtend11.Click += new System.EventHandler(this.buttonExtend11_Click);
            // 
            // buttonExtend12
            // 
            this.buttonExtend12.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend12.FlatAppearance.BorderSize = 2;
            this.buttonExtend12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend12.Location = new System.Drawing.Point(6, 30);
            this.buttonExtend12.Name = "buttonExtend12";
            this.buttonExtend12.Size = new System.Drawing.Size(190, 39);
            this.buttonExtend12.TabIndex = 29;
            this.buttonExtend12.Text = "清理本机界面排版";
            this.buttonExtend12.UseVisualStyleBackColor = true;
            this.buttonExtend12.Click += new System.EventHandler(this.buttonExtend12_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.textBox3);
            this.groupBox14.Controls.Add(this.labelExtend21);
            this.groupBox14.Controls.Add(this.textBox2);
            this.groupBox14.Controls.Add(this.labelExtend22);
            this.groupBox14.Controls.Add(this.textBox1);
            this.groupBox14.Controls.Add(this.labelExtend23);
            this.groupBox14.Controls.Add(this.textBox4);
            this.groupBox14.Controls.Add(this.labelExtend24);
            this.groupBox14.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox14.Location = new System.Drawing.Point(5, 670);
            this.groupBox14.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox14.Size = new System.Drawing.Size(1301, 111);
            this.groupBox14.TabIndex = 41;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "常规配置";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(475, 70);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(306, 27);
            this.textBox3.TabIndex = 29;
            // 
            // labelExtend21
            // 
            this.labelExtend21.AutoSize = true;
            this.labelExtend21.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend21.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend21.Location = new System.Drawing.Point(383, 73);
            this.labelExtend21.Name = "labelExtend21";
            this.labelExtend21.Size = new System.Drawing.Size(69, 20);
            this.labelExtend21.TabIndex = 28;
            this.labelExtend21.Text = "景区名称";
            this.labelExtend21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(105, 70);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(271, 27);
            this.textBox2.TabIndex = 29;
            // 
            // labelExtend22
            // 
            this.labelExtend22.AutoSize = true;
            this.labelExtend22.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend22.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend22.Location = new System.Drawing.Point(16, 73);
            this.labelExtend22.Name = "labelExtend22";
            this.labelExtend22.Size = new System.Drawing.Size(69, 20);
            this.labelExtend22.TabIndex = 28;
            this.labelExtend22.Text = "系统名称";
            this.labelExtend22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(475, 33);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(306, 27);
            this.textBox1.TabIndex = 29;
            // 
            // labelExtend23
            // 
            this.labelExtend23.AutoSize = true;
            this.labelExtend23.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend23.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend23.Location = new System.Drawing.Point(383, 36);
            this.labelExtend23.Name = "labelExtend23";
            this.labelExtend23.Size = new System.Drawing.Size(69, 20);
            this.labelExtend23.TabIndex = 28;
            this.labelExtend23.Text = "联系方式";
            this.labelExtend23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(105, 33);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(271, 27);
            this.textBox4.TabIndex = 29;
            // 
            // labelExtend24
            // 
            this.labelExtend24.AutoSize = true;
            this.labelExtend24.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend24.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend24.Location = new System.Drawing.Point(16, 36);
            this.labelExtend24.Name = "labelExtend24";
            this.labelExtend24.Size = new System.Drawing.Size(69, 20);
            this.labelExtend24.TabIndex = 28;
            this.labelExtend24.Text = "公司名称";
            this.labelExtend24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.dateTimePicker2);
            this.groupBox13.Controls.Add(this.labelExtend20);
            this.groupBox13.Controls.Add(this.dateTimePicker1);
            this.groupBox13.Controls.Add(this.labelExtend19);
            this.groupBox13.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox13.Location = new System.Drawing.Point(5, 600);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(1301, 70);
            this.groupBox13.TabIndex = 40;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "闭园时间";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "HH:mm:ss";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker2.Location = new System.Drawing.Point(523, 31);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(152, 27);
            this.dateTimePicker2.TabIndex = 81;
            // 
            // labelExtend20
            // 
            this.labelExtend20.AutoSize = true;
            this.labelExtend20.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend20.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend20.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend20.Location = new System.Drawing.Point(352, 34);
            this.labelExtend20.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend20.Name = "labelExtend20";
            this.labelExtend20.Size = new System.Drawing.Size(129, 20);
            this.labelExtend20.TabIndex = 80;
            this.labelExtend20.Text = "门票打印闭园时间";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "HH:mm:ss";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker1.Location = new System.Drawing.Point(178, 31);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(152, 27);
            this.dateTimePicker1.TabIndex = 79;
            // 
            // labelExtend19
            // 
            this.labelExtend19.AutoSize = true;
            this.labelExtend19.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend19.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend19.Location = new System.Drawing.Point(6, 34);
            this.labelExtend19.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend19.Name = "labelExtend19";
            this.labelExtend19.Size = new System.Drawing.Size(129, 20);
            this.labelExtend19.TabIndex = 78;
            this.labelExtend19.Text = "闸机检票闭园时间";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.panel3);
            this.groupBox12.Controls.Add(this.panel2);
            this.groupBox12.Controls.Add(this.groupBox2);
            this.groupBox12.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox12.Location = new System.Drawing.Point(5, 403);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(1301, 197);
            this.groupBox12.TabIndex = 38;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "自助机配置";
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 61);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1295, 10);
            this.panel3.TabIndex = 83;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButton9);
            this.panel2.Controls.Add(this.labelExtend1);
            this.panel2.Controls.Add(this.radioButton2);
            this.panel2.Controls.Add(this.radioButton1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 23);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1295, 38);
            this.panel2.TabIndex = 82;
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(491, 5);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(87, 24);
            this.radioButton9.TabIndex = 82;
            this.radioButton9.TabStop = true;
            this.radioButton9.Text = "串口输入";
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(8, 6);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(129, 20);
            this.labelExtend1.TabIndex = 80;
            this.labelExtend1.Text = "移动支付扫码方式";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(332, 5);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(132, 24);
            this.radioButton2.TabIndex = 81;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "摄像头拍照解码";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(179, 5);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(117, 24);
            this.radioButton1.TabIndex = 81;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "模拟键盘输入";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxExtend14);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(3, 74);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1295, 120);
            this.groupBox2.TabIndex = 79;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "自助机购买须知";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.edthttp2);
            this.groupBox10.Controls.Add(this.labelExtend75);
            this.groupBox10.Controls.Add(this.edttcp2);
            this.groupBox10.Controls.Add(this.labelExtend76);
            this.groupBox10.Controls.Add(this.edtserverip2);
            this.groupBox10.Controls.Add(this.labelExtend77);
            this.groupBox10.Controls.Add(this.textBoxExtend36);
            this.groupBox10.Controls.Add(this.labelExtend72);
            this.groupBox10.Controls.Add(this.textBoxExtend37);
            this.groupBox10.Controls.Add(this.labelExtend73);
            this.groupBox10.Controls.Add(this.txtMeLuxPort);
            this.groupBox10.Controls.Add(this.txthandserverUrl);
            this.groupBox10.Controls.Add(this.labelExtend55);
            this.groupBox10.Controls.Add(this.labelExtend49);
            this.groupBox10.Controls.Add(this.EdtHttp地址);
            this.groupBox10.Controls.Add(this.labelExtend2);
            this.groupBox10.Controls.Add(this.textBoxExtend13);
            this.groupBox10.Controls.Add(this.labelExtend13);
            this.groupBox10.Controls.Add(this.textBoxExtend10);
            this.groupBox10.Controls.Add(this.labelExtend4);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox10.Location = new System.Drawing.Point(5, 290);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(1301, 113);
            this.groupBox10.TabIndex = 37;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "服务器地址";
            // 
            // edthttp2
            // 
            this.edthttp2.BackColor = System.Drawing.SystemColors.Window;
            this.edthttp2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.edthttp2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.edthttp2.Location = new System.Drawing.Point(1122, 31);
            this.edthttp2.Margin = new System.Windows.Forms.Padding(5);
            this.edthttp2.Name = "edthttp2";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ToolTip toolTip1;
        private DotNet.WinForm.TextBoxExtend textBoxExtend14;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.TextBox textBox11;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend54;
        private System.Windows.Forms.TextBox textBox10;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend53;
        private DotNet.WinForm.ButtonExtend buttonExtend26;
        private System.Windows.Forms.Panel panel6;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend51;
        private DotNet.WinForm.ButtonExtend buttonExtend25;
        private DotNet.WinForm.ButtonExtend buttonExtend24;
        private System.Windows.Forms.Panel panel5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend50;
        private System.Windows.Forms.Panel panel4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend52;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox24;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend82;
        private System.Windows.Forms.ComboBox comboBox4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend81;
        private System.Windows.Forms.DateTimePicker dateTimePicker6;
        private System.Windows.Forms.GroupBox groupBox23;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend46;
        private System.Windows.Forms.TextBox textBox5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend48;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.DateTimePicker dateTimePicker3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend47;
        private System.Windows.Forms.GroupBox groupBox3;
        private DotNet.WinForm.CheckBoxExtend Edt支持订单提前取票;
        private System.Windows.Forms.GroupBox groupBox17;
        private DotNet.WinForm.CheckBoxExtend checkBoxExtend1;
        private DotNet.WinForm.CheckBoxExtend checkBoxExtend4;
        private System.Windows.Forms.TextBox textBox8;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend29;
        private System.Windows.Forms.GroupBox groupBox15;
        private DotNet.WinForm.CheckBoxExtend checkBoxExtend2;
        private DotNet.WinForm.ButtonExtend buttonExtend11;
        private DotNet.WinForm.ButtonExtend buttonExtend12;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.TextBox textBox3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend21;
        private System.Windows.Forms.TextBox textBox2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend22;
        private System.Windows.Forms.TextBox textBox1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend23;
        private System.Windows.Forms.TextBox textBox4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend24;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend20;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend19;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButton9;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox10;
        private DotNet.WinForm.TextBoxExtend edthttp2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend75;
        private DotNet.WinForm.TextBoxExtend edttcp2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend76;
        private DotNet.WinForm.TextBoxExtend edtserverip2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend77;
        private DotNet.WinForm.TextBoxExtend textBoxExtend36;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend72;
        private DotNet.WinForm.TextBoxExtend textBoxExtend37;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend73;
        private DotNet.WinForm.TextBoxExtend txtMeLuxPort;
        private DotNet.WinForm.TextBoxExtend txthandserverUrl;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend55;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend49;
        private DotNet.WinForm.TextBoxExtend EdtHttp地址;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private DotNet.WinForm.TextBoxExtend textBoxExtend13;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend13;
        private DotNet.WinForm.TextBoxExtend textBoxExtend10;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.ComboBox comboBox3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend79;
        private DotNet.WinForm.CheckBoxExtend radioButton5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DotNet.WinForm.CheckBoxExtend EdtDefaultMobilePay;
        private System.Windows.Forms.RadioButton radioButton13;
        private DotNet.WinForm.TextBoxExtend textBoxExtend15;
        private System.Windows.Forms.RadioButton radioButton10;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend26;
        private System.Windows.Forms.RadioButton radioButton8;
        private DotNet.WinForm.CheckBoxExtend EdtPayMultiType;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.RadioButton radioButton14;
        private System.Windows.Forms.RadioButton radioButton15;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend80;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.RadioButton radioButton11;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend78;
        private System.Windows.Forms.TextBox textBox7;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend28;
        private DotNet.WinForm.CheckBoxExtend checkBoxExtend3;
        private System.Windows.Forms.TextBox textBox6;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend27;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox checkBox5;
        private DotNet.WinForm.ButtonExtend buttonExtend42;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend74;
        private DotNet.WinForm.TextBoxExtend textBoxExtend39;
        private System.Windows.Forms.CheckBox checkBox1;
        private DotNet.WinForm.ButtonExtend buttonExtend18;
        private DotNet.WinForm.ButtonExtend buttonExtend15;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend25;
        private DotNet.WinForm.TextBoxExtend EDt1111;
        private DotNet.WinForm.TextBoxExtend textBoxExtend18;
        private DotNet.WinForm.ButtonExtend buttonExtend13;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
        private DotNet.WinForm.TextBoxExtend textBoxExtend17;
        private System.Windows.Forms.ComboBox comboBox1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend18;
        private DotNet.WinForm.ButtonExtend buttonExtend4;
        private DotNet.WinForm.ButtonExtend buttonExtend1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend11;
        private DotNet.WinForm.TextBoxExtend textBoxExtend6;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend10;
        private DotNet.WinForm.TextBoxExtend textBoxExtend5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
        private DotNet.WinForm.TextBoxExtend textBoxExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend8;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend6;
        private DotNet.WinForm.TextBoxExtend textBoxExtend4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend5;
        private DotNet.WinForm.ButtonExtend buttonExtend3;
        private DotNet.WinForm.ButtonExtend buttonExtend14;
        private DotNet.WinForm.ButtonExtend buttonExtend2;
        private DotNet.WinForm.TextBoxExtend textBoxExtend3;
        private DotNet.WinForm.TextBoxExtend textBoxExtend1;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox9;
        private DotNet.WinForm.TextBoxExtend textBoxExtend8;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend12;
        private DotNet.WinForm.TextBoxExtend textBoxExtend7;
        private DotNet.WinForm.ButtonExtend buttonExtend9;
        private DotNet.WinForm.ButtonExtend buttonExtend10;
        private DotNet.WinForm.ButtonExtend buttonExtend8;
        private DotNet.WinForm.ButtonExtend buttonExtend5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend14;
        private DotNet.WinForm.TextBoxExtend textBoxExtend9;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend15;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend17;
        private DotNet.WinForm.ButtonExtend buttonExtend6;
        private DotNet.WinForm.ButtonExtend buttonExtend7;
        private DotNet.WinForm.TextBoxExtend textBoxExtend11;
        private DotNet.WinForm.TextBoxExtend textBoxExtend12;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend35;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend34;
        private DotNet.WinForm.TextBoxExtend textBoxExtend23;
        private DotNet.WinForm.TextBoxExtend textBoxExtend21;
        private DotNet.WinForm.ButtonExtend buttonExtend17;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend33;
        private DotNet.WinForm.ButtonExtend buttonExtend16;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend30;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend32;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend31;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend16;
        private DotNet.WinForm.TextBoxExtend textBoxExtend22;
        private DotNet.WinForm.TextBoxExtend textBoxExtend20;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage7;
        private DotNet.WinForm.SeatDesign seatDesign1;
        private DotNet.WinForm.TextBoxExtend textBoxExtend26;
        private DotNet.WinForm.TextBoxExtend textBoxExtend25;
        private DotNet.WinForm.ButtonExtend buttonExtend20;
        private DotNet.WinForm.ButtonExtend buttonExtend19;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend36;
        private DotNet.WinForm.TextBoxExtend textBoxExtend24;
        private System.Windows.Forms.TabPage tabPage8;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend45;
        private DotNet.WinForm.TextBoxExtend textBoxExtend35;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend40;
        private DotNet.WinForm.TextBoxExtend textBoxExtend30;
        private DotNet.WinForm.ButtonExtend buttonExtend23;
        private DotNet.WinForm.ButtonExtend buttonExtend22;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend44;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend43;
        private DotNet.WinForm.TextBoxExtend textBoxExtend34;
        private DotNet.WinForm.TextBoxExtend textBoxExtend33;
        private DotNet.WinForm.ButtonExtend buttonExtend21;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend39;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend42;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend41;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend38;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend37;
        private DotNet.WinForm.TextBoxExtend textBoxExtend29;
        private DotNet.WinForm.TextBoxExtend textBoxExtend32;
        private DotNet.WinForm.TextBoxExtend textBoxExtend31;
        private DotNet.WinForm.TextBoxExtend textBoxExtend28;
        private DotNet.WinForm.TextBoxExtend textBoxExtend27;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TabControl tabControl4;
        private System.Windows.Forms.TabPage tabPage10;
        private DotNet.WinForm.ButtonExtend buttonExtend49;
        private DotNet.WinForm.ButtonExtend buttonExtend48;
        private DotNet.WinForm.ButtonExtend buttonExtend47;
        private DotNet.WinForm.ButtonExtend buttonExtend46;
        private DotNet.WinForm.ButtonExtend buttonExtend45;
        private DotNet.WinForm.ButtonExtend buttonExtend44;
        private DotNet.WinForm.ButtonExtend buttonExtend43;
        private DotNet.WinForm.TextBoxExtend textBoxExtend38;
        private DotNet.WinForm.TextBoxExtend textBoxExtend49;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend71;
        private System.Windows.Forms.CheckBox Chk只查本机;
        private System.Windows.Forms.DateTimePicker dateTimePicker4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend56;
        private System.Windows.Forms.DateTimePicker dateTimePicker5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend57;
        private DotNet.WinForm.ButtonExtend buttonExtend27;
        private DotNet.WinForm.ButtonExtend buttonExtend28;
        private DotNet.WinForm.TextBoxExtend EdtOperateID;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend58;
        private DotNet.WinForm.ButtonExtend buttonExtend29;
        private DotNet.WinForm.ButtonExtend buttonExtend30;
        private DotNet.WinForm.ButtonExtend buttonExtend31;
        private DotNet.WinForm.ButtonExtend buttonExtend32;
        private DotNet.WinForm.ButtonExtend buttonExtend33;
        private DotNet.WinForm.ButtonExtend buttonExtend34;
        private DotNet.WinForm.ButtonExtend buttonExtend35;
        private DotNet.WinForm.ButtonExtend buttonExtend36;
        private DotNet.WinForm.ButtonExtend buttonExtend37;
        private DotNet.WinForm.ButtonExtend buttonExtend38;
        private DotNet.WinForm.ButtonExtend buttonExtend39;
        private DotNet.WinForm.TextBoxExtend EdtToken;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend59;
        private DotNet.WinForm.ButtonExtend buttonExtend40;
        private DotNet.WinForm.TextBoxExtend textBoxExtend19;
        private DotNet.WinForm.TextBoxExtend Edt支付金额;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend60;
        private DotNet.WinForm.TextBoxExtend Edt支付方式;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend61;
        private DotNet.WinForm.TextBoxExtend Edt设备编号;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend62;
        private DotNet.WinForm.TextBoxExtend Edt账号密码;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend63;
        private DotNet.WinForm.TextBoxExtend Edt商品单;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend64;
        private DotNet.WinForm.TextBoxExtend Edt付款码;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend65;
        private DotNet.WinForm.TextBoxExtend Edt票类ID2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend66;
        private DotNet.WinForm.TextBoxExtend Edt票类ID1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend67;
        private DotNet.WinForm.TextBoxExtend Edt购票总数;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend68;
        private DotNet.WinForm.TextBoxExtend Edt用户账号;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend69;
        private DotNet.WinForm.TextBoxExtend textBoxExtend16;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend70;
        private DotNet.WinForm.ButtonExtend buttonExtend41;
        private DotNet.WinForm.TextBoxExtend textBoxExtend50;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DotNet.WinForm.ButtonExtend btnSave;
        private DotNet.WinForm.ButtonExtend btnCancel;
        private DotNet.WinForm.CheckBoxExtend ckrefundanlysale;
    }
}
