using System;
using DevExpress.XtraEditors.Controls;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    partial class FrmLogOnByNickName
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogOnByNickName));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnQuickLogOn = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.btnLogOn = new DevExpress.XtraEditors.SimpleButton();
            this.txtPassword = new DevExpress.XtraEditors.ButtonEdit();
            this.gridLookUpEditUser = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridViewX = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.linkLabelCBL = new System.Windows.Forms.LinkLabel();
            this.picVersion = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.linkLabelUpdateVersion = new System.Windows.Forms.LinkLabel();
            this.linkLabelRegister = new System.Windows.Forms.LinkLabel();
            this.lblMenuIP = new System.Windows.Forms.Label();
            this.lblOldPassword = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.PictureBox();
            this.lblLogonUrl = new System.Windows.Forms.Label();
            this.lblMenuAPIName = new System.Windows.Forms.Label();
            this.lblMenuAPIIP = new System.Windows.Forms.Label();
            this.lblMenuAPIPort = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMenuName = new System.Windows.Forms.Label();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4Space = new DevExpress.XtraEditors.LabelControl();
            this.picManagementClassification = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewX)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picManagementClassification)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(6, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 21);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "用户名：";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(6, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 21);
            this.labelControl2.TabIndex = 27;
            this.labelControl2.Text = "密码";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.BackColor = System.Drawing.Color.White;
            this.xtraTabControl1.AppearancePage.Header.BackColor = System.Drawing.Color.White;
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            this.xtraTabControl1.AppearancePage.Header.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.xtraTabControl1.AppearancePage.Header.Options.UseBackColor = true;
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Options.UseForeColor = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            this.xtraTabControl1.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.Black;
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.xtraTabControl1.AppearancePage.Text.BackColor = System.Drawing.Color.White;
            this.xtraTabControl1.AppearancePage.Text.Options.UseBackColor = true;
            this.xtraTabControl1.BackColor = System.Drawing.Color.White;
            this.xtraTabControl1.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.xtraTabControl1.LookAndFeel.SkinName = "Money Twins";
            this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl1.Location = new System.Drawing.Point(602, 36);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(318, 313);
            this.xtraTabControl1.TabIndex = 29;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabControlMenu_Paint);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.BackColor = System.Drawing.Color.White;
            this.xtraTabPage1.Controls.Add(this.panelControl2);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(312, 285);
            this.xtraTabPage1.Text = "用户登录";
            // 
            // panelControl2
            // 
            this.panelControl2.BackColor = System.Drawing.Color.Transparent;
            this.panelControl2.Controls.Add(this.btnQuickLogOn);
            this.panelControl2.Controls.Add(this.checkEdit1);
            this.panelControl2.Controls.Add(this.btnLogOn);
            this.panelControl2.Controls.Add(this.txtPassword);
            this.panelControl2.Controls.Add(this.gridLookUpEditUser);
            this.panelControl2.Location = new System.Drawing.Point(0, 80);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(312, 208);
            this.panelControl2.TabIndex = 31;
            // 
            // btnQuickLogOn
            // 
            this.btnQuickLogOn.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(152)))), ((int)(((byte)(216)))));
            this.btnQuickLogOn.Appearance.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            this.btnQuickLogOn.Appearance.Options.UseBorderColor = true;
            this.btnQuickLogOn.Appearance.Options.UseFont = true;
            this.btnQuickLogOn.Location = new System.Drawing.Point(8, 168);
            this.btnQuickLogOn.Name = "btnQuickLogOn";
            this.btnQuickLogOn.Size = new System.Drawing.Size(94, 28);
            this.btnQuickLogOn.TabIndex = 35;
            this.btnQuickLogOn.Text = "快速登录";
            this.btnQuickLogOn.Visible = false;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(3, 136);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.AutoHeight = false;
            this.checkEdit1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.checkEdit1.Properties.Appearance.Options.UseFont = true;
            this.checkEdit1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style7;
            this.checkEdit1.Properties.Caption = "记住密码";
            this.checkEdit1.Properties.PictureChecked = global::DotNet.WinForm.Properties.Resources.chk_checked;
            this.checkEdit1.Properties.PictureGrayed = global::DotNet.WinForm.Properties.Resources.un_checked;
            this.checkEdit1.Properties.PictureUnchecked = global::DotNet.WinForm.Properties.Resources.un_checked;
            this.checkEdit1.Size = new System.Drawing.Size(96, 26);
            this.checkEdit1.TabIndex = 34;
            // 
            // btnLogOn
            // 
            this.btnLogOn.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(152)))), ((int)(((byte)(216)))));
            this.btnLogOn.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(152)))), ((int)(((byte)(216)))));
            this.btnLogOn.Appearance.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            this.btnLogOn.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnLogOn.Appearance.Options.UseBackColor = true;
            this.btnLogOn.Appearance.Options.UseBorderColor = true;
            this.btnLogOn.Appearance.Options.UseFont = true;
            this.btnLogOn.Appearance.Options.UseForeColor = true;
            this.btnLogOn.Location = new System.Drawing.Point(8, 168);
            this.btnLogOn.Name = "btnLogOn";
            this.btnLogOn.Size = new System.Drawing.Size(298, 36);
            this.btnLogOn.TabIndex = 33;
            this.btnLogOn.Text = "登录";
            this.btnLogOn.Click += new System.EventHandler(this.btnLogOn_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(76, 40);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(152)))), ((int)(((byte)(216)))));
            this.txtPassword.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPassword.Properties.Appearance.Options.UseBorderColor = true;
            this.txtPassword.Properties.Appearance.Options.UseFont = true;
            this.txtPassword.Properties.AutoHeight = false;
            this.txtPassword.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtPassword.Properties.MaxLength = 16;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(230, 28);
            this.txtPassword.TabIndex = 32;
            // 
            // gridLookUpEditUser
            // 
            this.gridLookUpEditUser.Location = new System.Drawing.Point(76, 4);
            this.gridLookUpEditUser.Name = "gridLookUpEditUser";
            this.gridLookUpEditUser.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(152)))), ((int)(((byte)(216)))));
            this.gridLookUpEditUser.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.gridLookUpEditUser.Properties.Appearance.Options.UseBorderColor = true;
            this.gridLookUpEditUser.Properties.Appearance.Options.UseFont = true;
            this.gridLookUpEditUser.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.YellowGreen;
            this.gridLookUpEditUser.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.gridLookUpEditUser.Properties.AutoHeight = false;
            this.gridLookUpEditUser.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridLookUpEditUser.Properties.ImmediatePopup = true;
            this.gridLookUpEditUser.Properties.MaxLength = 20;
            this.gridLookUpEditUser.Properties.NullText = "";
            this.gridLookUpEditUser.Properties.View = this.gridViewX;
            this.gridLookUpEditUser.Size = new System.Drawing.Size(230, 28);
            this.gridLookUpEditUser.TabIndex = 31;
            this.gridLookUpEditUser.EditValueChanged += new System.EventHandler(this.gridLookUpEditUser_EditValueChanged);
            this.gridLookUpEditUser.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.gridLookUpEditUser_EditValueChanging);
            this.gridLookUpEditUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewX_KeyDown);
            // 
            // gridViewX
            // 
            this.gridViewX.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.gridViewX.DetailHeight = 394;
            this.gridViewX.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewX.Name = "gridViewX";
            this.gridViewX.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewX.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewX.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewX.OptionsBehavior.Editable = false;
            this.gridViewX.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewX.OptionsView.ShowColumnHeaders = false;
            this.gridViewX.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "用户名";
            this.gridColumn1.FieldName = "UserName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 130;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "ID";
            this.gridColumn2.FieldName = "UserId";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "工号";
            this.gridColumn3.FieldName = "EmployeeNumber";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 130;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "最大长度";
            this.gridColumn4.FieldName = "MaxLength";
            this.gridColumn4.MaxWidth = 80;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridColumn4.Width = 33;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "密码";
            this.gridColumn5.FieldName = "Password";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.BackColor = System.Drawing.Color.White;
            this.xtraTabPage2.Controls.Add(this.labelControl4);
            this.xtraTabPage2.Controls.Add(this.linkLabelCBL);
            this.xtraTabPage2.Controls.Add(this.picVersion);
            this.xtraTabPage2.Controls.Add(this.btnCancel);
            this.xtraTabPage2.Controls.Add(this.linkLabelUpdateVersion);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(312, 285);
            this.xtraTabPage2.Text = "系统设置";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(214, 234);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(81, 16);
            this.labelControl4.TabIndex = 41;
            this.labelControl4.Text = "优化登录速度";
            this.labelControl4.Click += new System.EventHandler(this.labelControl4_Click);
            // 
            // linkLabelCBL
            // 
            this.linkLabelCBL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linkLabelCBL.AutoSize = true;
            this.linkLabelCBL.Location = new System.Drawing.Point(70, 225);
            this.linkLabelCBL.Name = "linkLabelCBL";
            this.linkLabelCBL.Size = new System.Drawing.Size(0, 12);
            this.linkLabelCBL.TabIndex = 40;
            this.linkLabelCBL.Visible = false;
            this.linkLabelCBL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCBL_LinkClicked);
            // 
            // picVersion
            // 
            this.picVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picVersion.Image = global::DotNet.WinForm.Properties.Resources.检测更新__2_;
            this.picVersion.Location = new System.Drawing.Point(7, 227);
            this.picVersion.Name = "picVersion";
            this.picVersion.Size = new System.Drawing.Size(48, 48);
            this.picVersion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picVersion.TabIndex = 39;
            this.picVersion.TabStop = false;
            this.picVersion.Click += new System.EventHandler(this.picVersion_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(137, 43);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(96, 35);
            this.btnCancel.TabIndex = 37;
            this.btnCancel.Text = "离线模式";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Visible = false;
            // 
            // linkLabelUpdateVersion
            // 
            this.linkLabelUpdateVersion.ActiveLinkColor = System.Drawing.Color.Blue;
            this.linkLabelUpdateVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linkLabelUpdateVersion.AutoSize = true;
            this.linkLabelUpdateVersion.DisabledLinkColor = System.Drawing.Color.Black;
            this.linkLabelUpdateVersion.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.linkLabelUpdateVersion.LinkColor = System.Drawing.Color.Blue;
            this.linkLabelUpdateVersion.Location = new System.Drawing.Point(59, 250);
            this.linkLabelUpdateVersion.Name = "linkLabelUpdateVersion";
            this.linkLabelUpdateVersion.Size = new System.Drawing.Size(89, 21);
            this.linkLabelUpdateVersion.TabIndex = 34;
            this.linkLabelUpdateVersion.TabStop = true;
            this.linkLabelUpdateVersion.Text = "检测更新";
            this.linkLabelUpdateVersion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUpdateVersion_LinkClicked);
            // 
            // linkLabelRegister
            // 
            this.linkLabelRegister.ActiveLinkColor = System.Drawing.Color.Blue;
            this.linkLabelRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linkLabelRegister.AutoSize = true;
            this.linkLabelRegister.DisabledLinkColor = System.Drawing.Color.Black;
            this.linkLabelRegister.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.linkLabelRegister.LinkColor = System.Drawing.Color.Blue;
            this.linkLabelRegister.Location = new System.Drawing.Point(637, 363);
            this.linkLabelRegister.Name = "linkLabelRegister";
            this.linkLabelRegister.Size = new System.Drawing.Size(89, 21);
            this.linkLabelRegister.TabIndex = 30;
            this.linkLabelRegister.Visible = false;
            this.linkLabelRegister.Text = "网站登录";
            this.linkLabelRegister.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelRegister_LinkClicked);
            // 
            // lblMenuIP
            // 
            this.lblMenuIP.BackColor = System.Drawing.Color.Transparent;
            this.lblMenuIP.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblMenuIP.Location = new System.Drawing.Point(576, 531);
            this.lblMenuIP.Name = "lblMenuIP";
            this.lblMenuIP.Size = new System.Drawing.Size(219, 21);
            this.lblMenuIP.TabIndex = 38;
            this.lblMenuIP.Text = "lblMenuIP";
            this.lblMenuIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMenuIP.Visible = false;
            // 
            // lblOldPassword
            // 
            this.lblOldPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblOldPassword.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblOldPassword.Location = new System.Drawing.Point(253, 551);
            this.lblOldPassword.Name = "lblOldPassword";
            this.lblOldPassword.Size = new System.Drawing.Size(118, 21);
            this.lblOldPassword.TabIndex = 63;
            this.lblOldPassword.Text = "lblOldPassword";
            this.lblOldPassword.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(447, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(11, 10);
            this.btnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnClose.TabIndex = 21;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnMenuColse_MouseLeave);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnMenuColse_MouseLeave);
            // 
            // lblLogonUrl
            // 
            this.lblLogonUrl.AutoSize = true;
            this.lblLogonUrl.BackColor = System.Drawing.Color.Transparent;
            this.lblLogonUrl.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblLogonUrl.Location = new System.Drawing.Point(574, 484);
            this.lblLogonUrl.Name = "lblLogonUrl";
            this.lblLogonUrl.Size = new System.Drawing.Size(74, 16);
            this.lblLogonUrl.TabIndex = 41;
            this.lblLogonUrl.Text = "lblLogonUrl";
            this.lblLogonUrl.Visible = false;
            // 
            // lblMenuAPIName
            // 
            this.lblMenuAPIName.AutoSize = true;
            this.lblMenuAPIName.BackColor = System.Drawing.Color.Transparent;
            this.lblMenuAPIName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblMenuAPIName.Location = new System.Drawing.Point(274, 514);
            this.lblMenuAPIName.Name = "lblMenuAPIName";
            this.lblMenuAPIName.Size = new System.Drawing.Size(95, 16);
            this.lblMenuAPIName.TabIndex = 42;
            this.lblMenuAPIName.Text = "lblMenuAPIName";
            this.lblMenuAPIName.Visible = false;
            // 
            // lblMenuAPIIP
            // 
            this.lblMenuAPIIP.AutoSize = true;
            this.lblMenuAPIIP.BackColor = System.Drawing.Color.Transparent;
            this.lblMenuAPIIP.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblMenuAPIIP.Location = new System.Drawing.Point(574, 508);
            this.lblMenuAPIIP.Name = "lblMenuAPIIP";
            this.lblMenuAPIIP.Size = new System.Drawing.Size(80, 16);
            this.lblMenuAPIIP.TabIndex = 43;
            this.lblMenuAPIIP.Text = "lblMenuAPIIP";
            this.lblMenuAPIIP.Visible = false;
            // 
            // lblMenuAPIPort
            // 
            this.lblMenuAPIPort.AutoSize = true;
            this.lblMenuAPIPort.BackColor = System.Drawing.Color.Transparent;
            this.lblMenuAPIPort.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblMenuAPIPort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMenuAPIPort.Location = new System.Drawing.Point(574, 525);
            this.lblMenuAPIPort.Name = "lblMenuAPIPort";
            this.lblMenuAPIPort.Size = new System.Drawing.Size(87, 16);
            this.lblMenuAPIPort.TabIndex = 44;
            this.lblMenuAPIPort.Text = "lblMenuAPIPort";
            this.lblMenuAPIPort.Visible = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 21);
            this.label2.TabIndex = 64;
            this.label2.Text = "label2";
            this.label2.Visible = false;
            // 
            // lblMenuName
            // 
            this.lblMenuName.AutoSize = true;
            this.lblMenuName.BackColor = System.Drawing.Color.Transparent;
            this.lblMenuName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblMenuName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMenuName.Location = new System.Drawing.Point(123, 318);
            this.lblMenuName.Name = "lblMenuName";
            this.lblMenuName.Size = new System.Drawing.Size(77, 16);
            this.lblMenuName.TabIndex = 66;
            this.lblMenuName.Text = "lblMenuName";
            this.lblMenuName.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.BackColor = System.Drawing.Color.Transparent;
            this.labelControl3.Location = new System.Drawing.Point(56, 274);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 21);
            this.labelControl3.TabIndex = 35;
            this.labelControl3.Text = "忘记密码";
            this.labelControl3.Click += new System.EventHandler(this.labelControl3_Click);
            // 
            // labelControl4Space
            // 
            this.labelControl4Space.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl4Space.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl4Space.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelControl4Space.Appearance.Options.UseBackColor = true;
            this.labelControl4Space.Appearance.Options.UseFont = true;
            this.labelControl4Space.BackColor = System.Drawing.Color.Gainsboro;
            this.labelControl4Space.Location = new System.Drawing.Point(161, 272);
            this.labelControl4Space.Name = "labelControl4Space";
            this.labelControl4Space.Size = new System.Drawing.Size(21, 29);
            this.labelControl4Space.TabIndex = 40;
            this.labelControl4Space.Text = "/";
            // 
            // picManagementClassification
            // 
            this.picManagementClassification.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.picManagementClassification, "picManagementClassification");
            this.picManagementClassification.Name = "picManagementClassification";
            this.picManagementClassification.TabStop = false;
            this.picManagementClassification.Click += new System.EventHandler(this.picManagementClassification_Click);
            this.picManagementClassification.MouseEnter += new System.EventHandler(this.picManagementClassification_MouseEnter);
            this.picManagementClassification.MouseLeave += new System.EventHandler(this.picManagementClassification_MouseLeave);
            // 
            // FrmLogOnByNickName
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.picManagementClassification);
            this.Controls.Add(this.labelControl4Space);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.lblMenuName);
            this.Controls.Add(this.lblMenuAPIPort);
            this.Controls.Add(this.lblMenuAPIIP);
            this.Controls.Add(this.lblMenuAPIName);
            this.Controls.Add(this.lblLogonUrl);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblOldPassword);
            this.Controls.Add(this.lblMenuIP);
            this.Controls.Add(this.linkLabelRegister);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.label2);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = ((System.Drawing.Image)(resources.GetObject("FrmLogOnByNickName.BackgroundImageStore")));
            this.ClientSize = new System.Drawing.Size(920, 566);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmLogOnByNickName";
            this.ShowInTaskbar = false;
            this.Text = "FrmLogOnByNickName";
            this.Load += new System.EventHandler(this.FrmLogon_Load);
            this.DoubleClick += new System.EventHandler(this.FrmLogOnByNickName_DoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmLogOnByNickName_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewX)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picManagementClassification)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SimpleButton btnLogOn;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ButtonEdit txtPassword;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditUser;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewX;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.Windows.Forms.LinkLabel linkLabelUpdateVersion;
        private System.Windows.Forms.LinkLabel linkLabelRegister;
        private System.Windows.Forms.Button btnCancel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Windows.Forms.Label lblMenuIP;
        private System.Windows.Forms.Label lblOldPassword;
        private System.Windows.Forms.PictureBox btnClose;
        private System.Windows.Forms.Label lblLogonUrl;
        private System.Windows.Forms.Label lblMenuAPIName;
        private System.Windows.Forms.Label lblMenuAPIIP;
        private System.Windows.Forms.Label lblMenuAPIPort;
        private System.Windows.Forms.PictureBox picVersion;
        private System.Windows.Forms.LinkLabel linkLabelCBL;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblMenuName;
        private DevExpress.XtraEditors.LabelControl labelControl4Space;
        private DevExpress.XtraEditors.SimpleButton btnQuickLogOn;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.PictureBox picManagementClassification;
    }
}
