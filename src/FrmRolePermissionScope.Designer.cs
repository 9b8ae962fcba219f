namespace DotNet.WinForm
{
    partial class FrmRolePermissionScope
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRolePermissionScope));
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblPermissionScope = new System.Windows.Forms.Label();
            this.lblPermissionScopeReq = new System.Windows.Forms.Label();
            this.ucRole = new UCRoleSelect();
            this.lblStaffReq = new System.Windows.Forms.Label();
            this.lblRole = new System.Windows.Forms.Label();
            this.ucScopePermissionSelect = new UCScopePermissionSelect();
            this.tcResource = new DevExpress.XtraTab.XtraTabControl();
            this.tpArea = new DevExpress.XtraTab.XtraTabPage();
            this.tvArea = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tpOrganize = new DevExpress.XtraTab.XtraTabPage();
            this.grdOrganize = new DevExpress.XtraGrid.GridControl();
            this.grvOrganize = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrganizeSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrganizeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tpUser = new DevExpress.XtraTab.XtraTabPage();
            this.grdUser = new DevExpress.XtraGrid.GridControl();
            this.grvUser = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserRealName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tpRole = new DevExpress.XtraTab.XtraTabPage();
            this.grdRole = new DevExpress.XtraGrid.GridControl();
            this.grvRole = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRoleSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.grbPermissionScope = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.rdbStreet = new System.Windows.Forms.RadioButton();
            this.rdbDistrict = new System.Windows.Forms.RadioButton();
            this.rdbAllData = new System.Windows.Forms.RadioButton();
            this.rdbCity = new System.Windows.Forms.RadioButton();
            this.rdbUserWorkgroup = new System.Windows.Forms.RadioButton();
            this.rdbOnlyOwnData = new System.Windows.Forms.RadioButton();
            this.rdbUserCompany = new System.Windows.Forms.RadioButton();
            this.rdbNotAllowed = new System.Windows.Forms.RadioButton();
            this.rdbUserSubDepartment = new System.Windows.Forms.RadioButton();
            this.rdbUserDepartment = new System.Windows.Forms.RadioButton();
            this.rdbByDetails = new System.Windows.Forms.RadioButton();
            this.rdbUserSubCompany = new System.Windows.Forms.RadioButton();
            this.rdbProvince = new System.Windows.Forms.RadioButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSubDepartment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWorkgroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemNotAllowed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProvince = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemrdbOnlyOwnData = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemByDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDistrict = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCompany = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDepartment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSubCompany = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.tcResource)).BeginInit();
            this.tcResource.SuspendLayout();
            this.tpArea.SuspendLayout();
            this.tpOrganize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrganize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOrganize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.tpUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUser)).BeginInit();
            this.tpRole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbPermissionScope)).BeginInit();
            this.grbPermissionScope.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSubDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWorkgroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNotAllowed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemrdbOnlyOwnData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemByDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistrict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSubCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(733, 483);
            this.btnClose.Margin = new System.Windows.Forms.Padding(5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 27);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblPermissionScope
            // 
            this.lblPermissionScope.Location = new System.Drawing.Point(433, 7);
            this.lblPermissionScope.Name = "lblPermissionScope";
            this.lblPermissionScope.Size = new System.Drawing.Size(149, 24);
            this.lblPermissionScope.TabIndex = 3;
            this.lblPermissionScope.Text = "需要设置范围的权限：";
            this.lblPermissionScope.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPermissionScopeReq
            // 
            this.lblPermissionScopeReq.AutoSize = true;
            this.lblPermissionScopeReq.ForeColor = System.Drawing.Color.Red;
            this.lblPermissionScopeReq.Location = new System.Drawing.Point(784, 14);
            this.lblPermissionScopeReq.Name = "lblPermissionScopeReq";
            this.lblPermissionScopeReq.Size = new System.Drawing.Size(14, 14);
            this.lblPermissionScopeReq.TabIndex = 5;
            this.lblPermissionScopeReq.Text = "*";
            // 
            // ucRole
            // 
            this.ucRole.AllowNull = false;
            this.ucRole.AllowSelect = true;
            this.ucRole.CategoryCode = "";
            this.ucRole.Location = new System.Drawing.Point(97, 10);
            this.ucRole.Margin = new System.Windows.Forms.Padding(5);
            this.ucRole.MultiSelect = false;
            this.ucRole.Name = "ucRole";
            this.ucRole.OpenId = "";
            this.ucRole.PermissionCode = "";
            this.ucRole.RemoveIds = null;
            this.ucRole.SelectedEntity = null;
            this.ucRole.SelectedFullName = "";
            this.ucRole.SelectedId = "";
            this.ucRole.SelectedIds = null;
            this.ucRole.Size = new System.Drawing.Size(265, 21);
            this.ucRole.TabIndex = 1;
            this.ucRole.UserInfo = ((DotNet.Utilities.BaseUserInfo)(resources.GetObject("ucRole.UserInfo")));
            this.ucRole.SelectedIndexChanged += new DotNet.Utilities.BaseBusinessLogic.SelectedIndexChangedEventHandler(this.ucRole_SelectedIndexChanged);
            // 
            // lblStaffReq
            // 
            this.lblStaffReq.AutoSize = true;
            this.lblStaffReq.ForeColor = System.Drawing.Color.Red;
            this.lblStaffReq.Location = new System.Drawing.Point(365, 14);
            this.lblStaffReq.Name = "lblStaffReq";
            this.lblStaffReq.Size = new System.Drawing.Size(14, 14);
            this.lblStaffReq.TabIndex = 2;
            this.lblStaffReq.Text = "*";
            // 
            // lblRole
            // 
            this.lblRole.Location = new System.Drawing.Point(9, 7);
            this.lblRole.Name = "lblRole";
            this.lblRole.Size = new System.Drawing.Size(87, 24);
            this.lblRole.TabIndex = 0;
            this.lblRole.Text = "角色：";
            this.lblRole.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucScopePermissionSelect
            // 
            this.ucScopePermissionSelect.AllowNull = false;
            this.ucScopePermissionSelect.AllowSelect = true;
            this.ucScopePermissionSelect.Location = new System.Drawing.Point(584, 10);
            this.ucScopePermissionSelect.MultiSelect = false;
            this.ucScopePermissionSelect.Name = "ucScopePermissionSelect";
            this.ucScopePermissionSelect.SelectedCode = "";
            this.ucScopePermissionSelect.SelectedFullName = "";
            this.ucScopePermissionSelect.SelectedId = "";
            this.ucScopePermissionSelect.Size = new System.Drawing.Size(199, 22);
            this.ucScopePermissionSelect.TabIndex = 4;
            this.ucScopePermissionSelect.UserInfo = ((DotNet.Utilities.BaseUserInfo)(resources.GetObject("ucScopePermissionSelect.UserInfo")));
            this.ucScopePermissionSelect.SelectedIndexChanged += new DotNet.Utilities.BaseBusinessLogic.SelectedIndexChangedEventHandler(this.ucScopePermissionSelect_SelectedIndexChanged);
            // 
            // tcResource
            // 
            this.tcResource.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcResource.Location = new System.Drawing.Point(144, 44);
            this.tcResource.Name = "tcResource";
            this.tcResource.SelectedTabPage = this.tpArea;
            this.tcResource.Size = new System.Drawing.Size(681, 437);
            this.tcResource.TabIndex = 7;
            this.tcResource.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpArea,
            this.tpOrganize,
            this.tpUser,
            this.tpRole});
            this.tcResource.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tcResource_SelectedPageChanged);
            // 
            // tpArea
            // 
            this.tpArea.Controls.Add(this.tvArea);
            this.tpArea.Name = "tpArea";
            this.tpArea.Size = new System.Drawing.Size(675, 408);
            this.tpArea.Text = "区域";
            // 
            // tvArea
            // 
            this.tvArea.AllowDrop = true;
            this.tvArea.CheckBoxes = true;
            this.tvArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvArea.ImageIndex = 0;
            this.tvArea.ImageList = this.imageList;
            this.tvArea.Location = new System.Drawing.Point(0, 0);
            this.tvArea.Name = "tvArea";
            this.tvArea.SelectedImageIndex = 0;
            this.tvArea.Size = new System.Drawing.Size(675, 408);
            this.tvArea.TabIndex = 2;
            this.tvArea.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvArea_AfterCheck);
            this.tvArea.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvArea_AfterSelect);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            this.imageList.Images.SetKeyName(2, "");
            this.imageList.Images.SetKeyName(3, "");
            this.imageList.Images.SetKeyName(4, "");
            this.imageList.Images.SetKeyName(5, "");
            this.imageList.Images.SetKeyName(6, "");
            this.imageList.Images.SetKeyName(7, "");
            this.imageList.Images.SetKeyName(8, "");
            this.imageList.Images.SetKeyName(9, "");
            this.imageList.Images.SetKeyName(10, "");
            this.imageList.Images.SetKeyName(11, "");
            this.imageList.Images.SetKeyName(12, "");
            this.imageList.Images.SetKeyName(13, "");
            this.imageList.Images.SetKeyName(14, "");
            this.imageList.Images.SetKeyName(15, "icon_messenger0.gif");
            this.imageList.Images.SetKeyName(16, "icon_messenger1.gif");
            this.imageList.Images.SetKeyName(17, "icon_messenger2.gif");
            this.imageList.Images.SetKeyName(18, "icon_messenger3.gif");
            this.imageList.Images.SetKeyName(19, "icon_messenger4.gif");
            this.imageList.Images.SetKeyName(20, "icon_messenger5.gif");
            this.imageList.Images.SetKeyName(21, "icon_messenger6.gif");
            this.imageList.Images.SetKeyName(22, "Organize.gif");
            this.imageList.Images.SetKeyName(23, "Role.gif");
            this.imageList.Images.SetKeyName(24, "StaffAddress.gif");
            this.imageList.Images.SetKeyName(25, "Tree.jpg");
            this.imageList.Images.SetKeyName(26, "Group.ico");
            this.imageList.Images.SetKeyName(27, "Area.ico");
            this.imageList.Images.SetKeyName(28, "Company.ico");
            this.imageList.Images.SetKeyName(29, "Center.ico");
            this.imageList.Images.SetKeyName(30, "Department.ico");
            this.imageList.Images.SetKeyName(31, "SubDepartment.ico");
            this.imageList.Images.SetKeyName(32, "WorkGroup.ico");
            // 
            // tpOrganize
            // 
            this.tpOrganize.Controls.Add(this.grdOrganize);
            this.tpOrganize.Name = "tpOrganize";
            this.tpOrganize.Padding = new System.Windows.Forms.Padding(3);
            this.tpOrganize.Size = new System.Drawing.Size(675, 408);
            this.tpOrganize.Text = "公司";
            // 
            // grdOrganize
            // 
            this.grdOrganize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOrganize.Location = new System.Drawing.Point(3, 3);
            this.grdOrganize.MainView = this.grvOrganize;
            this.grdOrganize.Name = "grdOrganize";
            this.grdOrganize.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdOrganize.Size = new System.Drawing.Size(669, 402);
            this.grdOrganize.TabIndex = 24;
            this.grdOrganize.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvOrganize});
            // 
            // grvOrganize
            // 
            this.grvOrganize.Appearance.EvenRow.BackColor = System.Drawing.Color.LemonChiffon;
            this.grvOrganize.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvOrganize.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
            this.grvOrganize.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grvOrganize.Appearance.Row.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grvOrganize.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grvOrganize.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrganizeSelected,
            this.colCode,
            this.colFullName,
            this.colOrganizeDescription});
            this.grvOrganize.GridControl = this.grdOrganize;
            this.grvOrganize.IndicatorWidth = 40;
            this.grvOrganize.Name = "grvOrganize";
            this.grvOrganize.OptionsView.ColumnAutoWidth = false;
            this.grvOrganize.OptionsView.EnableAppearanceEvenRow = true;
            this.grvOrganize.OptionsView.EnableAppearanceOddRow = true;
            this.grvOrganize.OptionsView.ShowGroupPanel = false;
            this.grvOrganize.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grv_CustomDrawRowIndicator);
            // 
            // colOrganizeSelected
            // 
            this.colOrganizeSelected.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrganizeSelected.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrganizeSelected.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colOrganizeSelected.Caption = "选择";
            this.colOrganizeSelected.FieldName = "Selected";
            this.colOrganizeSelected.Name = "colOrganizeSelected";
            this.colOrganizeSelected.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colOrganizeSelected.Visible = true;
            this.colOrganizeSelected.VisibleIndex = 0;
            this.colOrganizeSelected.Width = 35;
            // 
            // colCode
            // 
            this.colCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCode.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCode.Caption = "编号";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.ReadOnly = true;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 1;
            this.colCode.Width = 172;
            // 
            // colFullName
            // 
            this.colFullName.AppearanceHeader.Options.UseTextOptions = true;
            this.colFullName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFullName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colFullName.Caption = "名称";
            this.colFullName.FieldName = "FullName";
            this.colFullName.Name = "colFullName";
            this.colFullName.OptionsColumn.ReadOnly = true;
            this.colFullName.Visible = true;
            this.colFullName.VisibleIndex = 2;
            this.colFullName.Width = 201;
            // 
            // colOrganizeDescription
            // 
            this.colOrganizeDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colOrganizeDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOrganizeDescription.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colOrganizeDescription.Caption = "备注";
            this.colOrganizeDescription.FieldName = "Description";
            this.colOrganizeDescription.Name = "colOrganizeDescription";
            this.colOrganizeDescription.OptionsColumn.ReadOnly = true;
            this.colOrganizeDescription.Visible = true;
            this.colOrganizeDescription.VisibleIndex = 3;
            this.colOrganizeDescription.Width = 194;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // tpUser
            // 
            this.tpUser.Appearance.PageClient.BackColor = System.Drawing.Color.Transparent;
            this.tpUser.Appearance.PageClient.Options.UseBackColor = true;
            this.tpUser.Controls.Add(this.grdUser);
            this.tpUser.Name = "tpUser";
            this.tpUser.Padding = new System.Windows.Forms.Padding(3);
            this.tpUser.Size = new System.Drawing.Size(675, 408);
            this.tpUser.Text = "用户";
            // 
            // grdUser
            // 
            this.grdUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUser.Location = new System.Drawing.Point(3, 3);
            this.grdUser.MainView = this.grvUser;
            this.grdUser.Name = "grdUser";
            this.grdUser.Size = new System.Drawing.Size(669, 402);
            this.grdUser.TabIndex = 18;
            this.grdUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvUser});
            // 
            // grvUser
            // 
            this.grvUser.Appearance.EvenRow.BackColor = System.Drawing.Color.LemonChiffon;
            this.grvUser.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvUser.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
            this.grvUser.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grvUser.Appearance.Row.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grvUser.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grvUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserSelected,
            this.colUserName,
            this.colUserRealName,
            this.colCompanyName,
            this.colDepartmentName,
            this.colUserDescription});
            this.grvUser.GridControl = this.grdUser;
            this.grvUser.IndicatorWidth = 40;
            this.grvUser.Name = "grvUser";
            this.grvUser.OptionsView.ColumnAutoWidth = false;
            this.grvUser.OptionsView.EnableAppearanceEvenRow = true;
            this.grvUser.OptionsView.EnableAppearanceOddRow = true;
            this.grvUser.OptionsView.ShowGroupPanel = false;
            this.grvUser.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grv_CustomDrawRowIndicator);
            // 
            // colUserSelected
            // 
            this.colUserSelected.AppearanceHeader.Options.UseTextOptions = true;
            this.colUserSelected.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUserSelected.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUserSelected.Caption = "选择";
            this.colUserSelected.FieldName = "Selected";
            this.colUserSelected.Name = "colUserSelected";
            this.colUserSelected.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colUserSelected.Visible = true;
            this.colUserSelected.VisibleIndex = 0;
            this.colUserSelected.Width = 35;
            // 
            // colUserName
            // 
            this.colUserName.AppearanceHeader.Options.UseTextOptions = true;
            this.colUserName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUserName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUserName.Caption = "用户名";
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.ReadOnly = true;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 1;
            this.colUserName.Width = 146;
            // 
            // colUserRealName
            // 
            this.colUserRealName.AppearanceHeader.Options.UseTextOptions = true;
            this.colUserRealName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUserRealName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUserRealName.Caption = "姓名";
            this.colUserRealName.FieldName = "RealName";
            this.colUserRealName.Name = "colUserRealName";
            this.colUserRealName.OptionsColumn.ReadOnly = true;
            this.colUserRealName.Visible = true;
            this.colUserRealName.VisibleIndex = 2;
            this.colUserRealName.Width = 92;
            // 
            // colCompanyName
            // 
            this.colCompanyName.AppearanceHeader.Options.UseTextOptions = true;
            this.colCompanyName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCompanyName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCompanyName.Caption = "公司";
            this.colCompanyName.FieldName = "CompanyName";
            this.colCompanyName.Name = "colCompanyName";
            this.colCompanyName.OptionsColumn.ReadOnly = true;
            this.colCompanyName.Visible = true;
            this.colCompanyName.VisibleIndex = 3;
            this.colCompanyName.Width = 122;
            // 
            // colDepartmentName
            // 
            this.colDepartmentName.AppearanceHeader.Options.UseTextOptions = true;
            this.colDepartmentName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDepartmentName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDepartmentName.Caption = "部门";
            this.colDepartmentName.FieldName = "DepartmentName";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.OptionsColumn.ReadOnly = true;
            this.colDepartmentName.Visible = true;
            this.colDepartmentName.VisibleIndex = 4;
            this.colDepartmentName.Width = 122;
            // 
            // colUserDescription
            // 
            this.colUserDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colUserDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUserDescription.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUserDescription.Caption = "备注";
            this.colUserDescription.FieldName = "Description";
            this.colUserDescription.Name = "colUserDescription";
            this.colUserDescription.OptionsColumn.ReadOnly = true;
            this.colUserDescription.Visible = true;
            this.colUserDescription.VisibleIndex = 5;
            this.colUserDescription.Width = 85;
            // 
            // tpRole
            // 
            this.tpRole.Controls.Add(this.grdRole);
            this.tpRole.Name = "tpRole";
            this.tpRole.Padding = new System.Windows.Forms.Padding(3);
            this.tpRole.Size = new System.Drawing.Size(675, 408);
            this.tpRole.Text = "角色";
            // 
            // grdRole
            // 
            this.grdRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRole.Location = new System.Drawing.Point(3, 3);
            this.grdRole.MainView = this.grvRole;
            this.grdRole.Name = "grdRole";
            this.grdRole.Size = new System.Drawing.Size(669, 402);
            this.grdRole.TabIndex = 23;
            this.grdRole.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvRole});
            // 
            // grvRole
            // 
            this.grvRole.Appearance.EvenRow.BackColor = System.Drawing.Color.LemonChiffon;
            this.grvRole.Appearance.EvenRow.Options.UseBackColor = true;
            this.grvRole.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
            this.grvRole.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grvRole.Appearance.Row.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grvRole.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grvRole.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRoleSelected,
            this.colRealName,
            this.colDescription});
            this.grvRole.GridControl = this.grdRole;
            this.grvRole.IndicatorWidth = 40;
            this.grvRole.Name = "grvRole";
            this.grvRole.OptionsView.ColumnAutoWidth = false;
            this.grvRole.OptionsView.EnableAppearanceEvenRow = true;
            this.grvRole.OptionsView.EnableAppearanceOddRow = true;
            this.grvRole.OptionsView.ShowGroupPanel = false;
            this.grvRole.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grv_CustomDrawRowIndicator);
            // 
            // colRoleSelected
            // 
            this.colRoleSelected.AppearanceHeader.Options.UseTextOptions = true;
            this.colRoleSelected.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRoleSelected.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colRoleSelected.Caption = "选择";
            this.colRoleSelected.FieldName = "Selected";
            this.colRoleSelected.Name = "colRoleSelected";
            this.colRoleSelected.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colRoleSelected.Visible = true;
            this.colRoleSelected.VisibleIndex = 0;
            this.colRoleSelected.Width = 35;
            // 
            // colRealName
            // 
            this.colRealName.AppearanceHeader.Options.UseTextOptions = true;
            this.colRealName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRealName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colRealName.Caption = "名称";
            this.colRealName.FieldName = "RealName";
            this.colRealName.Name = "colRealName";
            this.colRealName.OptionsColumn.ReadOnly = true;
            this.colRealName.Visible = true;
            this.colRealName.VisibleIndex = 1;
            this.colRealName.Width = 299;
            // 
            // colDescription
            // 
            this.colDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDescription.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDescription.Caption = "备注";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 268;
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.Location = new System.Drawing.Point(642, 483);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(87, 27);
            this.btnRemove.TabIndex = 9;
            this.btnRemove.Text = "移除(&R)";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(519, 483);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(118, 27);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "添加(&D)...";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grbPermissionScope
            // 
            this.grbPermissionScope.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grbPermissionScope.Controls.Add(this.layoutControl1);
            this.grbPermissionScope.Location = new System.Drawing.Point(12, 44);
            this.grbPermissionScope.Name = "grbPermissionScope";
            this.grbPermissionScope.Size = new System.Drawing.Size(126, 432);
            this.grbPermissionScope.TabIndex = 12;
            this.grbPermissionScope.Text = "数据权限范围";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.rdbStreet);
            this.layoutControl1.Controls.Add(this.rdbDistrict);
            this.layoutControl1.Controls.Add(this.rdbAllData);
            this.layoutControl1.Controls.Add(this.rdbCity);
            this.layoutControl1.Controls.Add(this.rdbUserWorkgroup);
            this.layoutControl1.Controls.Add(this.rdbOnlyOwnData);
            this.layoutControl1.Controls.Add(this.rdbUserCompany);
            this.layoutControl1.Controls.Add(this.rdbNotAllowed);
            this.layoutControl1.Controls.Add(this.rdbUserSubDepartment);
            this.layoutControl1.Controls.Add(this.rdbUserDepartment);
            this.layoutControl1.Controls.Add(this.rdbByDetails);
            this.layoutControl1.Controls.Add(this.rdbUserSubCompany);
            this.layoutControl1.Controls.Add(this.rdbProvince);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 22);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1221, 183, 347, 542);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(122, 408);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // rdbStreet
            // 
            this.rdbStreet.Location = new System.Drawing.Point(12, 128);
            this.rdbStreet.Name = "rdbStreet";
            this.rdbStreet.Size = new System.Drawing.Size(98, 25);
            this.rdbStreet.TabIndex = 13;
            this.rdbStreet.Text = "所在街道";
            this.rdbStreet.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // rdbDistrict
            // 
            this.rdbDistrict.Location = new System.Drawing.Point(12, 99);
            this.rdbDistrict.Name = "rdbDistrict";
            this.rdbDistrict.Size = new System.Drawing.Size(98, 25);
            this.rdbDistrict.TabIndex = 3;
            this.rdbDistrict.Text = "所在县区";
            this.rdbDistrict.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // rdbAllData
            // 
            this.rdbAllData.Location = new System.Drawing.Point(12, 12);
            this.rdbAllData.Name = "rdbAllData";
            this.rdbAllData.Size = new System.Drawing.Size(98, 25);
            this.rdbAllData.TabIndex = 0;
            this.rdbAllData.Text = "所有数据";
            this.rdbAllData.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // rdbCity
            // 
            this.rdbCity.Location = new System.Drawing.Point(12, 70);
            this.rdbCity.Name = "rdbCity";
            this.rdbCity.Size = new System.Drawing.Size(98, 25);
            this.rdbCity.TabIndex = 2;
            this.rdbCity.Text = "所在市";
            this.rdbCity.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // rdbUserWorkgroup
            // 
            this.rdbUserWorkgroup.Location = new System.Drawing.Point(12, 273);
            this.rdbUserWorkgroup.Name = "rdbUserWorkgroup";
            this.rdbUserWorkgroup.Size = new System.Drawing.Size(98, 25);
            this.rdbUserWorkgroup.TabIndex = 8;
            this.rdbUserWorkgroup.Text = "所在工作组";
            this.rdbUserWorkgroup.Visible = false;
            this.rdbUserWorkgroup.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // rdbOnlyOwnData
            // 
            this.rdbOnlyOwnData.Location = new System.Drawing.Point(12, 302);
            this.rdbOnlyOwnData.Name = "rdbOnlyOwnData";
            this.rdbOnlyOwnData.Size = new System.Drawing.Size(98, 25);
            this.rdbOnlyOwnData.TabIndex = 9;
            this.rdbOnlyOwnData.Text = "仅本人";
            this.rdbOnlyOwnData.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // rdbUserCompany
            // 
            this.rdbUserCompany.Location = new System.Drawing.Point(12, 157);
            this.rdbUserCompany.Name = "rdbUserCompany";
            this.rdbUserCompany.Size = new System.Drawing.Size(98, 25);
            this.rdbUserCompany.TabIndex = 4;
            this.rdbUserCompany.Text = "所在公司";
            this.rdbUserCompany.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // rdbNotAllowed
            // 
            this.rdbNotAllowed.Location = new System.Drawing.Point(12, 360);
            this.rdbNotAllowed.Name = "rdbNotAllowed";
            this.rdbNotAllowed.Size = new System.Drawing.Size(98, 25);
            this.rdbNotAllowed.TabIndex = 11;
            this.rdbNotAllowed.Text = "无";
            this.rdbNotAllowed.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // rdbUserSubDepartment
            // 
            this.rdbUserSubDepartment.Location = new System.Drawing.Point(12, 244);
            this.rdbUserSubDepartment.Name = "rdbUserSubDepartment";
            this.rdbUserSubDepartment.Size = new System.Drawing.Size(98, 25);
            this.rdbUserSubDepartment.TabIndex = 7;
            this.rdbUserSubDepartment.Text = "所在子部门";
            this.rdbUserSubDepartment.Visible = false;
            this.rdbUserSubDepartment.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // rdbUserDepartment
            // 
            this.rdbUserDepartment.Location = new System.Drawing.Point(12, 215);
            this.rdbUserDepartment.Name = "rdbUserDepartment";
            this.rdbUserDepartment.Size = new System.Drawing.Size(98, 25);
            this.rdbUserDepartment.TabIndex = 6;
            this.rdbUserDepartment.Text = "所在部门";
            this.rdbUserDepartment.Visible = false;
            this.rdbUserDepartment.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // rdbByDetails
            // 
            this.rdbByDetails.Checked = true;
            this.rdbByDetails.Location = new System.Drawing.Point(12, 331);
            this.rdbByDetails.Name = "rdbByDetails";
            this.rdbByDetails.Size = new System.Drawing.Size(98, 25);
            this.rdbByDetails.TabIndex = 10;
            this.rdbByDetails.TabStop = true;
            this.rdbByDetails.Text = "按明细设置";
            this.rdbByDetails.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // rdbUserSubCompany
            // 
            this.rdbUserSubCompany.Location = new System.Drawing.Point(12, 186);
            this.rdbUserSubCompany.Name = "rdbUserSubCompany";
            this.rdbUserSubCompany.Size = new System.Drawing.Size(98, 25);
            this.rdbUserSubCompany.TabIndex = 5;
            this.rdbUserSubCompany.Text = "所在分支机构";
            this.rdbUserSubCompany.Visible = false;
            this.rdbUserSubCompany.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // rdbProvince
            // 
            this.rdbProvince.Location = new System.Drawing.Point(12, 41);
            this.rdbProvince.Name = "rdbProvince";
            this.rdbProvince.Size = new System.Drawing.Size(98, 25);
            this.rdbProvince.TabIndex = 1;
            this.rdbProvince.Text = "所在省";
            this.rdbProvince.CheckedChanged += new System.EventHandler(this.rdb_CheckedChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSubDepartment,
            this.layoutControlItemWorkgroup,
            this.layoutControlItemNotAllowed,
            this.layoutControlItemProvince,
            this.layoutControlItemrdbOnlyOwnData,
            this.layoutControlItemByDetails,
            this.layoutControlItemCity,
            this.layoutControlItemDistrict,
            this.layoutControlItemCompany,
            this.layoutControlItemDepartment,
            this.layoutControlItemSubCompany,
            this.layoutControlItemAll,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(122, 408);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemSubDepartment
            // 
            this.layoutControlItemSubDepartment.Control = this.rdbUserSubDepartment;
            this.layoutControlItemSubDepartment.CustomizationFormText = "layoutControlItemSubDepartment";
            this.layoutControlItemSubDepartment.Location = new System.Drawing.Point(0, 232);
            this.layoutControlItemSubDepartment.Name = "layoutControlItemSubDepartment";
            this.layoutControlItemSubDepartment.Size = new System.Drawing.Size(102, 29);
            this.layoutControlItemSubDepartment.Text = "layoutControlItemSubDepartment";
            this.layoutControlItemSubDepartment.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSubDepartment.TextToControlDistance = 0;
            this.layoutControlItemSubDepartment.TextVisible = false;
            // 
            // layoutControlItemWorkgroup
            // 
            this.layoutControlItemWorkgroup.Control = this.rdbUserWorkgroup;
            this.layoutControlItemWorkgroup.CustomizationFormText = "layoutControlItemWorkgroup";
            this.layoutControlItemWorkgroup.Location = new System.Drawing.Point(0, 261);
            this.layoutControlItemWorkgroup.Name = "layoutControlItemWorkgroup";
            this.layoutControlItemWorkgroup.Size = new System.Drawing.Size(102, 29);
            this.layoutControlItemWorkgroup.Text = "layoutControlItemWorkgroup";
            this.layoutControlItemWorkgroup.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemWorkgroup.TextToControlDistance = 0;
            this.layoutControlItemWorkgroup.TextVisible = false;
            // 
            // layoutControlItemNotAllowed
            // 
            this.layoutControlItemNotAllowed.Control = this.rdbNotAllowed;
            this.layoutControlItemNotAllowed.CustomizationFormText = "layoutControlItemNotAllowed";
            this.layoutControlItemNotAllowed.Location = new System.Drawing.Point(0, 348);
            this.layoutControlItemNotAllowed.Name = "layoutControlItemNotAllowed";
            this.layoutControlItemNotAllowed.Size = new System.Drawing.Size(102, 40);
            this.layoutControlItemNotAllowed.Text = "layoutControlItemNotAllowed";
            this.layoutControlItemNotAllowed.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNotAllowed.TextToControlDistance = 0;
            this.layoutControlItemNotAllowed.TextVisible = false;
            // 
            // layoutControlItemProvince
            // 
            this.layoutControlItemProvince.Control = this.rdbProvince;
            this.layoutControlItemProvince.CustomizationFormText = "layoutControlItemProvince";
            this.layoutControlItemProvince.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItemProvince.Name = "layoutControlItemProvince";
            this.layoutControlItemProvince.Size = new System.Drawing.Size(102, 29);
            this.layoutControlItemProvince.Text = "layoutControlItemProvince";
            this.layoutControlItemProvince.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemProvince.TextToControlDistance = 0;
            this.layoutControlItemProvince.TextVisible = false;
            // 
            // layoutControlItemrdbOnlyOwnData
            // 
            this.layoutControlItemrdbOnlyOwnData.Control = this.rdbOnlyOwnData;
            this.layoutControlItemrdbOnlyOwnData.CustomizationFormText = "layoutControlItemrdbOnlyOwnData";
            this.layoutControlItemrdbOnlyOwnData.Location = new System.Drawing.Point(0, 290);
            this.layoutControlItemrdbOnlyOwnData.Name = "layoutControlItemrdbOnlyOwnData";
            this.layoutControlItemrdbOnlyOwnData.Size = new System.Drawing.Size(102, 29);
            this.layoutControlItemrdbOnlyOwnData.Text = "layoutControlItemrdbOnlyOwnData";
            this.layoutControlItemrdbOnlyOwnData.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemrdbOnlyOwnData.TextToControlDistance = 0;
            this.layoutControlItemrdbOnlyOwnData.TextVisible = false;
            // 
            // layoutControlItemByDetails
            // 
            this.layoutControlItemByDetails.Control = this.rdbByDetails;
            this.layoutControlItemByDetails.CustomizationFormText = "layoutControlItemByDetails";
            this.layoutControlItemByDetails.Location = new System.Drawing.Point(0, 319);
            this.layoutControlItemByDetails.Name = "layoutControlItemByDetails";
            this.layoutControlItemByDetails.Size = new System.Drawing.Size(102, 29);
            this.layoutControlItemByDetails.Text = "layoutControlItemByDetails";
            this.layoutControlItemByDetails.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemByDetails.TextToControlDistance = 0;
            this.layoutControlItemByDetails.TextVisible = false;
            // 
            // layoutControlItemCity
            // 
            this.layoutControlItemCity.Control = this.rdbCity;
            this.layoutControlItemCity.CustomizationFormText = "layoutControlItemCity";
            this.layoutControlItemCity.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItemCity.Name = "layoutControlItemCity";
            this.layoutControlItemCity.Size = new System.Drawing.Size(102, 29);
            this.layoutControlItemCity.Text = "layoutControlItemCity";
            this.layoutControlItemCity.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCity.TextToControlDistance = 0;
            this.layoutControlItemCity.TextVisible = false;
            // 
            // layoutControlItemDistrict
            // 
            this.layoutControlItemDistrict.Control = this.rdbDistrict;
            this.layoutControlItemDistrict.CustomizationFormText = "layoutControlItemDistrict";
            this.layoutControlItemDistrict.Location = new System.Drawing.Point(0, 87);
            this.layoutControlItemDistrict.Name = "layoutControlItemDistrict";
            this.layoutControlItemDistrict.Size = new System.Drawing.Size(102, 29);
            this.layoutControlItemDistrict.Text = "layoutControlItemDistrict";
            this.layoutControlItemDistrict.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDistrict.TextToControlDistance = 0;
            this.layoutControlItemDistrict.TextVisible = false;
            // 
            // layoutControlItemCompany
            // 
            this.layoutControlItemCompany.Control = this.rdbUserCompany;
            this.layoutControlItemCompany.CustomizationFormText = "layoutControlItemCompany";
            this.layoutControlItemCompany.Location = new System.Drawing.Point(0, 145);
            this.layoutControlItemCompany.Name = "layoutControlItemCompany";
            this.layoutControlItemCompany.Size = new System.Drawing.Size(102, 29);
            this.layoutControlItemCompany.Text = "layoutControlItemCompany";
            this.layoutControlItemCompany.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCompany.TextToControlDistance = 0;
            this.layoutControlItemCompany.TextVisible = false;
            // 
            // layoutControlItemDepartment
            // 
            this.layoutControlItemDepartment.Control = this.rdbUserDepartment;
            this.layoutControlItemDepartment.CustomizationFormText = "layoutControlItemDepartment";
            this.layoutControlItemDepartment.Location = new System.Drawing.Point(0, 203);
            this.layoutControlItemDepartment.Name = "layoutControlItemDepartment";
            this.layoutControlItemDepartment.Size = new System.Drawing.Size(102, 29);
            this.layoutControlItemDepartment.Text = "layoutControlItemDepartment";
            this.layoutControlItemDepartment.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDepartment.TextToControlDistance = 0;
            this.layoutControlItemDepartment.TextVisible = false;
            // 
            // layoutControlItemSubCompany
            // 
            this.layoutControlItemSubCompany.Control = this.rdbUserSubCompany;
            this.layoutControlItemSubCompany.CustomizationFormText = "layoutControlItemSubCompany";
            this.layoutControlItemSubCompany.Location = new System.Drawing.Point(0, 174);
            this.layoutControlItemSubCompany.Name = "layoutControlItemSubCompany";
            this.layoutControlItemSubCompany.Size = new System.Drawing.Size(102, 29);
            this.layoutControlItemSubCompany.Text = "layoutControlItemSubCompany";
            this.layoutControlItemSubCompany.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSubCompany.TextToControlDistance = 0;
            this.layoutControlItemSubCompany.TextVisible = false;
            // 
            // layoutControlItemAll
            // 
            this.layoutControlItemAll.Control = this.rdbAllData;
            this.layoutControlItemAll.CustomizationFormText = "layoutControlItemAll";
            this.layoutControlItemAll.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAll.Name = "layoutControlItemAll";
            this.layoutControlItemAll.Size = new System.Drawing.Size(102, 29);
            this.layoutControlItemAll.Text = "layoutControlItemAll";
            this.layoutControlItemAll.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAll.TextToControlDistance = 0;
            this.layoutControlItemAll.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.rdbStreet;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 116);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(102, 29);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // FrmRolePermissionScope
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(830, 515);
            this.Controls.Add(this.grbPermissionScope);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.tcResource);
            this.Controls.Add(this.ucScopePermissionSelect);
            this.Controls.Add(this.ucRole);
            this.Controls.Add(this.lblStaffReq);
            this.Controls.Add(this.lblRole);
            this.Controls.Add(this.lblPermissionScopeReq);
            this.Controls.Add(this.lblPermissionScope);
            this.Controls.Add(this.btnClose);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FrmRolePermissionScope";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.Text = "角色数据权限设置";
            ((System.ComponentModel.ISupportInitialize)(this.tcResource)).EndInit();
            this.tcResource.ResumeLayout(false);
            this.tpArea.ResumeLayout(false);
            this.tpOrganize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOrganize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOrganize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.tpUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUser)).EndInit();
            this.tpRole.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbPermissionScope)).EndInit();
            this.grbPermissionScope.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSubDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWorkgroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNotAllowed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemrdbOnlyOwnData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemByDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDistrict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSubCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.Label lblPermissionScope;
        private System.Windows.Forms.Label lblPermissionScopeReq;
        private UCRoleSelect ucRole;
        private System.Windows.Forms.Label lblStaffReq;
        private System.Windows.Forms.Label lblRole;
        private UCScopePermissionSelect ucScopePermissionSelect;
        private DevExpress.XtraTab.XtraTabControl tcResource;
        private DevExpress.XtraTab.XtraTabPage tpRole;
        private DevExpress.XtraGrid.GridControl grdRole;
        private DevExpress.XtraGrid.Views.Grid.GridView grvRole;
        private DevExpress.XtraGrid.Columns.GridColumn colRoleSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colRealName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraTab.XtraTabPage tpUser;
        private DevExpress.XtraTab.XtraTabPage tpOrganize;
        private DevExpress.XtraGrid.GridControl grdOrganize;
        private DevExpress.XtraGrid.Views.Grid.GridView grvOrganize;
        private DevExpress.XtraGrid.Columns.GridColumn colOrganizeSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrganizeDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraGrid.GridControl grdUser;
        private DevExpress.XtraGrid.Views.Grid.GridView grvUser;
        private DevExpress.XtraGrid.Columns.GridColumn colUserSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserRealName;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserDescription;
        private DevExpress.XtraTab.XtraTabPage tpArea;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.TreeView tvArea;
        private DevExpress.XtraEditors.GroupControl grbPermissionScope;
        private System.Windows.Forms.RadioButton rdbAllData;
        private System.Windows.Forms.RadioButton rdbDistrict;
        private System.Windows.Forms.RadioButton rdbUserWorkgroup;
        private System.Windows.Forms.RadioButton rdbCity;
        private System.Windows.Forms.RadioButton rdbUserSubDepartment;
        private System.Windows.Forms.RadioButton rdbProvince;
        private System.Windows.Forms.RadioButton rdbUserDepartment;
        private System.Windows.Forms.RadioButton rdbNotAllowed;
        private System.Windows.Forms.RadioButton rdbUserSubCompany;
        private System.Windows.Forms.RadioButton rdbByDetails;
        private System.Windows.Forms.RadioButton rdbUserCompany;
        private System.Windows.Forms.RadioButton rdbOnlyOwnData;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNotAllowed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDepartment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSubCompany;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProvince;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemByDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSubDepartment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCompany;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemrdbOnlyOwnData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWorkgroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDistrict;
        private System.Windows.Forms.RadioButton rdbStreet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
