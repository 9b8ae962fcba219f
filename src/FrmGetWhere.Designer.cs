namespace DotNet.WinForm
{
    partial class FrmGetWhere
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage TabFrmGoodsRentPayPlan;
        DotNet.WinForm.CommonModule.Utilities.UserControl.RadioButtonExtend EdtPayOnCi;
        DotNet.WinForm.CommonModule.Utilities.UserControl.RadioButtonExtend EdtPayOnTimes;
        UCUnitTextBox EdtUpLimite2;
        UCUnitTextBox EdtUpLimite;
        DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        CheckBoxExtend ChkUpLimite;
        DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        CheckBoxExtend ChkPayOnType;
        CheckBoxExtend ChkFreeTime;
        CheckBoxExtend ChkFirstTime;
        CheckBoxExtend ChkFirstMoney;
        UCUnitTextBox EdtFirstMoney2;
        UCUnitTextBox EdtFirstMoney;
        DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend8;
        DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
        CheckBoxExtend ChkSecondHour;
        DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend12;
        CheckBoxExtend ChkSecondeMoney;
        UCUnitTextBox EdtSecondeMoney2;
        UCUnitTextBox EdtSecondeMoney;
        DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend17;
        CheckBoxExtend ChkDCMoney;
        UCUnitTextBox EdtDCMoney2;
        UCUnitTextBox EdtDCMoney;
        DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend20;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ButtonExtend BtnOK;
        private ButtonExtend BtnCancel;
        private System.Windows.Forms.TabPage TabFrmRentGoodsAdmin;
        System.Windows.Forms.NumericUpDown EdtRentCount;
        DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend EdtStatus;
        CheckBoxExtend ChkStatus;
        CheckBoxExtend ChkRentPlan;
        CheckBoxExtend ChkRentCount;
        CheckBoxExtend ChkYJ;
        private System.Windows.Forms.TabPage TabFrmLockerAdmin;
        DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend Edt_TabFrmLockerAdmin_PostItem2;
        DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend Edt_TabFrmLockerAdmin_PostItem1;
        private CheckBoxExtend ChkGui;
        DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend EdtGui;
        private CheckBoxExtend Chk_TabFrmLockerAdmin_PostItem1;
        private CheckBoxExtend Chk_TabFrmLockerAdmin_PostItem2;
        private CheckBoxExtend ChkRent;
        private CheckBoxExtend ChkRentPlan2;
        UCNameSelect EdtRentPlan;
        UCNameSelect EdtRentPlan2;
        UCUnitTextBox EdtRent;
        UCUnitTextBox EdtYJ;
        private System.Windows.Forms.TabPage TabFrmPosItemAdmin;
        private CheckBoxExtend checkBoxExtend3;
        private CheckBoxExtend checkBoxExtend1;
        UCUnitTextBox Edtmoney2;
        UCUnitTextBox Edtmoney1;
        DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend21;
        DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend EdtType1;
        private System.Windows.Forms.TabPage TabFrmCardTypeAdmin;
        DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend22;
        UCUnitTextBox ucUnitTextBox1;
        UCUnitTextBox ucUnitTextBox2;
        CheckBoxExtend checkBoxExtend2;
        private System.Windows.Forms.TabPage TabFrmEquipmentAdmin;
        private CheckBoxExtend checkBoxExtend7;
        private CheckBoxExtend checkBoxExtend8;
        DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend2;
        DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend3;
        CheckBoxExtend checkBoxExtend4;
        TextBoxExtend textBoxExtend1;
        private System.Windows.Forms.TabPage TabFrmMoneyAddChargeAdmin;
        private CheckBoxExtend checkBoxExtend5;
        DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend1;
        private CheckBoxExtend checkBoxExtend9;
        private CheckBoxExtend checkBoxExtend6;
        UCUnitTextBox textBoxExtend5;
        UCUnitTextBox textBoxExtend4;
        UCUnitTextBox textBoxExtend2;
        DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend29;
        UCUnitTextBox textBoxExtend3;
        DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend23;
        UCUnitTextBox EdtFreeTimeHour2;
        UCUnitTextBox EdtFirstHour2;
        UCUnitTextBox EdtSecondHour2;
        UCUnitTextBox EdtFreeTimeHour;
        UCUnitTextBox EdtFirstHour;
        UCUnitTextBox EdtSecondHour;
        private System.Windows.Forms.TabPage TabFrmStaffAdminNew;
        private CheckBoxExtend checkBoxExtend10;
        DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend4;
        private CheckBoxExtend checkBoxExtend11;
        DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        System.Windows.Forms.DateTimePicker dateTimePicker2;
        System.Windows.Forms.DateTimePicker dateTimePicker1;
        private CheckBoxExtend checkBoxExtend12;
        DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend5;
        private CheckBoxExtend checkBoxExtend13;
        DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend6;


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.TabFrmGoodsRentPayPlan = new System.Windows.Forms.TabPage();
            this.ChkPayOnType = new DotNet.WinForm.CheckBoxExtend();
            this.ChkSecondHour = new DotNet.WinForm.CheckBoxExtend();
            this.ChkFirstTime = new DotNet.WinForm.CheckBoxExtend();
            this.ChkFreeTime = new DotNet.WinForm.CheckBoxExtend();
            this.ChkFirstMoney = new DotNet.WinForm.CheckBoxExtend();
            this.ChkSecondeMoney = new DotNet.WinForm.CheckBoxExtend();
            this.ChkDCMoney = new DotNet.WinForm.CheckBoxExtend();
            this.ChkUpLimite = new DotNet.WinForm.CheckBoxExtend();
            this.EdtFreeTimeHour2 = new UCUnitTextBox();
            this.EdtFirstHour2 = new UCUnitTextBox();
            this.EdtFirstMoney2 = new UCUnitTextBox();
            this.EdtSecondHour2 = new UCUnitTextBox();
            this.EdtSecondeMoney2 = new UCUnitTextBox();
            this.EdtDCMoney2 = new UCUnitTextBox();
            this.EdtFreeTimeHour = new UCUnitTextBox();
            this.EdtFirstHour = new UCUnitTextBox();
            this.EdtUpLimite2 = new UCUnitTextBox();
            this.EdtFirstMoney = new UCUnitTextBox();
            this.labelExtend12 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtSecondHour = new UCUnitTextBox();
            this.EdtSecondeMoney = new UCUnitTextBox();
            this.EdtDCMoney = new UCUnitTextBox();
            this.EdtUpLimite = new UCUnitTextBox();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend17 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend20 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtPayOnCi = new DotNet.WinForm.CommonModule.Utilities.UserControl.RadioButtonExtend();
            this.EdtPayOnTimes = new DotNet.WinForm.CommonModule.Utilities.UserControl.RadioButtonExtend();
            this.TabFrmRentGoodsAdmin = new System.Windows.Forms.TabPage();
            this.EdtYJ = new UCUnitTextBox();
            this.EdtRentPlan = new UCNameSelect();
            this.ChkStatus = new DotNet.WinForm.CheckBoxExtend();
            this.ChkRentPlan = new DotNet.WinForm.CheckBoxExtend();
            this.ChkRentCount = new DotNet.WinForm.CheckBoxExtend();
            this.ChkYJ = new DotNet.WinForm.CheckBoxExtend();
            this.EdtRentCount = new System.Windows.Forms.NumericUpDown();
            this.EdtStatus = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.TabFrmLockerAdmin = new System.Windows.Forms.TabPage();
            this.EdtRent = new UCUnitTextBox();
            this.EdtRentPlan2 = new UCNameSelect();
            this.Chk_TabFrmLockerAdmin_PostItem2 = new DotNet.WinForm.CheckBoxExtend();
            this.ChkRent = new DotNet.WinForm.CheckBoxExtend();
            this.ChkRentPlan2 = new DotNet.WinForm.CheckBoxExtend();
            this.Chk_TabFrmLockerAdmin_PostItem1 = new DotNet.WinForm.CheckBoxExtend();
            this.ChkGui = new DotNet.WinForm.CheckBoxExtend();
            this.Edt_TabFrmLockerAdmin_PostItem2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.EdtGui = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.Edt_TabFrmLockerAdmin_PostItem1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.TabFrmPosItemAdmin = new System.Windows.Forms.TabPage();
            this.EdtType1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend21 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edtmoney2 = new UCUnitTextBox();
            this.Edtmoney1 = new UCUnitTextBox();
            this.checkBoxExtend3 = new DotNet.WinForm.CheckBoxExtend();
            this.checkBoxExtend1 = new DotNet.WinForm.CheckBoxExtend();
            this.TabFrmCardTypeAdmin = new System.Windows.Forms.TabPage();
            this.labelExtend22 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.ucUnitTextBox1 = new UCUnitTextBox();
            this.ucUnitTextBox2 = new UCUnitTextBox();
            this.checkBoxExtend2 = new DotNet.WinForm.CheckBoxExtend();
            this.TabFrmEquipmentAdmin = new System.Windows.Forms.TabPage();
            this.checkBoxExtend4 = new DotNet.WinForm.CheckBoxExtend();
            this.textBoxExtend1 = new DotNet.WinForm.TextBoxExtend();
            this.checkBoxExtend7 = new DotNet.WinForm.CheckBoxExtend();
            this.checkBoxExtend8 = new DotNet.WinForm.CheckBoxExtend();
            this.comboBoxExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.comboBoxExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.TabFrmMoneyAddChargeAdmin = new System.Windows.Forms.TabPage();
            this.checkBoxExtend9 = new DotNet.WinForm.CheckBoxExtend();
            this.checkBoxExtend6 = new DotNet.WinForm.CheckBoxExtend();
            this.textBoxExtend5 = new UCUnitTextBox();
            this.textBoxExtend4 = new UCUnitTextBox();
            this.textBoxExtend2 = new UCUnitTextBox();
            this.labelExtend29 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend3 = new UCUnitTextBox();
            this.labelExtend23 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.checkBoxExtend5 = new DotNet.WinForm.CheckBoxExtend();
            this.comboBoxExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.TabFrmStaffAdminNew = new System.Windows.Forms.TabPage();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.checkBoxExtend11 = new DotNet.WinForm.CheckBoxExtend();
            this.checkBoxExtend13 = new DotNet.WinForm.CheckBoxExtend();
            this.checkBoxExtend12 = new DotNet.WinForm.CheckBoxExtend();
            this.checkBoxExtend10 = new DotNet.WinForm.CheckBoxExtend();
            this.comboBoxExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.comboBoxExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.comboBoxExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.BtnOK = new DotNet.WinForm.ButtonExtend();
            this.BtnCancel = new DotNet.WinForm.ButtonExtend();
            this.tabControl1.SuspendLayout();
            this.TabFrmGoodsRentPayPlan.SuspendLayout();
            this.TabFrmRentGoodsAdmin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EdtRentCount)).BeginInit();
            this.TabFrmLockerAdmin.SuspendLayout();
            this.TabFrmPosItemAdmin.SuspendLayout();
            this.TabFrmCardTypeAdmin.SuspendLayout();
            this.TabFrmEquipmentAdmin.SuspendLayout();
            this.TabFrmMoneyAddChargeAdmin.SuspendLayout();
            this.TabFrmStaffAdminNew.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();        
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.TabFrmGoodsRentPayPlan);
            this.tabControl1.Controls.Add(this.TabFrmRentGoodsAdmin);
            this.tabControl1.Controls.Add(this.TabFrmLockerAdmin);
            this.tabControl1.Controls.Add(this.TabFrmPosItemAdmin);
            this.tabControl1.Controls.Add(this.TabFrmCardTypeAdmin);
            this.tabControl1.Controls.Add(this.TabFrmEquipmentAdmin);
            this.tabControl1.Controls.Add(this.TabFrmMoneyAddChargeAdmin);
            this.tabControl1.Controls.Add(this.TabFrmStaffAdminNew);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(616, 428);
            this.tabControl1.TabIndex = 0;
            // 
            // TabFrmGoodsRentPayPlan
            // 
            this.TabFrmGoodsRentPayPlan.AutoScroll = true;
            this.TabFrmGoodsRentPayPlan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.ChkPayOnType);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.ChkSecondHour);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.ChkFirstTime);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.ChkFreeTime);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.ChkFirstMoney);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.ChkSecondeMoney);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.ChkDCMoney);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.ChkUpLimite);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.EdtFreeTimeHour2);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.EdtFirstHour2);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.EdtFirstMoney2);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.EdtSecondHour2);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.EdtSecondeMoney2);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.EdtDCMoney2);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.EdtFreeTimeHour);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.EdtFirstHour);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.EdtUpLimite2);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.EdtFirstMoney);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.labelExtend12);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.EdtSecondHour);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.EdtSecondeMoney);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.EdtDCMoney);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.EdtUpLimite);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.labelExtend8);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.labelExtend7);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.labelExtend2);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.labelExtend17);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.labelExtend20);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.labelExtend1);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.EdtPayOnCi);
            this.TabFrmGoodsRentPayPlan.Controls.Add(this.EdtPayOnTimes);
            this.TabFrmGoodsRentPayPlan.Location = new System.Drawing.Point(4, 27);
            this.TabFrmGoodsRentPayPlan.Name = "TabFrmGoodsRentPayPlan";
            this.TabFrmGoodsRentPayPlan.Padding = new System.Windows.Forms.Padding(3);
            this.TabFrmGoodsRentPayPlan.Size = new System.Drawing.Size(608, 397);
            this.TabFrmGoodsRentPayPlan.TabIndex = 0;
            this.TabFrmGoodsRentPayPlan.Text = "计时费率查找";
            this.TabFrmGoodsRentPayPlan.UseVisualStyleBackColor = true;
            // 
            // ChkPayOnType
            // 
            this.ChkPayOnType.AutoSize = true;
            this.ChkPayOnType.BackColor = System.Drawing.Color.Transparent;
            this.ChkPayOnType.FlatAppearance.BorderSize = 0;
            this.ChkPayOnType.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ChkPayOnType.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.ChkPayOnType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChkPayOnType.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ChkPayOnType.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ChkPayOnType.Location = new System.Drawing.Point(47, 16);
            this.ChkPayOnType.Name = "ChkPayOnType";
            this.ChkPayOnType.Size = new System.Drawing.Size(95, 22);
            this.ChkPayOnType.TabIndex = 50;
            this.ChkPayOnType.Text = "扣费方式:";
            this.ChkPayOnType.UseVisualStyleBackColor = false;
            // 
            // ChkSecondHour
            // 
            this.ChkSecondHour.AutoSize = true;
            this.ChkSecondHour.BackColor = System.Drawing.Color.Transparent;
            this.ChkSecondHour.FlatAppearance.BorderSize = 0;
            this.ChkSecondHour.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ChkSecondHour.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.ChkSecondHour.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChkSecondHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ChkSecondHour.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ChkSecondHour.Location = new System.Drawing.Point(15, 192);
            this.ChkSecondHour.Name = "ChkSecondHour";
            this.ChkSecondHour.Size = new System.Drawing.Size(127, 22);
            this.ChkSecondHour.TabIndex = 50;
            this.ChkSecondHour.Text = "计时收费时间:";
            this.ChkSecondHour.UseVisualStyleBackColor = false;
            // 
            // ChkFirstTime
            // 
            this.ChkFirstTime.AutoSize = true;
            this.ChkFirstTime.BackColor = System.Drawing.Color.Transparent;
            this.ChkFirstTime.FlatAppearance.BorderSize = 0;
            this.ChkFirstTime.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ChkFirstTime.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.ChkFirstTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChkFirstTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ChkFirstTime.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ChkFirstTime.Location = new System.Drawing.Point(15, 104);
            this.ChkFirstTime.Name = "ChkFirstTime";
            this.ChkFirstTime.Size = new System.Drawing.Size(127, 22);
            this.ChkFirstTime.TabIndex = 50;
            this.ChkFirstTime.Text = "定额首计时间:";
            this.ChkFirstTime.UseVisualStyleBackColor = false;
            // 
            // ChkFreeTime
            // 
            this.ChkFreeTime.AutoSize = true;
            this.ChkFreeTime.BackColor = System.Drawing.Color.Transparent;
            this.ChkFreeTime.FlatAppearance.BorderSize = 0;
            this.ChkFreeTime.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ChkFreeTime.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.ChkFreeTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChkFreeTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ChkFreeTime.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ChkFreeTime.Location = new System.Drawing.Point(15, 60);
            this.ChkFreeTime.Name = "ChkFreeTime";
            this.ChkFreeTime.Size = new System.Drawing.Size(127, 22);
            this.ChkFreeTime.TabIndex = 50;
            this.ChkFreeTime.Text = "起始免费时间:";
            this.ChkFreeTime.UseVisualStyleBackColor = false;
            // 
            // ChkFirstMoney
            // 
            this.ChkFirstMoney.AutoSize = true;
            this.ChkFirstMoney.BackColor = System.Drawing.Color.Transparent;
            this.ChkFirstMoney.FlatAppearance.BorderSize = 0;
            this.ChkFirstMoney.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ChkFirstMoney.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.ChkFirstMoney.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChkFirstMoney.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ChkFirstMoney.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ChkFirstMoney.Location = new System.Drawing.Point(15, 148);
            this.ChkFirstMoney.Name = "ChkFirstMoney";
            this.ChkFirstMoney.Size = new System.Drawing.Size(127, 22);
            this.ChkFirstMoney.TabIndex = 50;
            this.ChkFirstMoney.Text = "定额首计金额:";
            this.ChkFirstMoney.UseVisualStyleBackColor = false;
            // 
            // ChkSecondeMoney
            // 
            this.ChkSecondeMoney.AutoSize = true;
            this.ChkSecondeMoney.BackColor = System.Drawing.Color.Transparent;
            this.ChkSecondeMoney.FlatAppearance.BorderSize = 0;
            this.ChkSecondeMoney.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ChkSecondeMoney.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.ChkSecondeMoney.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChkSecondeMoney.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ChkSecondeMoney.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ChkSecondeMoney.Location = new System.Drawing.Point(15, 236);
            this.ChkSecondeMoney.Name = "ChkSecondeMoney";
            this.ChkSecondeMoney.Size = new System.Drawing.Size(127, 22);
            this.ChkSecondeMoney.TabIndex = 50;
            this.ChkSecondeMoney.Text = "计时收费金额:";
            this.ChkSecondeMoney.UseVisualStyleBackColor = false;
            // 
            // ChkDCMoney
            // 
            this.ChkDCMoney.AutoSize = true;
            this.ChkDCMoney.BackColor = System.Drawing.Color.Transparent;
            this.ChkDCMoney.FlatAppearance.BorderSize = 0;
            this.ChkDCMoney.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ChkDCMoney.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.ChkDCMoney.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChkDCMoney.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ChkDCMoney.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ChkDCMoney.Location = new System.Drawing.Point(15, 280);
            this.ChkDCMoney.Name = "ChkDCMoney";
            this.ChkDCMoney.Size = new System.Drawing.Size(127, 22);
            this.ChkDCMoney.TabIndex = 50;
            this.ChkDCMoney.Text = "单次扣费金额:";
            this.ChkDCMoney.UseVisualStyleBackColor = false;
            // 
            // ChkUpLimite
            // 
            this.ChkUpLimite.AutoSize = true;
            this.ChkUpLimite.BackColor = System.Drawing.Color.Transparent;
            this.ChkUpLimite.FlatAppearance.BorderSize = 0;
            this.ChkUpLimite.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ChkUpLimite.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.ChkUpLimite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChkUpLimite.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ChkUpLimite.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ChkUpLimite.Location = new System.Drawing.Point(15, 324);
            this.ChkUpLimite.Name = "ChkUpLimite";
            this.ChkUpLimite.Size = new System.Drawing.Size(127, 22);
            this.ChkUpLimite.TabIndex = 50;
            this.ChkUpLimite.Text = "计时最高收费:";
            this.ChkUpLimite.UseVisualStyleBackColor = false;
            // 
            // EdtFreeTimeHour2
            // 
            this.EdtFreeTimeHour2.BackColor = System.Drawing.Color.AliceBlue;
            this.EdtFreeTimeHour2.Location = new System.Drawing.Point(393, 59);
            this.EdtFreeTimeHour2.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.EdtFreeTimeHour2.Name = "EdtFreeTimeHour2";
            this.EdtFreeTimeHour2.ReadOnly = false;
            this.EdtFreeTimeHour2.SelectionStart = 0;
            this.EdtFreeTimeHour2.Size = new System.Drawing.Size(195, 25);
            this.EdtFreeTimeHour2.TabIndex = 46;
            this.EdtFreeTimeHour2.Unit = "小时";
            // 
            // EdtFirstHour2
            // 
            this.EdtFirstHour2.BackColor = System.Drawing.Color.AliceBlue;
            this.EdtFirstHour2.Location = new System.Drawing.Point(393, 103);
            this.EdtFirstHour2.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.EdtFirstHour2.Name = "EdtFirstHour2";
            this.EdtFirstHour2.ReadOnly = false;
            this.EdtFirstHour2.SelectionStart = 0;
            this.EdtFirstHour2.Size = new System.Drawing.Size(195, 25);
            this.EdtFirstHour2.TabIndex = 46;
            this.EdtFirstHour2.Unit = "小时";
            // 
            // EdtFirstMoney2
            // 
            this.EdtFirstMoney2.BackColor = System.Drawing.Color.AliceBlue;
            this.EdtFirstMoney2.Location = new System.Drawing.Point(393, 147);
            this.EdtFirstMoney2.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.EdtFirstMoney2.Name = "EdtFirstMoney2";
            this.EdtFirstMoney2.ReadOnly = false;
            this.EdtFirstMoney2.SelectionStart = 0;
            this.EdtFirstMoney2.Size = new System.Drawing.Size(195, 25);
            this.EdtFirstMoney2.TabIndex = 46;
            this.EdtFirstMoney2.Unit = "元";
            // 
            // EdtSecondHour2
            // 
            this.EdtSecondHour2.BackColor = System.Drawing.Color.AliceBlue;
            this.EdtSecondHour2.Location = new System.Drawing.Point(393, 191);
            this.EdtSecondHour2.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.EdtSecondHour2.Name = "EdtSecondHour2";
            this.EdtSecondHour2.ReadOnly = false;
            this.EdtSecondHour2.SelectionStart = 0;
            this.EdtSecondHour2.Size = new System.Drawing.Size(195, 25);
            this.EdtSecondHour2.TabIndex = 46;
            this.EdtSecondHour2.Unit = "小时";
            // 
            // EdtSecondeMoney2
            // 
            this.EdtSecondeMoney2.BackColor = System.Drawing.Color.AliceBlue;
            this.EdtSecondeMoney2.Location = new System.Drawing.Point(393, 235);
            this.EdtSecondeMoney2.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.EdtSecondeMoney2.Name = "EdtSecondeMoney2";
            this.EdtSecondeMoney2.ReadOnly = false;
            this.EdtSecondeMoney2.SelectionStart = 0;
            this.EdtSecondeMoney2.Size = new System.Drawing.Size(195, 25);
            this.EdtSecondeMoney2.TabIndex = 46;
            this.EdtSecondeMoney2.Unit = "元";
            // 
            // EdtDCMoney2
            // 
            this.EdtDCMoney2.BackColor = System.Drawing.Color.AliceBlue;
            this.EdtDCMoney2.Location = new System.Drawing.Point(393, 279);
            this.EdtDCMoney2.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.EdtDCMoney2.Name = "EdtDCMoney2";
            this.EdtDCMoney2.ReadOnly = false;
            this.EdtDCMoney2.SelectionStart = 0;
            this.EdtDCMoney2.Size = new System.Drawing.Size(195, 25);
            this.EdtDCMoney2.TabIndex = 46;
            this.EdtDCMoney2.Unit = "元";
            // 
            // EdtFreeTimeHour
            // 
            this.EdtFreeTimeHour.BackColor = System.Drawing.Color.AliceBlue;
            this.EdtFreeTimeHour.Location = new System.Drawing.Point(151, 60);
            this.EdtFreeTimeHour.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.EdtFreeTimeHour.Name = "EdtFreeTimeHour";
            this.EdtFreeTimeHour.ReadOnly = false;
            this.EdtFreeTimeHour.SelectionStart = 0;
            this.EdtFreeTimeHour.Size = new System.Drawing.Size(195, 25);
            this.EdtFreeTimeHour.TabIndex = 46;
            this.EdtFreeTimeHour.Unit = "小时";
            // 
            // EdtFirstHour
            // 
            this.EdtFirstHour.BackColor = System.Drawing.Color.AliceBlue;
            this.EdtFirstHour.Location = new System.Drawing.Point(151, 104);
            this.EdtFirstHour.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.EdtFirstHour.Name = "EdtFirstHour";
            this.EdtFirstHour.ReadOnly = false;
            this.EdtFirstHour.SelectionStart = 0;
            this.EdtFirstHour.Size = new System.Drawing.Size(195, 25);
            this.EdtFirstHour.TabIndex = 46;
            this.EdtFirstHour.Unit = "小时";
            // 
            // EdtUpLimite2
            // 
            this.EdtUpLimite2.BackColor = System.Drawing.Color.AliceBlue;
            this.EdtUpLimite2.Location = new System.Drawing.Point(393, 323);
            this.EdtUpLimite2.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.EdtUpLimite2.Name = "EdtUpLimite2";
            this.EdtUpLimite2.ReadOnly = false;
            this.EdtUpLimite2.SelectionStart = 0;
            this.EdtUpLimite2.Size = new System.Drawing.Size(195, 25);
            this.EdtUpLimite2.TabIndex = 46;
            this.EdtUpLimite2.Unit = "元";
            // 
            // EdtFirstMoney
            // 
            this.EdtFirstMoney.BackColor = System.Drawing.Color.AliceBlue;
            this.EdtFirstMoney.Location = new System.Drawing.Point(151, 148);
            this.EdtFirstMoney.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.EdtFirstMoney.Name = "EdtFirstMoney";
            this.EdtFirstMoney.ReadOnly = false;
            this.EdtFirstMoney.SelectionStart = 0;
            this.EdtFirstMoney.Size = new System.Drawing.Size(195, 25);
            this.EdtFirstMoney.TabIndex = 46;
            this.EdtFirstMoney.Unit = "元";
            // 
            // labelExtend12
            // 
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelExtend12.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend12.Location = new System.Drawing.Point(358, 196);
            this.labelExtend12.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new System.Drawing.Size(23, 15);
            this.labelExtend12.TabIndex = 45;
            this.labelExtend12.Text = "至";
            this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtSecondHour
            // 
            this.EdtSecondHour.BackColor = System.Drawing.Color.AliceBlue;
            this.EdtSecondHour.Location = new System.Drawing.Point(151, 192);
            this.EdtSecondHour.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.EdtSecondHour.Name = "EdtSecondHour";
            this.EdtSecondHour.ReadOnly = false;
            this.EdtSecondHour.SelectionStart = 0;
            this.EdtSecondHour.Size = new System.Drawing.Size(195, 25);
            this.EdtSecondHour.TabIndex = 46;
            this.EdtSecondHour.Unit = "小时";
            // 
            // EdtSecondeMoney
            // 
            this.EdtSecondeMoney.BackColor = System.Drawing.Color.AliceBlue;
            this.EdtSecondeMoney.Location = new System.Drawing.Point(151, 236);
            this.EdtSecondeMoney.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.EdtSecondeMoney.Name = "EdtSecondeMoney";
            this.EdtSecondeMoney.ReadOnly = false;
            this.EdtSecondeMoney.SelectionStart = 0;
            this.EdtSecondeMoney.Size = new System.Drawing.Size(195, 25);
            this.EdtSecondeMoney.TabIndex = 46;
            this.EdtSecondeMoney.Unit = "元";
            // 
            // EdtDCMoney
            // 
            this.EdtDCMoney.BackColor = System.Drawing.Color.AliceBlue;
            this.EdtDCMoney.Location = new System.Drawing.Point(151, 280);
            this.EdtDCMoney.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.EdtDCMoney.Name = "EdtDCMoney";
            this.EdtDCMoney.ReadOnly = false;
            this.EdtDCMoney.SelectionStart = 0;
            this.EdtDCMoney.Size = new System.Drawing.Size(195, 25);
            this.EdtDCMoney.TabIndex = 46;
            this.EdtDCMoney.Unit = "元";
            // 
            // EdtUpLimite
            // 
            this.EdtUpLimite.BackColor = System.Drawing.Color.AliceBlue;
            this.EdtUpLimite.Location = new System.Drawing.Point(151, 324);
            this.EdtUpLimite.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.EdtUpLimite.Name = "EdtUpLimite";
            this.EdtUpLimite.ReadOnly = false;
            this.EdtUpLimite.SelectionStart = 0;
            this.EdtUpLimite.Size = new System.Drawing.Size(195, 25);
            this.EdtUpLimite.TabIndex = 46;
            this.EdtUpLimite.Unit = "元";
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelExtend8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend8.Location = new System.Drawing.Point(358, 108);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(23, 15);
            this.labelExtend8.TabIndex = 45;
            this.labelExtend8.Text = "至";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelExtend7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend7.Location = new System.Drawing.Point(358, 152);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(23, 15);
            this.labelExtend7.TabIndex = 45;
            this.labelExtend7.Text = "至";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelExtend2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend2.Location = new System.Drawing.Point(358, 64);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(23, 15);
            this.labelExtend2.TabIndex = 45;
            this.labelExtend2.Text = "至";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend17
            // 
            this.labelExtend17.AutoSize = true;
            this.labelExtend17.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelExtend17.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend17.Location = new System.Drawing.Point(358, 240);
            this.labelExtend17.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.labelExtend17.Name = "labelExtend17";
            this.labelExtend17.Size = new System.Drawing.Size(23, 15);
            this.labelExtend17.TabIndex = 45;
            this.labelExtend17.Text = "至";
            this.labelExtend17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend20
            // 
            this.labelExtend20.AutoSize = true;
            this.labelExtend20.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelExtend20.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend20.Location = new System.Drawing.Point(358, 284);
            this.labelExtend20.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.labelExtend20.Name = "labelExtend20";
            this.labelExtend20.Size = new System.Drawing.Size(23, 15);
            this.labelExtend20.TabIndex = 45;
            this.labelExtend20.Text = "至";
            this.labelExtend20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelExtend1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend1.Location = new System.Drawing.Point(358, 328);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(23, 15);
            this.labelExtend1.TabIndex = 45;
            this.labelExtend1.Text = "至";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtPayOnCi
            // 
            this.EdtPayOnCi.AutoSize = true;
            this.EdtPayOnCi.BackColor = System.Drawing.Color.Transparent;
            this.EdtPayOnCi.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.EdtPayOnCi.ForeColor = System.Drawing.Color.DodgerBlue;
            this.EdtPayOnCi.Location = new System.Drawing.Point(246, 18);
            this.EdtPayOnCi.Name = "EdtPayOnCi";
            this.EdtPayOnCi.Size = new System.Drawing.Size(109, 22);
            this.EdtPayOnCi.TabIndex = 41;
            this.EdtPayOnCi.TabStop = true;
            this.EdtPayOnCi.Text = "按次数计费";
            this.EdtPayOnCi.UseVisualStyleBackColor = false;
            // 
            // EdtPayOnTimes
            // 
            this.EdtPayOnTimes.AutoSize = true;
            this.EdtPayOnTimes.BackColor = System.Drawing.Color.Transparent;
            this.EdtPayOnTimes.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.EdtPayOnTimes.ForeColor = System.Drawing.Color.DodgerBlue;
            this.EdtPayOnTimes.Location = new System.Drawing.Point(151, 17);
            this.EdtPayOnTimes.Name = "EdtPayOnTimes";
            this.EdtPayOnTimes.Size = new System.Drawing.Size(93, 22);
            this.EdtPayOnTimes.TabIndex = 40;
            this.EdtPayOnTimes.TabStop = true;
            this.EdtPayOnTimes.Text = "按时计费";
            this.EdtPayOnTimes.UseVisualStyleBackColor = false;
            // 
            // TabFrmRentGoodsAdmin
            // 
            this.TabFrmRentGoodsAdmin.AutoScroll = true;
            this.TabFrmRentGoodsAdmin.Controls.Add(this.EdtYJ);
            this.TabFrmRentGoodsAdmin.Controls.Add(this.EdtRentPlan);
            this.TabFrmRentGoodsAdmin.Controls.Add(this.ChkStatus);
            this.TabFrmRentGoodsAdmin.Controls.Add(this.ChkRentPlan);
            this.TabFrmRentGoodsAdmin.Controls.Add(this.ChkRentCount);
            this.TabFrmRentGoodsAdmin.Controls.Add(this.ChkYJ);
            this.TabFrmRentGoodsAdmin.Controls.Add(this.EdtRentCount);
            this.TabFrmRentGoodsAdmin.Controls.Add(this.EdtStatus);
            this.TabFrmRentGoodsAdmin.Location = new System.Drawing.Point(4, 27);
            this.TabFrmRentGoodsAdmin.Name = "TabFrmRentGoodsAdmin";
            this.TabFrmRentGoodsAdmin.Padding = new System.Windows.Forms.Padding(3);
            this.TabFrmRentGoodsAdmin.Size = new System.Drawing.Size(388, 180);
            this.TabFrmRentGoodsAdmin.TabIndex = 1;
            this.TabFrmRentGoodsAdmin.Text = "租赁物品查找";
            this.TabFrmRentGoodsAdmin.UseVisualStyleBackColor = true;
            // 
            // EdtYJ
            // 
            this.EdtYJ.Location = new System.Drawing.Point(124, 10);
            this.EdtYJ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.EdtYJ.Name = "EdtYJ";
            this.EdtYJ.ReadOnly = false;
            this.EdtYJ.SelectionStart = 0;
            this.EdtYJ.Size = new System.Drawing.Size(235, 24);
            this.EdtYJ.TabIndex = 138;
            this.EdtYJ.Unit = "元";
            // 
            // EdtRentPlan
            // 
            this.EdtRentPlan.AllowNull = true;
            this.EdtRentPlan.AllowSelect = true;
            this.EdtRentPlan.CheckMove = false;
            this.EdtRentPlan.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EdtRentPlan.Location = new System.Drawing.Point(124, 88);
            this.EdtRentPlan.Margin = new System.Windows.Forms.Padding(5);
            this.EdtRentPlan.MultiSelect = false;
            this.EdtRentPlan.Name = "EdtRentPlan";
            this.EdtRentPlan.OpenId = "";
            this.EdtRentPlan.SelectedCode = "";
            this.EdtRentPlan.SelectedFullName = "";
            this.EdtRentPlan.SelectedId = "";
            this.EdtRentPlan.Size = new System.Drawing.Size(236, 26);
            this.EdtRentPlan.SWhere = "";
            this.EdtRentPlan.TabIndex = 135;
            this.EdtRentPlan.TableName = "TimeCountPay";
            // 
            // ChkStatus
            // 
            this.ChkStatus.AutoSize = true;
            this.ChkStatus.BackColor = System.Drawing.Color.Transparent;
            this.ChkStatus.FlatAppearance.BorderSize = 0;
            this.ChkStatus.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ChkStatus.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.ChkStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChkStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ChkStatus.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ChkStatus.Location = new System.Drawing.Point(10, 130);
            this.ChkStatus.Name = "ChkStatus";
            this.ChkStatus.Size = new System.Drawing.Size(109, 22);
            this.ChkStatus.TabIndex = 134;
            this.ChkStatus.Text = "状       态：";
            this.ChkStatus.UseVisualStyleBackColor = false;
            // 
            // ChkRentPlan
            // 
            this.ChkRentPlan.AutoSize = true;
            this.ChkRentPlan.BackColor = System.Drawing.Color.Transparent;
            this.ChkRentPlan.FlatAppearance.BorderSize = 0;
            this.ChkRentPlan.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ChkRentPlan.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.ChkRentPlan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChkRentPlan.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ChkRentPlan.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ChkRentPlan.Location = new System.Drawing.Point(13, 88);
            this.ChkRentPlan.Name = "ChkRentPlan";
            this.ChkRentPlan.Size = new System.Drawing.Size(106, 22);
            this.ChkRentPlan.TabIndex = 134;
            this.ChkRentPlan.Text = "计时费率：";
            this.ChkRentPlan.UseVisualStyleBackColor = false;
            // 
            // ChkRentCount
            // 
            this.ChkRentCount.AutoSize = true;
            this.ChkRentCount.BackColor = System.Drawing.Color.Transparent;
            this.ChkRentCount.FlatAppearance.BorderSize = 0;
            this.ChkRentCount.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ChkRentCount.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.ChkRentCount.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChkRentCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ChkRentCount.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ChkRentCount.Location = new System.Drawing.Point(13, 48);
            this.ChkRentCount.Name = "ChkRentCount";
            this.ChkRentCount.Size = new System.Drawing.Size(106, 22);
            this.ChkRentCount.TabIndex = 134;
            this.ChkRentCount.Text = "可租数量：";
            this.ChkRentCount.UseVisualStyleBackColor = false;
            // 
            // ChkYJ
            // 
            this.ChkYJ.AutoSize = true;
            this.ChkYJ.BackColor = System.Drawing.Color.Transparent;
            this.ChkYJ.FlatAppearance.BorderSize = 0;
            this.ChkYJ.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ChkYJ.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.ChkYJ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChkYJ.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ChkYJ.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ChkYJ.Location = new System.Drawing.Point(13, 10);
            this.ChkYJ.Name = "ChkYJ";
            this.ChkYJ.Size = new System.Drawing.Size(106, 22);
            this.ChkYJ.TabIndex = 134;
            this.ChkYJ.Text = "押金金额：";
            this.ChkYJ.UseVisualStyleBackColor = false;
            // 
            // EdtRentCount
            // 
            this.EdtRentCount.BackColor = System.Drawing.Color.AliceBlue;
            this.EdtRentCount.Location = new System.Drawing.Point(124, 48);
            this.EdtRentCount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.EdtRentCount.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.EdtRentCount.Name = "EdtRentCount";
            this.EdtRentCount.Size = new System.Drawing.Size(236, 24);
            this.EdtRentCount.TabIndex = 133;
            this.EdtRentCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // EdtStatus
            // 
            this.EdtStatus.BackColor = System.Drawing.Color.AliceBlue;
            this.EdtStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EdtStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EdtStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.EdtStatus.ForeColor = System.Drawing.Color.DodgerBlue;
            this.EdtStatus.FormattingEnabled = true;
            this.EdtStatus.Items.AddRange(new object[] {
            "启用",
            "不启用"});
            this.EdtStatus.Location = new System.Drawing.Point(125, 128);
            this.EdtStatus.Name = "EdtStatus";
            this.EdtStatus.Size = new System.Drawing.Size(234, 26);
            this.EdtStatus.TabIndex = 128;
            // 
            // TabFrmLockerAdmin
            // 
            this.TabFrmLockerAdmin.AutoScroll = true;
            this.TabFrmLockerAdmin.Controls.Add(this.EdtRent);
            this.TabFrmLockerAdmin.Controls.Add(this.EdtRentPlan2);
            this.TabFrmLockerAdmin.Controls.Add(this.Chk_TabFrmLockerAdmin_PostItem2);
            this.TabFrmLockerAdmin.Controls.Add(this.ChkRent);
            this.TabFrmLockerAdmin.Controls.Add(this.ChkRentPlan2);
            this.TabFrmLockerAdmin.Controls.Add(this.Chk_TabFrmLockerAdmin_PostItem1);
            this.TabFrmLockerAdmin.Controls.Add(this.ChkGui);
            this.TabFrmLockerAdmin.Controls.Add(this.Edt_TabFrmLockerAdmin_PostItem2);
            this.TabFrmLockerAdmin.Controls.Add(this.EdtGui);
            this.TabFrmLockerAdmin.Controls.Add(this.Edt_TabFrmLockerAdmin_PostItem1);
            this.TabFrmLockerAdmin.Location = new System.Drawing.Point(4, 27);
            this.TabFrmLockerAdmin.Name = "TabFrmLockerAdmin";
            this.TabFrmLockerAdmin.Padding = new System.Windows.Forms.Padding(3);
            this.TabFrmLockerAdmin.Size = new System.Drawing.Size(388, 180);
            this.TabFrmLockerAdmin.TabIndex = 2;
            this.TabFrmLockerAdmin.Text = "储物柜查找";
            this.TabFrmLockerAdmin.UseVisualStyleBackColor = true;
            // 
            // EdtRent
            // 
            this.EdtRent.Location = new System.Drawing.Point(122, 128);
            this.EdtRent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.EdtRent.Name = "EdtRent";
            this.EdtRent.ReadOnly = false;
            this.EdtRent.SelectionStart = 0;
            this.EdtRent.Size = new System.Drawing.Size(243, 24);
            this.EdtRent.TabIndex = 137;
            this.EdtRent.Unit = "元";
            // 
            // EdtRentPlan2
            // 
            this.EdtRentPlan2.AllowNull = true;
            this.EdtRentPlan2.AllowSelect = true;
            this.EdtRentPlan2.CheckMove = false;
            this.EdtRentPlan2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EdtRentPlan2.Location = new System.Drawing.Point(122, 166);
            this.EdtRentPlan2.Margin = new System.Windows.Forms.Padding(5);
            this.EdtRentPlan2.MultiSelect = false;
            this.EdtRentPlan2.Name = "EdtRentPlan2";
            this.EdtRentPlan2.OpenId = "";
            this.EdtRentPlan2.SelectedCode = "";
            this.EdtRentPlan2.SelectedFullName = "";
            this.EdtRentPlan2.SelectedId = "";
            this.EdtRentPlan2.Size = new System.Drawing.Size(243, 26);
            this.EdtRentPlan2.SWhere = "";
            this.EdtRentPlan2.TabIndex = 136;
            this.EdtRentPlan2.TableName = "TimeCountPay";
            // 
            // Chk_TabFrmLockerAdmin_PostItem2
            // 
            this.Chk_TabFrmLockerAdmin_PostItem2.AutoSize = true;
            this.Chk_TabFrmLockerAdmin_PostItem2.BackColor = System.Drawing.Color.Transparent;
            this.Chk_TabFrmLockerAdmin_PostItem2.FlatAppearance.BorderSize = 0;
            this.Chk_TabFrmLockerAdmin_PostItem2.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.Chk_TabFrmLockerAdmin_PostItem2.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.Chk_TabFrmLockerAdmin_PostItem2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Chk_TabFrmLockerAdmin_PostItem2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Chk_TabFrmLockerAdmin_PostItem2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.Chk_TabFrmLockerAdmin_PostItem2.Location = new System.Drawing.Point(17, 90);
            this.Chk_TabFrmLockerAdmin_PostItem2.Name = "Chk_TabFrmLockerAdmin_PostItem2";
            this.Chk_TabFrmLockerAdmin_PostItem2.Size = new System.Drawing.Size(106, 22);
            this.Chk_TabFrmLockerAdmin_PostItem2.TabIndex = 135;
            this.Chk_TabFrmLockerAdmin_PostItem2.Text = "押金项目：";
            this.Chk_TabFrmLockerAdmin_PostItem2.UseVisualStyleBackColor = false;
            // 
            // ChkRent
            // 
            this.ChkRent.AutoSize = true;
            this.ChkRent.BackColor = System.Drawing.Color.Transparent;
            this.ChkRent.FlatAppearance.BorderSize = 0;
            this.ChkRent.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ChkRent.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.ChkRent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChkRent.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ChkRent.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ChkRent.Location = new System.Drawing.Point(17, 128);
            this.ChkRent.Name = "ChkRent";
            this.ChkRent.Size = new System.Drawing.Size(106, 22);
            this.ChkRent.TabIndex = 135;
            this.ChkRent.Text = "押金金额：";
            this.ChkRent.UseVisualStyleBackColor = false;
            // 
            // ChkRentPlan2
            // 
            this.ChkRentPlan2.AutoSize = true;
            this.ChkRentPlan2.BackColor = System.Drawing.Color.Transparent;
            this.ChkRentPlan2.FlatAppearance.BorderSize = 0;
            this.ChkRentPlan2.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ChkRentPlan2.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.ChkRentPlan2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChkRentPlan2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ChkRentPlan2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ChkRentPlan2.Location = new System.Drawing.Point(17, 166);
            this.ChkRentPlan2.Name = "ChkRentPlan2";
            this.ChkRentPlan2.Size = new System.Drawing.Size(106, 22);
            this.ChkRentPlan2.TabIndex = 135;
            this.ChkRentPlan2.Text = "计时费率：";
            this.ChkRentPlan2.UseVisualStyleBackColor = false;
            // 
            // Chk_TabFrmLockerAdmin_PostItem1
            // 
            this.Chk_TabFrmLockerAdmin_PostItem1.AutoSize = true;
            this.Chk_TabFrmLockerAdmin_PostItem1.BackColor = System.Drawing.Color.Transparent;
            this.Chk_TabFrmLockerAdmin_PostItem1.FlatAppearance.BorderSize = 0;
            this.Chk_TabFrmLockerAdmin_PostItem1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.Chk_TabFrmLockerAdmin_PostItem1.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.Chk_TabFrmLockerAdmin_PostItem1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Chk_TabFrmLockerAdmin_PostItem1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Chk_TabFrmLockerAdmin_PostItem1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.Chk_TabFrmLockerAdmin_PostItem1.Location = new System.Drawing.Point(17, 52);
            this.Chk_TabFrmLockerAdmin_PostItem1.Name = "Chk_TabFrmLockerAdmin_PostItem1";
            this.Chk_TabFrmLockerAdmin_PostItem1.Size = new System.Drawing.Size(106, 22);
            this.Chk_TabFrmLockerAdmin_PostItem1.TabIndex = 135;
            this.Chk_TabFrmLockerAdmin_PostItem1.Text = "租金项目：";
            this.Chk_TabFrmLockerAdmin_PostItem1.UseVisualStyleBackColor = false;
            // 
            // ChkGui
            // 
            this.ChkGui.AutoSize = true;
            this.ChkGui.BackColor = System.Drawing.Color.Transparent;
            this.ChkGui.FlatAppearance.BorderSize = 0;
            this.ChkGui.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.ChkGui.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.ChkGui.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ChkGui.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ChkGui.ForeColor = System.Drawing.Color.DodgerBlue;
            this.ChkGui.Location = new System.Drawing.Point(18, 14);
            this.ChkGui.Name = "ChkGui";
            this.ChkGui.Size = new System.Drawing.Size(105, 22);
            this.ChkGui.TabIndex = 135;
            this.ChkGui.Text = "储  物 柜：";
            this.ChkGui.UseVisualStyleBackColor = false;
            // 
            // Edt_TabFrmLockerAdmin_PostItem2
            // 
            this.Edt_TabFrmLockerAdmin_PostItem2.BackColor = System.Drawing.Color.AliceBlue;
            this.Edt_TabFrmLockerAdmin_PostItem2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edt_TabFrmLockerAdmin_PostItem2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Edt_TabFrmLockerAdmin_PostItem2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Edt_TabFrmLockerAdmin_PostItem2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.Edt_TabFrmLockerAdmin_PostItem2.FormattingEnabled = true;
            this.Edt_TabFrmLockerAdmin_PostItem2.Location = new System.Drawing.Point(122, 91);
            this.Edt_TabFrmLockerAdmin_PostItem2.Name = "Edt_TabFrmLockerAdmin_PostItem2";
            this.Edt_TabFrmLockerAdmin_PostItem2.Size = new System.Drawing.Size(243, 26);
            this.Edt_TabFrmLockerAdmin_PostItem2.TabIndex = 124;
            // 
            // EdtGui
            // 
            this.EdtGui.BackColor = System.Drawing.Color.AliceBlue;
            this.EdtGui.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EdtGui.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EdtGui.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.EdtGui.ForeColor = System.Drawing.Color.DodgerBlue;
            this.EdtGui.FormattingEnabled = true;
            this.EdtGui.Location = new System.Drawing.Point(122, 13);
            this.EdtGui.Name = "EdtGui";
            this.EdtGui.Size = new System.Drawing.Size(243, 26);
            this.EdtGui.TabIndex = 125;
            // 
            // Edt_TabFrmLockerAdmin_PostItem1
            // 
            this.Edt_TabFrmLockerAdmin_PostItem1.BackColor = System.Drawing.Color.AliceBlue;
            this.Edt_TabFrmLockerAdmin_PostItem1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edt_TabFrmLockerAdmin_PostItem1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Edt_TabFrmLockerAdmin_PostItem1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Edt_TabFrmLockerAdmin_PostItem1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.Edt_TabFrmLockerAdmin_PostItem1.FormattingEnabled = true;
            this.Edt_TabFrmLockerAdmin_PostItem1.Location = new System.Drawing.Point(122, 52);
            this.Edt_TabFrmLockerAdmin_PostItem1.Name = "Edt_TabFrmLockerAdmin_PostItem1";
            this.Edt_TabFrmLockerAdmin_PostItem1.Size = new System.Drawing.Size(243, 26);
            this.Edt_TabFrmLockerAdmin_PostItem1.TabIndex = 125;
            // 
            // TabFrmPosItemAdmin
            // 
            this.TabFrmPosItemAdmin.Controls.Add(this.EdtType1);
            this.TabFrmPosItemAdmin.Controls.Add(this.labelExtend21);
            this.TabFrmPosItemAdmin.Controls.Add(this.Edtmoney2);
            this.TabFrmPosItemAdmin.Controls.Add(this.Edtmoney1);
            this.TabFrmPosItemAdmin.Controls.Add(this.checkBoxExtend3);
            this.TabFrmPosItemAdmin.Controls.Add(this.checkBoxExtend1);
            this.TabFrmPosItemAdmin.Location = new System.Drawing.Point(4, 27);
            this.TabFrmPosItemAdmin.Name = "TabFrmPosItemAdmin";
            this.TabFrmPosItemAdmin.Padding = new System.Windows.Forms.Padding(3);
            this.TabFrmPosItemAdmin.Size = new System.Drawing.Size(388, 180);
            this.TabFrmPosItemAdmin.TabIndex = 3;
            this.TabFrmPosItemAdmin.Text = "消费项目查找";
            this.TabFrmPosItemAdmin.UseVisualStyleBackColor = true;
            // 
            // EdtType1
            // 
            this.EdtType1.BackColor = System.Drawing.Color.AliceBlue;
            this.EdtType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EdtType1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EdtType1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.EdtType1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.EdtType1.FormattingEnabled = true;
            this.EdtType1.Items.AddRange(new object[] {
            "消费项目",
            "检票项目"});
            this.EdtType1.Location = new System.Drawing.Point(145, 90);
            this.EdtType1.Name = "EdtType1";
            this.EdtType1.Size = new System.Drawing.Size(195, 26);
            this.EdtType1.TabIndex = 56;
            // 
            // labelExtend21
            // 
            this.labelExtend21.AutoSize = true;
            this.labelExtend21.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend21.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelExtend21.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend21.Location = new System.Drawing.Point(106, 59);
            this.labelExtend21.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.labelExtend21.Name = "labelExtend21";
            this.labelExtend21.Size = new System.Drawing.Size(23, 15);
            this.labelExtend21.TabIndex = 55;
            this.labelExtend21.Text = "至";
            this.labelExtend21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edtmoney2
            // 
            this.Edtmoney2.Location = new System.Drawing.Point(145, 54);
            this.Edtmoney2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Edtmoney2.Name = "Edtmoney2";
            this.Edtmoney2.ReadOnly = false;
            this.Edtmoney2.SelectionStart = 0;
            this.Edtmoney2.Size = new System.Drawing.Size(195, 24);
            this.Edtmoney2.TabIndex = 54;
            this.Edtmoney2.Unit = "元";
            // 
            // Edtmoney1
            // 
            this.Edtmoney1.Location = new System.Drawing.Point(145, 14);
            this.Edtmoney1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Edtmoney1.Name = "Edtmoney1";
            this.Edtmoney1.ReadOnly = false;
            this.Edtmoney1.SelectionStart = 0;
            this.Edtmoney1.Size = new System.Drawing.Size(195, 24);
            this.Edtmoney1.TabIndex = 54;
            this.Edtmoney1.Unit = "元";
            // 
            // checkBoxExtend3
            // 
            this.checkBoxExtend3.AutoSize = true;
            this.checkBoxExtend3.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxExtend3.FlatAppearance.BorderSize = 0;
            this.checkBoxExtend3.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBoxExtend3.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.checkBoxExtend3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxExtend3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxExtend3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.checkBoxExtend3.Location = new System.Drawing.Point(12, 94);
            this.checkBoxExtend3.Name = "checkBoxExtend3";
            this.checkBoxExtend3.Size = new System.Drawing.Size(125, 22);
            this.checkBoxExtend3.TabIndex = 53;
            this.checkBoxExtend3.Text = "项  目  类  型:";
            this.checkBoxExtend3.UseVisualStyleBackColor = false;
            // 
            // checkBoxExtend1
            // 
            this.checkBoxExtend1.AutoSize = true;
            this.checkBoxExtend1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxExtend1.FlatAppearance.BorderSize = 0;
            this.checkBoxExtend1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBoxExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.checkBoxExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxExtend1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxExtend1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.checkBoxExtend1.Location = new System.Drawing.Point(12, 16);
            this.checkBoxExtend1.Name = "checkBoxExtend1";
            this.checkBoxExtend1.Size = new System.Drawing.Size(127, 22);
            this.checkBoxExtend1.TabIndex = 53;
            this.checkBoxExtend1.Text = "项目消费价格:";
            this.checkBoxExtend1.UseVisualStyleBackColor = false;
            // 
            // TabFrmCardTypeAdmin
            // 
            this.TabFrmCardTypeAdmin.Controls.Add(this.labelExtend22);
            this.TabFrmCardTypeAdmin.Controls.Add(this.ucUnitTextBox1);
            this.TabFrmCardTypeAdmin.Controls.Add(this.ucUnitTextBox2);
            this.TabFrmCardTypeAdmin.Controls.Add(this.checkBoxExtend2);
            this.TabFrmCardTypeAdmin.Location = new System.Drawing.Point(4, 27);
            this.TabFrmCardTypeAdmin.Name = "TabFrmCardTypeAdmin";
            this.TabFrmCardTypeAdmin.Padding = new System.Windows.Forms.Padding(3);
            this.TabFrmCardTypeAdmin.Size = new System.Drawing.Size(608, 397);
            this.TabFrmCardTypeAdmin.TabIndex = 4;
            this.TabFrmCardTypeAdmin.Text = "卡类查找";
            this.TabFrmCardTypeAdmin.UseVisualStyleBackColor = true;
            // 
            // labelExtend22
            // 
            this.labelExtend22.AutoSize = true;
            this.labelExtend22.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelExtend22.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend22.Location = new System.Drawing.Point(76, 56);
            this.labelExtend22.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.labelExtend22.Name = "labelExtend22";
            this.labelExtend22.Size = new System.Drawing.Size(23, 15);
            this.labelExtend22.TabIndex = 59;
            this.labelExtend22.Text = "至";
            this.labelExtend22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucUnitTextBox1
            // 
            this.ucUnitTextBox1.Location = new System.Drawing.Point(115, 51);
            this.ucUnitTextBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucUnitTextBox1.Name = "ucUnitTextBox1";
            this.ucUnitTextBox1.ReadOnly = false;
            this.ucUnitTextBox1.SelectionStart = 0;
            this.ucUnitTextBox1.Size = new System.Drawing.Size(195, 24);
            this.ucUnitTextBox1.TabIndex = 57;
            this.ucUnitTextBox1.Unit = "元";
            // 
            // ucUnitTextBox2
            // 
            this.ucUnitTextBox2.Location = new System.Drawing.Point(115, 13);
            this.ucUnitTextBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucUnitTextBox2.Name = "ucUnitTextBox2";
            this.ucUnitTextBox2.ReadOnly = false;
            this.ucUnitTextBox2.SelectionStart = 0;
            this.ucUnitTextBox2.Size = new System.Drawing.Size(195, 24);
            this.ucUnitTextBox2.TabIndex = 58;
            this.ucUnitTextBox2.Unit = "元";
            // 
            // checkBoxExtend2
            // 
            this.checkBoxExtend2.AutoSize = true;
            this.checkBoxExtend2.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxExtend2.FlatAppearance.BorderSize = 0;
            this.checkBoxExtend2.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBoxExtend2.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.checkBoxExtend2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxExtend2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxExtend2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.checkBoxExtend2.Location = new System.Drawing.Point(14, 15);
            this.checkBoxExtend2.Name = "checkBoxExtend2";
            this.checkBoxExtend2.Size = new System.Drawing.Size(95, 22);
            this.checkBoxExtend2.TabIndex = 56;
            this.checkBoxExtend2.Text = "销售价格:";
            this.checkBoxExtend2.UseVisualStyleBackColor = false;
            // 
            // TabFrmEquipmentAdmin
            // 
            this.TabFrmEquipmentAdmin.Controls.Add(this.checkBoxExtend4);
            this.TabFrmEquipmentAdmin.Controls.Add(this.textBoxExtend1);
            this.TabFrmEquipmentAdmin.Controls.Add(this.checkBoxExtend7);
            this.TabFrmEquipmentAdmin.Controls.Add(this.checkBoxExtend8);
            this.TabFrmEquipmentAdmin.Controls.Add(this.comboBoxExtend2);
            this.TabFrmEquipmentAdmin.Controls.Add(this.comboBoxExtend3);
            this.TabFrmEquipmentAdmin.Location = new System.Drawing.Point(4, 27);
            this.TabFrmEquipmentAdmin.Name = "TabFrmEquipmentAdmin";
            this.TabFrmEquipmentAdmin.Padding = new System.Windows.Forms.Padding(3);
            this.TabFrmEquipmentAdmin.Size = new System.Drawing.Size(388, 180);
            this.TabFrmEquipmentAdmin.TabIndex = 5;
            this.TabFrmEquipmentAdmin.Text = "设备查找";
            this.TabFrmEquipmentAdmin.UseVisualStyleBackColor = true;
            // 
            // checkBoxExtend4
            // 
            this.checkBoxExtend4.AutoSize = true;
            this.checkBoxExtend4.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxExtend4.FlatAppearance.BorderSize = 0;
            this.checkBoxExtend4.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBoxExtend4.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.checkBoxExtend4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxExtend4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxExtend4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.checkBoxExtend4.Location = new System.Drawing.Point(49, 93);
            this.checkBoxExtend4.Name = "checkBoxExtend4";
            this.checkBoxExtend4.Size = new System.Drawing.Size(78, 22);
            this.checkBoxExtend4.TabIndex = 147;
            this.checkBoxExtend4.Text = "设备IP:";
            this.checkBoxExtend4.UseVisualStyleBackColor = false;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxExtend1.Location = new System.Drawing.Point(137, 92);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.Size = new System.Drawing.Size(239, 25);
            this.textBoxExtend1.TabIndex = 146;
            this.textBoxExtend1.TextLen = 0;
            // 
            // checkBoxExtend7
            // 
            this.checkBoxExtend7.AutoSize = true;
            this.checkBoxExtend7.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxExtend7.FlatAppearance.BorderSize = 0;
            this.checkBoxExtend7.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBoxExtend7.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.checkBoxExtend7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxExtend7.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxExtend7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.checkBoxExtend7.Location = new System.Drawing.Point(30, 54);
            this.checkBoxExtend7.Name = "checkBoxExtend7";
            this.checkBoxExtend7.Size = new System.Drawing.Size(106, 22);
            this.checkBoxExtend7.TabIndex = 144;
            this.checkBoxExtend7.Text = "关联项目：";
            this.checkBoxExtend7.UseVisualStyleBackColor = false;
            // 
            // checkBoxExtend8
            // 
            this.checkBoxExtend8.AutoSize = true;
            this.checkBoxExtend8.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxExtend8.FlatAppearance.BorderSize = 0;
            this.checkBoxExtend8.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBoxExtend8.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.checkBoxExtend8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxExtend8.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxExtend8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.checkBoxExtend8.Location = new System.Drawing.Point(31, 16);
            this.checkBoxExtend8.Name = "checkBoxExtend8";
            this.checkBoxExtend8.Size = new System.Drawing.Size(106, 22);
            this.checkBoxExtend8.TabIndex = 145;
            this.checkBoxExtend8.Text = "所属商户：";
            this.checkBoxExtend8.UseVisualStyleBackColor = false;
            // 
            // comboBoxExtend2
            // 
            this.comboBoxExtend2.BackColor = System.Drawing.Color.AliceBlue;
            this.comboBoxExtend2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtend2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxExtend2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.comboBoxExtend2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.comboBoxExtend2.FormattingEnabled = true;
            this.comboBoxExtend2.Location = new System.Drawing.Point(135, 15);
            this.comboBoxExtend2.Name = "comboBoxExtend2";
            this.comboBoxExtend2.Size = new System.Drawing.Size(243, 26);
            this.comboBoxExtend2.TabIndex = 139;
            // 
            // comboBoxExtend3
            // 
            this.comboBoxExtend3.BackColor = System.Drawing.Color.AliceBlue;
            this.comboBoxExtend3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtend3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxExtend3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.comboBoxExtend3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.comboBoxExtend3.FormattingEnabled = true;
            this.comboBoxExtend3.Location = new System.Drawing.Point(135, 54);
            this.comboBoxExtend3.Name = "comboBoxExtend3";
            this.comboBoxExtend3.Size = new System.Drawing.Size(243, 26);
            this.comboBoxExtend3.TabIndex = 140;
            // 
            // TabFrmMoneyAddChargeAdmin
            // 
            this.TabFrmMoneyAddChargeAdmin.Controls.Add(this.checkBoxExtend9);
            this.TabFrmMoneyAddChargeAdmin.Controls.Add(this.checkBoxExtend6);
            this.TabFrmMoneyAddChargeAdmin.Controls.Add(this.textBoxExtend5);
            this.TabFrmMoneyAddChargeAdmin.Controls.Add(this.textBoxExtend4);
            this.TabFrmMoneyAddChargeAdmin.Controls.Add(this.textBoxExtend2);
            this.TabFrmMoneyAddChargeAdmin.Controls.Add(this.labelExtend29);
            this.TabFrmMoneyAddChargeAdmin.Controls.Add(this.textBoxExtend3);
            this.TabFrmMoneyAddChargeAdmin.Controls.Add(this.labelExtend23);
            this.TabFrmMoneyAddChargeAdmin.Controls.Add(this.checkBoxExtend5);
            this.TabFrmMoneyAddChargeAdmin.Controls.Add(this.comboBoxExtend1);
            this.TabFrmMoneyAddChargeAdmin.Location = new System.Drawing.Point(4, 27);
            this.TabFrmMoneyAddChargeAdmin.Name = "TabFrmMoneyAddChargeAdmin";
            this.TabFrmMoneyAddChargeAdmin.Padding = new System.Windows.Forms.Padding(3);
            this.TabFrmMoneyAddChargeAdmin.Size = new System.Drawing.Size(388, 180);
            this.TabFrmMoneyAddChargeAdmin.TabIndex = 6;
            this.TabFrmMoneyAddChargeAdmin.Text = "充值方式查找";
            this.TabFrmMoneyAddChargeAdmin.UseVisualStyleBackColor = true;
            // 
            // checkBoxExtend9
            // 
            this.checkBoxExtend9.AutoSize = true;
            this.checkBoxExtend9.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxExtend9.FlatAppearance.BorderSize = 0;
            this.checkBoxExtend9.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBoxExtend9.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.checkBoxExtend9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxExtend9.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxExtend9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.checkBoxExtend9.Location = new System.Drawing.Point(13, 135);
            this.checkBoxExtend9.Name = "checkBoxExtend9";
            this.checkBoxExtend9.Size = new System.Drawing.Size(95, 22);
            this.checkBoxExtend9.TabIndex = 142;
            this.checkBoxExtend9.Text = "赠送金额:";
            this.checkBoxExtend9.UseVisualStyleBackColor = false;
            // 
            // checkBoxExtend6
            // 
            this.checkBoxExtend6.AutoSize = true;
            this.checkBoxExtend6.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxExtend6.FlatAppearance.BorderSize = 0;
            this.checkBoxExtend6.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBoxExtend6.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.checkBoxExtend6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxExtend6.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxExtend6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.checkBoxExtend6.Location = new System.Drawing.Point(13, 55);
            this.checkBoxExtend6.Name = "checkBoxExtend6";
            this.checkBoxExtend6.Size = new System.Drawing.Size(95, 22);
            this.checkBoxExtend6.TabIndex = 142;
            this.checkBoxExtend6.Text = "收款金额:";
            this.checkBoxExtend6.UseVisualStyleBackColor = false;
            // 
            // textBoxExtend5
            // 
            this.textBoxExtend5.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend5.Location = new System.Drawing.Point(120, 173);
            this.textBoxExtend5.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.textBoxExtend5.Name = "textBoxExtend5";
            this.textBoxExtend5.ReadOnly = false;
            this.textBoxExtend5.SelectionStart = 0;
            this.textBoxExtend5.Size = new System.Drawing.Size(235, 25);
            this.textBoxExtend5.TabIndex = 140;
            this.textBoxExtend5.Unit = "元";
            // 
            // textBoxExtend4
            // 
            this.textBoxExtend4.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend4.Location = new System.Drawing.Point(120, 134);
            this.textBoxExtend4.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.textBoxExtend4.Name = "textBoxExtend4";
            this.textBoxExtend4.ReadOnly = false;
            this.textBoxExtend4.SelectionStart = 0;
            this.textBoxExtend4.Size = new System.Drawing.Size(235, 25);
            this.textBoxExtend4.TabIndex = 141;
            this.textBoxExtend4.Unit = "元";
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend2.Location = new System.Drawing.Point(120, 93);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.ReadOnly = false;
            this.textBoxExtend2.SelectionStart = 0;
            this.textBoxExtend2.Size = new System.Drawing.Size(235, 25);
            this.textBoxExtend2.TabIndex = 140;
            this.textBoxExtend2.Unit = "元";
            // 
            // labelExtend29
            // 
            this.labelExtend29.AutoSize = true;
            this.labelExtend29.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelExtend29.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend29.Location = new System.Drawing.Point(85, 178);
            this.labelExtend29.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.labelExtend29.Name = "labelExtend29";
            this.labelExtend29.Size = new System.Drawing.Size(23, 15);
            this.labelExtend29.TabIndex = 137;
            this.labelExtend29.Text = "至";
            this.labelExtend29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxExtend3.Location = new System.Drawing.Point(120, 54);
            this.textBoxExtend3.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.ReadOnly = false;
            this.textBoxExtend3.SelectionStart = 0;
            this.textBoxExtend3.Size = new System.Drawing.Size(235, 25);
            this.textBoxExtend3.TabIndex = 141;
            this.textBoxExtend3.Unit = "元";
            // 
            // labelExtend23
            // 
            this.labelExtend23.AutoSize = true;
            this.labelExtend23.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend23.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelExtend23.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend23.Location = new System.Drawing.Point(85, 98);
            this.labelExtend23.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.labelExtend23.Name = "labelExtend23";
            this.labelExtend23.Size = new System.Drawing.Size(23, 15);
            this.labelExtend23.TabIndex = 137;
            this.labelExtend23.Text = "至";
            this.labelExtend23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxExtend5
            // 
            this.checkBoxExtend5.AutoSize = true;
            this.checkBoxExtend5.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxExtend5.FlatAppearance.BorderSize = 0;
            this.checkBoxExtend5.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBoxExtend5.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.checkBoxExtend5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxExtend5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxExtend5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.checkBoxExtend5.Location = new System.Drawing.Point(11, 15);
            this.checkBoxExtend5.Name = "checkBoxExtend5";
            this.checkBoxExtend5.Size = new System.Drawing.Size(106, 22);
            this.checkBoxExtend5.TabIndex = 136;
            this.checkBoxExtend5.Text = "使用钱包：";
            this.checkBoxExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxExtend5.UseVisualStyleBackColor = false;
            // 
            // comboBoxExtend1
            // 
            this.comboBoxExtend1.BackColor = System.Drawing.Color.AliceBlue;
            this.comboBoxExtend1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxExtend1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.comboBoxExtend1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.comboBoxExtend1.FormattingEnabled = true;
            this.comboBoxExtend1.Items.AddRange(new object[] {
            "本金钱包",
            "游乐金钱包"});
            this.comboBoxExtend1.Location = new System.Drawing.Point(120, 14);
            this.comboBoxExtend1.Name = "comboBoxExtend1";
            this.comboBoxExtend1.Size = new System.Drawing.Size(235, 26);
            this.comboBoxExtend1.TabIndex = 135;
            // 
            // TabFrmStaffAdminNew
            // 
            this.TabFrmStaffAdminNew.Controls.Add(this.labelExtend3);
            this.TabFrmStaffAdminNew.Controls.Add(this.dateTimePicker2);
            this.TabFrmStaffAdminNew.Controls.Add(this.dateTimePicker1);
            this.TabFrmStaffAdminNew.Controls.Add(this.checkBoxExtend11);
            this.TabFrmStaffAdminNew.Controls.Add(this.checkBoxExtend13);
            this.TabFrmStaffAdminNew.Controls.Add(this.checkBoxExtend12);
            this.TabFrmStaffAdminNew.Controls.Add(this.checkBoxExtend10);
            this.TabFrmStaffAdminNew.Controls.Add(this.comboBoxExtend6);
            this.TabFrmStaffAdminNew.Controls.Add(this.comboBoxExtend5);
            this.TabFrmStaffAdminNew.Controls.Add(this.comboBoxExtend4);
            this.TabFrmStaffAdminNew.Location = new System.Drawing.Point(4, 27);
            this.TabFrmStaffAdminNew.Name = "TabFrmStaffAdminNew";
            this.TabFrmStaffAdminNew.Padding = new System.Windows.Forms.Padding(3);
            this.TabFrmStaffAdminNew.Size = new System.Drawing.Size(388, 180);
            this.TabFrmStaffAdminNew.TabIndex = 7;
            this.TabFrmStaffAdminNew.Text = "员工查找";
            this.TabFrmStaffAdminNew.UseVisualStyleBackColor = true;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelExtend3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend3.Location = new System.Drawing.Point(254, 61);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(23, 15);
            this.labelExtend3.TabIndex = 141;
            this.labelExtend3.Text = "至";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(283, 57);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(114, 24);
            this.dateTimePicker2.TabIndex = 140;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(119, 57);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(130, 24);
            this.dateTimePicker1.TabIndex = 140;
            // 
            // checkBoxExtend11
            // 
            this.checkBoxExtend11.AutoSize = true;
            this.checkBoxExtend11.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxExtend11.FlatAppearance.BorderSize = 0;
            this.checkBoxExtend11.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBoxExtend11.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.checkBoxExtend11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxExtend11.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxExtend11.ForeColor = System.Drawing.Color.DodgerBlue;
            this.checkBoxExtend11.Location = new System.Drawing.Point(10, 57);
            this.checkBoxExtend11.Name = "checkBoxExtend11";
            this.checkBoxExtend11.Size = new System.Drawing.Size(95, 22);
            this.checkBoxExtend11.TabIndex = 139;
            this.checkBoxExtend11.Text = "入职时间:";
            this.checkBoxExtend11.UseVisualStyleBackColor = false;
            // 
            // checkBoxExtend13
            // 
            this.checkBoxExtend13.AutoSize = true;
            this.checkBoxExtend13.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxExtend13.FlatAppearance.BorderSize = 0;
            this.checkBoxExtend13.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBoxExtend13.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.checkBoxExtend13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxExtend13.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxExtend13.ForeColor = System.Drawing.Color.DodgerBlue;
            this.checkBoxExtend13.Location = new System.Drawing.Point(10, 102);
            this.checkBoxExtend13.Name = "checkBoxExtend13";
            this.checkBoxExtend13.Size = new System.Drawing.Size(104, 22);
            this.checkBoxExtend13.TabIndex = 138;
            this.checkBoxExtend13.Text = "职      务：";
            this.checkBoxExtend13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxExtend13.UseVisualStyleBackColor = false;
            // 
            // checkBoxExtend12
            // 
            this.checkBoxExtend12.AutoSize = true;
            this.checkBoxExtend12.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxExtend12.FlatAppearance.BorderSize = 0;
            this.checkBoxExtend12.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBoxExtend12.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.checkBoxExtend12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxExtend12.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxExtend12.ForeColor = System.Drawing.Color.DodgerBlue;
            this.checkBoxExtend12.Location = new System.Drawing.Point(264, 18);
            this.checkBoxExtend12.Name = "checkBoxExtend12";
            this.checkBoxExtend12.Size = new System.Drawing.Size(106, 22);
            this.checkBoxExtend12.TabIndex = 138;
            this.checkBoxExtend12.Text = "IC卡状态：";
            this.checkBoxExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxExtend12.UseVisualStyleBackColor = false;
            // 
            // checkBoxExtend10
            // 
            this.checkBoxExtend10.AutoSize = true;
            this.checkBoxExtend10.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxExtend10.FlatAppearance.BorderSize = 0;
            this.checkBoxExtend10.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.checkBoxExtend10.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ControlLight;
            this.checkBoxExtend10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxExtend10.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.checkBoxExtend10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.checkBoxExtend10.Location = new System.Drawing.Point(10, 18);
            this.checkBoxExtend10.Name = "checkBoxExtend10";
            this.checkBoxExtend10.Size = new System.Drawing.Size(104, 22);
            this.checkBoxExtend10.TabIndex = 138;
            this.checkBoxExtend10.Text = "性      别：";
            this.checkBoxExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxExtend10.UseVisualStyleBackColor = false;
            // 
            // comboBoxExtend6
            // 
            this.comboBoxExtend6.BackColor = System.Drawing.Color.AliceBlue;
            this.comboBoxExtend6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtend6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxExtend6.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.comboBoxExtend6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.comboBoxExtend6.FormattingEnabled = true;
            this.comboBoxExtend6.Items.AddRange(new object[] {
            "男",
            "女"});
            this.comboBoxExtend6.Location = new System.Drawing.Point(119, 101);
            this.comboBoxExtend6.Name = "comboBoxExtend6";
            this.comboBoxExtend6.Size = new System.Drawing.Size(278, 26);
            this.comboBoxExtend6.TabIndex = 137;
            // 
            // comboBoxExtend5
            // 
            this.comboBoxExtend5.BackColor = System.Drawing.Color.AliceBlue;
            this.comboBoxExtend5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtend5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxExtend5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.comboBoxExtend5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.comboBoxExtend5.FormattingEnabled = true;
            this.comboBoxExtend5.Items.AddRange(new object[] {
            "正常",
            "已挂失",
            "已退票",
            "已退票锁定",
            "已作废"});
            this.comboBoxExtend5.Location = new System.Drawing.Point(373, 17);
            this.comboBoxExtend5.Name = "comboBoxExtend5";
            this.comboBoxExtend5.Size = new System.Drawing.Size(130, 26);
            this.comboBoxExtend5.TabIndex = 137;
            // 
            // comboBoxExtend4
            // 
            this.comboBoxExtend4.BackColor = System.Drawing.Color.AliceBlue;
            this.comboBoxExtend4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtend4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxExtend4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.comboBoxExtend4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.comboBoxExtend4.FormattingEnabled = true;
            this.comboBoxExtend4.Items.AddRange(new object[] {
            "男",
            "女"});
            this.comboBoxExtend4.Location = new System.Drawing.Point(119, 17);
            this.comboBoxExtend4.Name = "comboBoxExtend4";
            this.comboBoxExtend4.Size = new System.Drawing.Size(130, 26);
            this.comboBoxExtend4.TabIndex = 137;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.BtnOK);
            this.flowLayoutPanel1.Controls.Add(this.BtnCancel);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 428);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(616, 35);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // BtnOK
            // 
            this.BtnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.BtnOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOK.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnOK.FlatAppearance.BorderSize = 2;
            this.BtnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.BtnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnOK.Image = global::DotNet.WinForm.Properties.Resources.OK;
            this.BtnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnOK.Location = new System.Drawing.Point(2, 4);
            this.BtnOK.Margin = new System.Windows.Forms.Padding(2, 4, 0, 0);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(72, 28);
            this.BtnOK.TabIndex = 44;
            this.BtnOK.Text = "确定";
            this.BtnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnOK.UseVisualStyleBackColor = false;
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(234)))), ((int)(((byte)(225)))));
            this.BtnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnCancel.FlatAppearance.BorderSize = 2;
            this.BtnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(239)))), ((int)(((byte)(105)))));
            this.BtnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCancel.Image = global::DotNet.WinForm.Properties.Resources.Cancel;
            this.BtnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnCancel.Location = new System.Drawing.Point(74, 4);
            this.BtnCancel.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(72, 28);
            this.BtnCancel.TabIndex = 45;
            this.BtnCancel.Text = "取消";
            this.BtnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnCancel.UseVisualStyleBackColor = false;
            // 
            // FrmGetWhere
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 463);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGetWhere";
            this.Text = "查找更多";
            this.tabControl1.ResumeLayout(false);
            this.TabFrmGoodsRentPayPlan.ResumeLayout(false);
            this.TabFrmGoodsRentPayPlan.PerformLayout();
            this.TabFrmRentGoodsAdmin.ResumeLayout(false);
            this.TabFrmRentGoodsAdmin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EdtRentCount)).EndInit();
            this.TabFrmLockerAdmin.ResumeLayout(false);
            this.TabFrmLockerAdmin.PerformLayout();
            this.TabFrmPosItemAdmin.ResumeLayout(false);
            this.TabFrmPosItemAdmin.PerformLayout();
            this.TabFrmCardTypeAdmin.ResumeLayout(false);
            this.TabFrmCardTypeAdmin.PerformLayout();
            this.TabFrmEquipmentAdmin.ResumeLayout(false);
            this.TabFrmEquipmentAdmin.PerformLayout();
            this.TabFrmMoneyAddChargeAdmin.ResumeLayout(false);
            this.TabFrmMoneyAddChargeAdmin.PerformLayout();
            this.TabFrmStaffAdminNew.ResumeLayout(false);
            this.TabFrmStaffAdminNew.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
