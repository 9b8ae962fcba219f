/*
 * Lets an operator edit, for one role and one permission, how much data that role may reach. It
 * holds one scope level, chosen with radio buttons, and detailed targets: areas in a tree that
 * loads on demand, and roles, users and organizations in checkbox grids. Each change goes straight
 * to remote services through a new DotNetService, and the service's channel is closed after use;
 * there is no separate save step. FormOnLoad reads the current scope, caches the role's scope
 * entries and fills each visible tab. Changing the role or permission selector reruns it.
 * PermissionCode and TargetPermissionId keep each other in step by looking each other up through
 * the module service.
 */
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// 角色数据权限范围
    /// </summary>
    public partial class FrmRolePermissionScope : BaseForm
    {
        /// <summary>
        /// Backs the user grid and is replaced on each GetUserList call; RemoveUser asks
        /// BaseInterfaceLogic whether any row of this table has its Selected column ticked before
        /// it confirms and revokes.
        /// </summary>
        private DataTable UserList = new DataTable();
        /// <summary>
        /// 设置选择的用户Id
        /// </summary>
        public string[] SetSelectUserIds { get; set; }

        /// <summary>
        /// Backs the role grid and is replaced on each GetRoleList call; RemoveRole tests its
        /// Selected column before asking for confirmation, and the select-all and invert handlers
        /// flip that column row by row.
        /// </summary>
        private DataTable RoleList = new DataTable();
        /// <summary>
        /// 设置选择的角色Id
        /// </summary>
        public string[] SetSelectRoleIds { get; set; }

        /// <summary>
        /// Backs the organization grid and is replaced on each GetOrganizeList call; RemoveOrganize
        /// tests its Selected column before revoking anything.
        /// </summary>
        private DataTable OrganizeList = new DataTable();
        /// <summary>
        /// 设置选择的组织机构Id
        /// </summary>
        public string[] SetSelectOrganizeIds { get; set; }

        /// <summary>
        /// Same default code as the constructors' optional parameter; the field only holds the
        /// code, and the matching id is resolved when the PermissionCode setter runs.
        /// </summary>
        private string permissionCode = "Resource.ManagePermission";
        /// <summary>
        /// Setting the code also resolves the permission's Id through
        /// ModuleService.GetObjectByCode, so FormOnLoad can pass the code to some service calls and
        /// the id to others. If no module matches, the new code is kept but the id keeps its
        /// previous value.
        /// </summary>
        public string PermissionCode
        {
            get
            {
                return permissionCode;
            }
            set
            {
                // Stored before the lookup, so the getter returns the new code even when the
                // lookup finds nothing.
                this.permissionCode = value;

                DotNetService ss = new DotNetService();

                BaseModuleEntity permissionEntity = ss.ModuleService.GetObjectByCode(this.UserInfo, permissionCode);

                // The cast yields null when ModuleService is not a communication channel, so the
                // close is skipped for such an implementation; the same pattern follows every
                // service call in this form.
                ICommunicationObject commun = ss.ModuleService as ICommunicationObject;
                if (commun != null)
                {
                    commun.Close();
                }

                if (permissionEntity != null)
                {
                    // Writes the backing field rather than TargetPermissionId, so that setter's
                    // lookup by id does not run and call the service a second time.
                    this.targetPermissionId = permissionEntity.Id;
                    // Keeps the permission selector showing the permission that was resolved from
                    // the code.
                    this.ucScopePermissionSelect.SelectedId = permissionEntity.Id;
                }
            }
        }

        /// <summary>
        /// Empty until one of the two setters resolves it; passed to GetRolePermissionScopeList and
        /// to the grant and revoke calls made when an area checkbox changes.
        /// </summary>
        private string targetPermissionId = string.Empty;
        /// <summary>
        /// Reverse of PermissionCode: setting the id fetches the module by id and copies its Code
        /// into permissionCode. A null or empty id is stored without any lookup, so the code keeps
        /// its previous value.
        /// </summary>
        private string TargetPermissionId
        {
            get
            {
                return this.targetPermissionId;
            }
            set
            {
                this.targetPermissionId = value;
                if (!string.IsNullOrEmpty(this.targetPermissionId))
                {
                    DotNetService ss = new DotNetService();
                    BaseModuleEntity rolePermission = ss.ModuleService.GetObject(this.UserInfo, this.targetPermissionId);

                    ICommunicationObject commun = ss.ModuleService as ICommunicationObject;
                    if (commun != null)
                    {
                        commun.Close();
                    }

                    if (rolePermission != null)
                    {
                        // Writes the field, not the PermissionCode property, which avoids a second
                        // lookup by code and the write back into the selector.
                        this.permissionCode = rolePermission.Code;
                    }
                }
            }
        }

        /// <summary>
        /// The role id is not stored on the form; reading and writing go through the role selector,
        /// so whatever the selector holds is the role that every grant and revoke targets.
        /// </summary>
        private string TargetRoleId
        {
            get { return this.ucRole.SelectedId; }
            set { this.ucRole.SelectedId = value; }
        }

        /// <summary>
        /// 网格列表角色选择列头单击。
        /// </summary>
        protected GridViewCheckHeadUtil gridCheckUtil_Role = null;
        /// <summary>
        /// 网格列表用户选择列头单击。
        /// </summary>
        protected GridViewCheckHeadUtil gridCheckUtil_User = null;
        /// <summary>
        /// 网格列表公司选择列头单击。
        /// </summary>
        protected GridViewCheckHeadUtil gridCheckUtil_Organize = null;

        /// <summary>
        /// 角色授权列表
        /// </summary>
        private System.Collections.Generic.List<BasePermissionScopeEntity> RolePermissionScopeList = new System.Collections.Generic.List<BasePermissionScopeEntity>();

        /// <summary>
        /// 角色数据权限范围
        /// </summary>
        public FrmRolePermissionScope()
        {
            // The grid views must exist before the check-header helpers are bound to them below.
            InitializeComponent();
            // Each helper gets its grid view and the id field name; DataTableAddColumn later hands
            // it the table it should bind.
            this.gridCheckUtil_Role = new GridViewCheckHeadUtil(this.grvRole, BaseBusinessLogic.FieldId);
            this.gridCheckUtil_User = new GridViewCheckHeadUtil(this.grvUser, BaseBusinessLogic.FieldId);
            this.gridCheckUtil_Organize = new GridViewCheckHeadUtil(this.grvOrganize, BaseBusinessLogic.FieldId);

        }

        /// <summary>
        /// 角色数据权限范围
        /// </summary>
        /// <param name="targetRoleId">角色Id</param>
        public FrmRolePermissionScope(string targetRoleId, string permissionCode = "Resource.ManagePermission")
            : this()
        {
            // This overload does not give UserInfo to the selectors; the lookup in the
            // PermissionCode setter uses whatever UserInfo the form holds at this point.
            TargetRoleId = targetRoleId;
            PermissionCode = permissionCode;
        }

        /// <summary>
        /// 角色数据权限范围
        /// </summary>
        /// <param name="userInfo">用户</param>
        /// <param name="targetRoleId">角色Id</param>
        /// <param name="permissionCode">权限编号</param>
        public FrmRolePermissionScope(BaseUserInfo userInfo, string targetRoleId, string permissionCode = "Resource.ManagePermission")
            : this()
        {
            // Set first because the PermissionCode setter below passes this.UserInfo to the module
            // service.
            UserInfo = userInfo;
            this.ucRole.UserInfo = UserInfo;
            TargetRoleId = targetRoleId;

            this.ucScopePermissionSelect.UserInfo = UserInfo;

            // Comes last, so the lookup runs with the user set above, and the scope selector
            // already has its UserInfo when its SelectedId is assigned.
            PermissionCode = permissionCode;
        }

        /// <summary>
        /// 获取功能权限。
        /// </summary>
        public override void GetPermissions()
        {
            // Grants edit permission without checking the user's rights.
            this.PermissionEdit = true;
        }

        /// <summary>
        /// 界面权限初始化
        /// </summary>
        public override void SetControlState()
        {
            // The role selector must always hold a role, since TargetRoleId reads from it.
            this.ucRole.AllowNull = false;

            // Remove is enabled only when the grid on the visible tab has rows. On the area tab no
            // branch matches, so the button keeps its earlier state.
            if (this.tcResource.SelectedTabPage == this.tpRole)
            {
                this.btnRemove.Enabled = this.grvRole.RowCount > 0;
            }
            else if (this.tcResource.SelectedTabPage == this.tpUser)
            {
                this.btnRemove.Enabled = this.grvUser.RowCount > 0;
            }
            else if (this.tcResource.SelectedTabPage == this.tpOrganize)
            {
                this.btnRemove.Enabled = this.grvOrganize.RowCount > 0;
            }
        }

        /// <summary>
        /// 界面数据初始化
        /// </summary>
        public override void FormOnLoad()
        {
            // One service object serves both reads below and is closed once afterwards.
            DotNetService ss = new DotNetService();
            // The scope level is requested by PermissionCode, while the scope list on the next
            // line is requested by TargetPermissionId; both must refer to the same permission,
            // which the two property setters keep true.
            PermissionOrganizeScope permissionOrganizeScope = ss.PermissionService.GetRoleOrganizeScope(this.UserInfo, this.TargetRoleId, this.PermissionCode);
            // Cached for the tree builders, which check area and organization nodes against it.
            // Checking a node later does not update this list, so nodes loaded after that reflect
            // the state at the last FormOnLoad.
            this.RolePermissionScopeList = ss.PermissionService.GetRolePermissionScopeList(this.UserInfo, this.TargetRoleId, this.TargetPermissionId);

            ICommunicationObject commun = ss.PermissionService as ICommunicationObject;
            if (commun != null)
            {
                commun.Close();
            }

            // When FormOnLoad is rerun from a selector handler, FormLoaded is already true. Each
            // radio button turned on here then fires rdb_CheckedChanged, which writes the scope
            // back through SetRoleOrganizeScope.
            ShowPermissionScope(permissionOrganizeScope);

            // With an empty code, the grids and tree are left as they were.
            if (!string.IsNullOrEmpty(this.PermissionCode))
            {
                // Hidden pages skip their service calls entirely.
                if (tpRole.PageVisible)
                {
                    GetRoleList();
                }

                if (tpUser.PageVisible)
                {
                    GetUserList();
                }

                if (tpOrganize.PageVisible)
                {
                    GetOrganizeList();
                }

                if (tpArea.PageVisible)
                {
                    // The tree is rebuilt from the provinces down, so its checkboxes match the
                    // scope list that was just loaded.
                    this.tvArea.Nodes.Clear();
                    this.LoadOrganize();
                }
            }
        }

        #region private void LoadOrganize(TreeNode parentTreeNode = null)
        /// <summary>
        /// 加载区域节点
        /// </summary>
        /// <param name="parentTreeNode">父节点</param>
        private void LoadOrganize(TreeNode parentTreeNode = null)
        {
            // Suppresses redraw while nodes are added; EndUpdate is called after the try block.
            this.tvArea.BeginUpdate();
            Cursor tempCursor = Cursor;
            Cursor = Cursors.WaitCursor;
            try
            {
                DotNetService ss = new DotNetService();
                string parentId = string.Empty;

                // Stays null when the parent node already has children, so selecting a loaded node
                // again only re-expands it.
                System.Collections.Generic.List<BaseAreaEntity> areas = null;
                if (parentTreeNode == null)
                {
                    // With no parent, provinces are loaded as root nodes.
                    areas = ss.AreaService.GetProvinceList(this.UserInfo);
                }
                else
                {
                    // A node whose Tag is not an area gets no children.
                    if (parentTreeNode != null && parentTreeNode.Tag is BaseAreaEntity)
                    {
                        parentId = ((BaseAreaEntity)parentTreeNode.Tag).Id.ToString();
                        // Depth chooses the next level: a level 0 province loads cities, a level 1
                        // city loads districts, and a level 2 district loads streets. A level 3
                        // street matches no branch and loads nothing.
                        if (parentTreeNode.Level == 0)
                        {
                            // Loads children only once per node.
                            if (parentTreeNode.Nodes.Count == 0)
                            {
                                areas = ss.AreaService.GetCityList(this.UserInfo, parentId);
                            }
                        }
                        else if (parentTreeNode.Level == 1)
                        {
                            if (parentTreeNode.Nodes.Count == 0)
                            {
                                areas = ss.AreaService.GetDistrictList(this.UserInfo, parentId);
                            }
                        }
                        else if (parentTreeNode.Level == 2)
                        {
                            if (parentTreeNode.Nodes.Count == 0)
                            {
                                areas = ss.AreaService.GetStreetList(this.UserInfo, parentId);
                            }
                        }
                    }
                }

                // Only the area channel is opened in this method, and it is closed before any
                // nodes are built.
                ICommunicationObject commun = ss.AreaService as ICommunicationObject;
                if (commun != null)
                {
                    commun.Close();
                }

                if (areas != null)
                {
                    foreach (BaseAreaEntity area in areas)
                    {
                        TreeNode treeNode = new TreeNode();
                        treeNode.Text = area.FullName;
                        treeNode.Tag = area;
                        // The image follows depth, using keys from the designer's image list:
                        // roots get 22 (Organize.gif), cities 27 (Area.ico), districts 28
                        // (Company.ico), and streets 24 (StaffAddress.gif).
                        if (parentTreeNode == null)
                        {
                            treeNode.ImageIndex = 22;
                            treeNode.SelectedImageIndex = 22;
                        }
                        else if (parentTreeNode.Level == 0)
                        {
                            treeNode.ImageIndex = 27;
                            treeNode.SelectedImageIndex = 27;
                        }
                        else if (parentTreeNode.Level == 1)
                        {
                            treeNode.ImageIndex = 28;
                            treeNode.SelectedImageIndex = 28;
                        }
                        else if (parentTreeNode.Level == 2)
                        {
                            treeNode.ImageIndex = 24;
                            treeNode.SelectedImageIndex = 24;
                        }
                        else if (parentTreeNode.Level == 3)
                        {
                            treeNode.ImageIndex = 25;
                            treeNode.SelectedImageIndex = 25;
                        }

                        // A node is checked when the cached list holds an entry whose TargetId
                        // equals the area Id as text and whose TargetCategory names the node's
                        // level. For example, a city with Id 12 is checked if an entry has
                        // TargetId "12" and TargetCategory "City". Checked is set before the node
                        // joins the tree, so no AfterCheck event fires and nothing is granted.
                        if (parentTreeNode != null)
                        {
                            if (parentTreeNode.Level == 0)
                            {
                                treeNode.Checked = this.RolePermissionScopeList.FirstOrDefault(t => t.TargetId.Equals(((BaseAreaEntity)treeNode.Tag).Id.ToString()) && t.TargetCategory.Equals("City")) != null;
                            }
                            else if (parentTreeNode.Level == 1)
                            {
                                treeNode.Checked = this.RolePermissionScopeList.FirstOrDefault(t => t.TargetId.Equals(((BaseAreaEntity)treeNode.Tag).Id.ToString()) && t.TargetCategory.Equals("District")) != null;
                            }
                            else if (parentTreeNode.Level == 2)
                            {
                                treeNode.Checked = this.RolePermissionScopeList.FirstOrDefault(t => t.TargetId.Equals(((BaseAreaEntity)treeNode.Tag).Id.ToString()) && t.TargetCategory.Equals("Street")) != null;
                            }

                            parentTreeNode.Nodes.Add(treeNode);
                        }
                        else
                        {
                            // Roots match entries with category "Province", the same string
                            // tvArea_AfterCheck writes for level 0 nodes.
                            treeNode.Checked = this.RolePermissionScopeList.FirstOrDefault(t => t.TargetId.Equals(((BaseAreaEntity)treeNode.Tag).Id.ToString()) && t.TargetCategory.Equals("Province")) != null;

                            this.tvArea.Nodes.Add(treeNode);
                        }
                    }
                }

                // Expands the parent after its children are added, so the newly loaded level is
                // shown.
                if (parentTreeNode != null)
                {
                    parentTreeNode.Expand();
                }
            }
            catch (Exception ex)
            {
                // Service failures are passed to ProcessException; the cursor is restored in the
                // finally block either way.
                ProcessException(ex);
            }
            finally
            {
                this.Cursor = tempCursor;
            }
            this.tvArea.EndUpdate();
        }
        #endregion

        /// <summary>
        /// Selecting a node loads its children, one level at a time. The FormLoaded check keeps
        /// selection changes made during setup from calling the area service.
        /// </summary>
        private void tvArea_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (this.FormLoaded)
            {
                TreeView treeView = (TreeView)sender;
                if (treeView.SelectedNode != null)
                {
                    LoadOrganize(treeView.SelectedNode);
                }
            }
        }

        /// <summary>
        /// Replaces a node's children with the given areas, but only for a non-null, non-empty
        /// list; null or empty leaves the existing children alone. Only ImageIndex is set, so a
        /// selected child shows the tree's default selected image.
        /// </summary>
        private void LoadOrganizeList(TreeNode treeNode, System.Collections.Generic.List<BaseAreaEntity> areas)
        {
            if (areas != null)
            {
                if (areas.Count > 0)
                {
                    treeNode.Nodes.Clear();
                    using (System.Collections.Generic.List<BaseAreaEntity>.Enumerator enumerator = areas.GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            BaseAreaEntity area = enumerator.Current;
                            TreeNode newNode = new TreeNode();
                            newNode.Text = area.FullName;
                            newNode.Tag = area;
                            // Unlike LoadOrganize, this check looks for entries whose category is
                            // the organize table name, with TargetId compared to area.Id as given.
                            newNode.Checked = this.RolePermissionScopeList.FirstOrDefault(t => t.TargetId.Equals(area.Id) && t.TargetCategory.Equals(BaseOrganizeEntity.TableName)) != null;
                            if (treeNode.Level == 0)
                            {
                                newNode.ImageIndex = 27;
                            }
                            if (treeNode.Level == 1)
                            {
                                newNode.ImageIndex = 28;
                            }
                            if (treeNode.Level == 2)
                            {
                                newNode.ImageIndex = 29;
                            }
                            if (treeNode.Level == 3)
                            {
                                newNode.ImageIndex = 30;
                            }
                            treeNode.Nodes.Add(newNode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each entry is expected as "id=name". For example, "5=Sales" becomes a node with Id "5"
        /// and name "Sales", while "a=b=c" or an entry with no '=' is skipped. The existing
        /// children are cleared only when the array has at least one entry.
        /// </summary>
        private void LoadOrganizeList(TreeNode treeNode, string[] dt)
        {
            if (dt != null)
            {
                if (dt.Length > 0)
                {
                    treeNode.Nodes.Clear();

                    foreach (string rowText in dt)
                    {
                        string[] row = rowText.Split('=');
                        if (row.Length == 2)
                        {
                            BaseOrganizeEntity entity = new BaseOrganizeEntity();
                            entity.Id = row[0];
                            entity.FullName = row[1];
                            treeNode.Nodes.Add(this.BindOrganizeNode(entity));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one organization node. It is checked when the scope list has an entry with this
        /// Id and the organize table name as category. The image comes from CategoryCode: Group
        /// through WorkGroup map to indices 26 to 32 (Group.ico to WorkGroup.ico). Any other code,
        /// or null, keeps the tree's default image.
        /// </summary>
        private TreeNode BindOrganizeNode(BaseOrganizeEntity entity)
        {
            TreeNode newNode = new TreeNode();
            newNode.Text = entity.FullName;
            newNode.Tag = entity;
            newNode.Checked = this.RolePermissionScopeList.FirstOrDefault(t => t.TargetId.Equals(entity.Id.ToString()) && t.TargetCategory.Equals(BaseOrganizeEntity.TableName)) != null;
            if (entity.CategoryCode != null)
            {
                if (entity.CategoryCode == "Group")
                {
                    newNode.SelectedImageIndex = 26;
                    newNode.ImageIndex = 26;
                }
                if (entity.CategoryCode == "Area")
                {
                    newNode.SelectedImageIndex = 27;
                    newNode.ImageIndex = 27;
                }
                if (entity.CategoryCode == "Company")
                {
                    newNode.SelectedImageIndex = 28;
                    newNode.ImageIndex = 28;
                }
                if (entity.CategoryCode == "Center")
                {
                    newNode.SelectedImageIndex = 29;
                    newNode.ImageIndex = 29;
                }
                if (entity.CategoryCode == "Department")
                {
                    newNode.SelectedImageIndex = 30;
                    newNode.ImageIndex = 30;
                }
                if (entity.CategoryCode == "SubDepartment")
                {
                    newNode.SelectedImageIndex = 31;
                    newNode.ImageIndex = 31;
                }
                if (entity.CategoryCode == "WorkGroup")
                {
                    newNode.SelectedImageIndex = 32;
                    newNode.ImageIndex = 32;
                }
            }

            return newNode;
        }

        /// <summary>
        /// Writes the id back into the selector it came from, then reloads the scope, the grids and
        /// the tree for the new role. Before FormLoaded is set, changes are ignored.
        /// </summary>
        private void ucRole_SelectedIndexChanged(string selectedId)
        {
            if (this.FormLoaded)
            {
                this.TargetRoleId = selectedId;
                this.FormOnLoad();
            }
        }

        /// <summary>
        /// 权限
        /// </summary>
        /// <param name="selectedId"></param>
        private void ucScopePermissionSelect_SelectedIndexChanged(string selectedId)
        {
            // Reads the selector's id rather than the argument. The TargetPermissionId setter then
            // resolves the matching code, so FormOnLoad calls the services with a code and an id
            // for the same permission.
            if (FormLoaded)
            {
                TargetPermissionId = this.ucScopePermissionSelect.SelectedId;
                this.FormOnLoad();
            }
        }

        #region private void ShowPermissionScope(PermissionOrganizeScope permissionScope)
        /// <summary>
        /// 显示权限范围
        /// </summary>
        /// <param name="permissionOrganizeScope">权限范围</param>
        private void ShowPermissionScope(PermissionOrganizeScope permissionOrganizeScope)
        {
            // Each enum value turns on exactly one radio button. A value with no button leaves
            // them all cleared. The SubCompany, Department, SubDepartment and WorkGroup buttons
            // are hidden in the designer, so those scopes show no visible choice.
            this.rdbAllData.Checked = permissionOrganizeScope == PermissionOrganizeScope.All;

            this.rdbProvince.Checked = permissionOrganizeScope == PermissionOrganizeScope.Province;
            this.rdbCity.Checked = permissionOrganizeScope == PermissionOrganizeScope.City;
            this.rdbDistrict.Checked = permissionOrganizeScope == PermissionOrganizeScope.District;
            this.rdbStreet.Checked = permissionOrganizeScope == PermissionOrganizeScope.Street;

            this.rdbUserCompany.Checked = permissionOrganizeScope == PermissionOrganizeScope.Company;
            this.rdbUserSubCompany.Checked = permissionOrganizeScope == PermissionOrganizeScope.SubCompany;
            this.rdbUserDepartment.Checked = permissionOrganizeScope == PermissionOrganizeScope.Department;
            this.rdbUserSubDepartment.Checked = permissionOrganizeScope == PermissionOrganizeScope.SubDepartment;
            this.rdbUserWorkgroup.Checked = permissionOrganizeScope == PermissionOrganizeScope.WorkGroup;
            this.rdbOnlyOwnData.Checked = permissionOrganizeScope == PermissionOrganizeScope.UserSelf;
            this.rdbByDetails.Checked = permissionOrganizeScope == PermissionOrganizeScope.Details;
            this.rdbNotAllowed.Checked = permissionOrganizeScope == PermissionOrganizeScope.None;
        }
        #endregion

        /// <summary>
        /// 获取用户权限范围
        /// </summary>
        /// <returns>用户权限范围</returns>
        private PermissionOrganizeScope GetPermissionScope()
        {
            // 默认按公司权限
            PermissionOrganizeScope permissionScope = PermissionOrganizeScope.Company;
            // The checks run in a fixed order and a later match overrides an earlier one, so if
            // several buttons were checked, the last in this order wins. If none is checked, the
            // initial value is returned.
            if (this.rdbAllData.Checked)
            {
                permissionScope = PermissionOrganizeScope.All;
            }
            if (this.rdbProvince.Checked)
            {
                permissionScope = PermissionOrganizeScope.Province;
            }
            if (this.rdbCity.Checked)
            {
                permissionScope = PermissionOrganizeScope.City;
            }
            if (this.rdbDistrict.Checked)
            {
                permissionScope = PermissionOrganizeScope.District;
            }
            if (this.rdbStreet.Checked)
            {
                permissionScope = PermissionOrganizeScope.Street;
            }
            if (this.rdbUserCompany.Checked)
            {
                permissionScope = PermissionOrganizeScope.Company;
            }
            if (this.rdbUserSubCompany.Checked)
            {
                permissionScope = PermissionOrganizeScope.SubCompany;
            }
            if (this.rdbUserDepartment.Checked)
            {
                permissionScope = PermissionOrganizeScope.Department;
            }
            if (this.rdbUserSubDepartment.Checked)
            {
                permissionScope = PermissionOrganizeScope.SubDepartment;
            }
            if (this.rdbUserWorkgroup.Checked)
            {
                permissionScope = PermissionOrganizeScope.WorkGroup;
            }
            if (this.rdbOnlyOwnData.Checked)
            {
                permissionScope = PermissionOrganizeScope.UserSelf;
            }
            if (this.rdbByDetails.Checked)
            {
                permissionScope = PermissionOrganizeScope.Details;
            }
            if (this.rdbNotAllowed.Checked)
            {
                permissionScope = PermissionOrganizeScope.None;
            }

            return permissionScope;
        }

        /// <summary>
        /// 所有公司单选点击事件
        /// </summary>
        private void rdb_CheckedChanged(object sender, EventArgs e)
        {
            // Switching buttons raises this event twice, once for the button turning off and once
            // for the one turning on. Only the checked one writes, so each switch makes one
            // service call.
            if (this.FormLoaded)
            {
                if (((RadioButton)sender).Checked)
                {
                    // The new scope level is saved at once, with no confirmation.
                    this.SetRoleOrganizeScope();
                }
            }
        }

        /// <summary>
        /// Passes the freshly loaded table to the check-header helper; the Get*List methods call
        /// this before binding the table to the grid.
        /// </summary>
        private void DataTableAddColumn(GridViewCheckHeadUtil gvchu, DataTable dt)
        {
            gvchu.BindDT(dt);
        }

        #region private void GetRoleList()
        /// <summary>
        /// 获取角色列表
        /// </summary>
        private void GetRoleList()
        {
            // Two services are used in turn: the permission service supplies the role ids in this
            // scope, and the role service turns those ids into table rows. Each channel is closed
            // right after its own call.
            DotNetService ss = new DotNetService();
            this.SetSelectRoleIds = ss.PermissionService.GetRoleScopeRoleIds(this.UserInfo, this.TargetRoleId, this.PermissionCode);

            ICommunicationObject commun = ss.PermissionService as ICommunicationObject;
            if (commun != null)
            {
                commun.Close();
            }

            // SetSelectRoleIds is overwritten on every load, so any value assigned from outside is
            // replaced here.
            this.RoleList = ss.RoleService.GetDataTableByIds(this.UserInfo, this.SetSelectRoleIds);

            commun = ss.RoleService as ICommunicationObject;
            if (commun != null)
            {
                commun.Close();
            }

            DataTableAddColumn(this.gridCheckUtil_Role, this.RoleList);
            BaseInterfaceLogic.GridViewColumnsToUpper(grvRole);
            // Binds the DefaultView after the helper and the column setup have run on the new
            // table.
            this.grdRole.DataSource = this.RoleList.DefaultView;
        }
        #endregion

        #region private void GetUserList()
        /// <summary>
        /// 获取用户列表
        /// </summary>
        private void GetUserList()
        {
            DotNetService ss = new DotNetService();
            // Same two-step load as GetRoleList, using user ids and the user service; the public
            // SetSelectUserIds is overwritten here.
            this.SetSelectUserIds = ss.PermissionService.GetRoleScopeUserIds(this.UserInfo, this.TargetRoleId, this.PermissionCode);

            ICommunicationObject commun = ss.PermissionService as ICommunicationObject;
            if (commun != null)
            {
                commun.Close();
            }

            this.UserList = ss.UserService.GetDataTableByIds(this.UserInfo, this.SetSelectUserIds);

            commun = ss.UserService as ICommunicationObject;
            if (commun != null)
            {
                commun.Close();
            }

            // The helper receives the new table before the grid is rebound to its DefaultView.
            DataTableAddColumn(this.gridCheckUtil_User, this.UserList);
            BaseInterfaceLogic.GridViewColumnsToUpper(grvUser);
            this.grdUser.DataSource = this.UserList.DefaultView;
        }
        #endregion

        #region private void GetOrganizeList()
        /// <summary>
        /// 获取组织机构列表
        /// </summary>
        private void GetOrganizeList()
        {
            DotNetService ss = new DotNetService();
            // Same two-step load for organization ids, using the organize service for the rows.
            this.SetSelectOrganizeIds = ss.PermissionService.GetRoleScopeOrganizeIds(this.UserInfo, this.TargetRoleId, this.PermissionCode);

            ICommunicationObject commun = ss.PermissionService as ICommunicationObject;
            if (commun != null)
            {
                commun.Close();
            }

            this.OrganizeList = ss.OrganizeService.GetDataTableByIds(this.UserInfo, this.SetSelectOrganizeIds);

            commun = ss.OrganizeService as ICommunicationObject;
            if (commun != null)
            {
                commun.Close();
            }

            // Hands the organization table to its helper before the grid is rebound.
            DataTableAddColumn(this.gridCheckUtil_Organize, this.OrganizeList);
            BaseInterfaceLogic.GridViewColumnsToUpper(this.grvOrganize);
            this.grdOrganize.DataSource = this.OrganizeList.DefaultView;
        }
        #endregion

        #region private bool SetRoleOrganizeScope()
        /// <summary>
        /// 设置权限范围
        /// </summary>
        private bool SetRoleOrganizeScope()
        {
            bool result = true;
            DotNetService ss = new DotNetService();
            // The level comes from the radio buttons and is sent together with the role and
            // PermissionCode; detailed targets in the grids and the tree are not touched.
            PermissionOrganizeScope permissionOrganizeScope = GetPermissionScope();

            ss.PermissionService.SetRoleOrganizeScope(this.UserInfo, this.TargetRoleId, permissionOrganizeScope, this.PermissionCode);

            ICommunicationObject commun = ss.PermissionService as ICommunicationObject;
            if (commun != null)
            {
                commun.Close();
            }

            return result;
        }
        #endregion

        #region private void tcResource_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        /// <summary>
        /// 切换选项卡。
        /// </summary>
        private void tcResource_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Switching tabs only refreshes whether Remove is enabled for the grid now in view.
            this.SetControlState();
        }
        #endregion

        #region private void grv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        /// <summary>
        /// 网格行头自动产生序号。
        /// </summary>
        private void grv_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers rows from 1 in the indicator column, which the designer widens to 40 pixels:
            // row handle 0 shows "1" and handle 9 shows "10". Negative handles are left with their
            // default text.
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }
        #endregion

        #region private void btnSelectAll_Click(object sender, EventArgs e)
        /// <summary>
        /// 全选
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Sets the Selected column to true on every row of the table picked by
            // SelectedTabPageIndex: index 0 picks RoleList, 1 picks UserList, and any other index
            // picks OrganizeList.
            if (tcResource.SelectedTabPageIndex == 0)
            {
                for (int i = 0; i < this.RoleList.Rows.Count; i++)
                {
                    this.RoleList.Rows[i][BaseBusinessLogic.SelectedColumn] = true;
                }
            }
            else if (tcResource.SelectedTabPageIndex == 1)
            {
                for (int i = 0; i < this.UserList.Rows.Count; i++)
                {
                    this.UserList.Rows[i][BaseBusinessLogic.SelectedColumn] = true;
                }
            }
            else
            {
                for (int i = 0; i < this.OrganizeList.Rows.Count; i++)
                {
                    this.OrganizeList.Rows[i][BaseBusinessLogic.SelectedColumn] = true;
                }
            }
        }
        #endregion

        #region private void btnInvertSelect_Click(object sender, EventArgs e)
        /// <summary>
        /// 反选
        /// </summary>
        private void btnInvertSelect_Click(object sender, EventArgs e)
        {
            if (tcResource.SelectedTabPageIndex == 0)
            {
                for (int i = 0; i < this.RoleList.Rows.Count; i++)
                {
                    // Compares the cell's text with true.ToString(), "True". A true cell becomes
                    // false, and any other value, including false or DBNull, becomes true.
                    if (this.RoleList.Rows[i][BaseBusinessLogic.SelectedColumn].ToString() == true.ToString())
                    {
                        this.RoleList.Rows[i][BaseBusinessLogic.SelectedColumn] = false;
                    }
                    else
                    {
                        this.RoleList.Rows[i][BaseBusinessLogic.SelectedColumn] = true;
                    }
                }
            }
            else if (tcResource.SelectedTabPageIndex == 1)
            {
                for (int i = 0; i < this.UserList.Rows.Count; i++)
                {
                    if (this.UserList.Rows[i][BaseBusinessLogic.SelectedColumn].ToString() == true.ToString())
                    {
                        this.UserList.Rows[i][BaseBusinessLogic.SelectedColumn] = false;
                    }
                    else
                    {
                        this.UserList.Rows[i][BaseBusinessLogic.SelectedColumn] = true;
                    }
                }
            }
            else
            {
                for (int i = 0; i < this.OrganizeList.Rows.Count; i++)
                {
                    if (this.OrganizeList.Rows[i][BaseBusinessLogic.SelectedColumn].ToString() == true.ToString())
                    {
                        this.OrganizeList.Rows[i][BaseBusinessLogic.SelectedColumn] = false;
                    }
                    else
                    {
                        this.OrganizeList.Rows[i][BaseBusinessLogic.SelectedColumn] = true;
                    }
                }
            }
        }
        #endregion

        #region private string[] GetUserSelectedIds()
        /// <summary>
        /// 提取被选择用户的Id数组。
        /// </summary>
        /// <returns>用户Id数组</returns>
        private string[] GetUserSelectedIds()
        {
            // Delegates to BaseInterfaceLogic.GetSelecteIds with the user grid, the user id field
            // and the Selected column. The result is passed as RemoveIds to the user picker and as
            // the ids to revoke.
            return BaseInterfaceLogic.GetSelecteIds(this.grvUser, BaseUserEntity.FieldId, BaseBusinessLogic.SelectedColumn, true);
        }
        #endregion

        #region private string[] GetRoleSelectedIds()
        /// <summary>
        /// 提取被选择角色的Id数组。
        /// </summary>
        /// <returns>角色Id数组</returns>
        private string[] GetRoleSelectedIds()
        {
            // Same helper for the role grid, used as the picker's RemoveIds and as the ids passed
            // to RevokeRoleRoleScopes.
            return BaseInterfaceLogic.GetSelecteIds(this.grvRole, BaseRoleEntity.FieldId, BaseBusinessLogic.SelectedColumn, true);
        }
        #endregion

        private string[] GetOrganizeSelectedIds()
        {
            // Same helper for the organization grid; its only caller is RemoveOrganize.
            return BaseInterfaceLogic.GetSelecteIds(this.grvOrganize, BaseOrganizeEntity.FieldId, BaseBusinessLogic.SelectedColumn, true);
        }

        #region private bool OnRoleSelected(string[] selectedIds)
        /// <summary>
        /// 将被选择的角色添加到列表
        /// </summary>
        /// <returns>被选择的角色</returns>
        private bool OnRoleSelected(string[] selectedIds)
        {
            int result = 0;

            DotNetService ss = new DotNetService();
            // Grants the chosen roles as scope targets for the current role and permission; the
            // returned count decides the bool result below.
            result = ss.PermissionService.GrantRoleRoleScopes(this.UserInfo, this.TargetRoleId, selectedIds, this.PermissionCode);

            ICommunicationObject commun = ss.PermissionService as ICommunicationObject;
            if (commun != null)
            {
                commun.Close();
            }

            // Reloads from the server rather than appending to the table, so the grid shows what
            // was actually stored, and Remove is re-enabled once rows exist.
            this.GetRoleList();
            this.SetControlState();

            return result > 0;
        }
        #endregion

        #region private int AddRole()
        /// <summary>
        /// 添加角色
        /// </summary>
        private int AddRole()
        {
            int result = 0;
            // Subscribes OnRoleSelected to the picker's event, requires a selection, allows
            // several roles and limits the choice to the "ApplicationRole" category.
            FrmRoleSelect frmRole = new FrmRoleSelect(this.UserInfo);
            frmRole.OnSelected += new FrmRoleSelect.OnSelectedEventHandler(this.OnRoleSelected);
            frmRole.AllowNull = false;
            frmRole.MultiSelect = true;
            frmRole.CategoryCode = "ApplicationRole";
            // Passes the ids currently ticked in the role grid to the picker as RemoveIds.
            frmRole.RemoveIds = GetRoleSelectedIds();

            // Grants only when the dialog returns OK with a non-null array; a cancel changes
            // nothing.
            if (frmRole.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string[] unitIds = frmRole.SelectedIds;
                if (unitIds != null)
                {
                    this.OnRoleSelected(unitIds);
                }
            }

            return result;
        }
        #endregion

        #region private bool OnUserSelected(string[] selectedIds)
        /// <summary>
        /// 将被选择的用户添加到列表
        /// </summary>
        /// <returns>被选择的用户</returns>
        private bool OnUserSelected(string[] selectedIds)
        {
            int result = 0;

            DotNetService ss = new DotNetService();
            // Grants the chosen users as scope targets and reports true only when the service
            // count is positive.
            result = ss.PermissionService.GrantRoleUserScopes(this.UserInfo, this.TargetRoleId, selectedIds, this.PermissionCode);

            ICommunicationObject commun = ss.PermissionService as ICommunicationObject;
            if (commun != null)
            {
                commun.Close();
            }

            // Reloads the user grid from the server and refreshes the Remove button.
            this.GetUserList();
            this.SetControlState();

            return result > 0;
        }
        #endregion

        #region private int AddUser()
        /// <summary>
        /// 添加用户
        /// </summary>
        private int AddUser()
        {
            int result = 0;
            // Set up like the role picker, but with no category filter; RemoveIds comes from the
            // ticked rows of the user grid.
            FrmUserSelect frmUsers = new FrmUserSelect();
            frmUsers.OnSelected += new FrmUserSelect.OnSelectedEventHandler(this.OnUserSelected);
            frmUsers.AllowNull = false;
            frmUsers.MultiSelect = true;
            frmUsers.RemoveIds = this.GetUserSelectedIds();

            // Grants only when the dialog returns OK and SelectedIds is non-null.
            if (frmUsers.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string[] unitIds = frmUsers.SelectedIds;
                if (unitIds != null)
                {
                    this.OnUserSelected(unitIds);
                }
            }

            return result;
        }
        #endregion

        /// <summary>
        /// Grants the chosen organizations, reloads their grid from the server and refreshes
        /// Remove. Returns true when the service count is positive.
        /// </summary>
        private bool OnOrganizeSelected(string[] selectedIds)
        {
            int result = 0;

            DotNetService ss = new DotNetService();
            result = ss.PermissionService.GrantRoleOrganizeScopes(this.UserInfo, this.TargetRoleId, selectedIds, this.PermissionCode);

            ICommunicationObject commun = ss.PermissionService as ICommunicationObject;
            if (commun != null)
            {
                commun.Close();
            }

            this.GetOrganizeList();
            this.SetControlState();

            return result > 0;
        }

        private int AddOrganize()
        {
            int result = 0;
            // Unlike AddRole and AddUser, the company picker gets no OnSelected handler and no
            // RemoveIds; granting happens only on the OK path below.
            FrmCompanySelect frmCompanySelect = new FrmCompanySelect();
            frmCompanySelect.AllowNull = false;
            frmCompanySelect.MultiSelect = true;

            if (frmCompanySelect.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string[] unitIds = frmCompanySelect.SelectedIds;
                if (unitIds != null)
                {
                    this.OnOrganizeSelected(unitIds);
                }
            }

            return result;
        }


        #region private void btnAdd_Click(object sender, EventArgs e)
        /// <summary>
        /// 添加
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // There is no area branch; area targets are granted and revoked through the tree's
            // checkboxes instead.
            if (this.tcResource.SelectedTabPage == this.tpRole)
            {
                AddRole();
            }
            else if (this.tcResource.SelectedTabPage == this.tpUser)
            {
                AddUser();
            }
            else if (this.tcResource.SelectedTabPage == this.tpOrganize)
            {
                AddOrganize();
            }
        }
        #endregion

        #region private int RemoveRole()
        /// <summary>
        /// 移除角色
        /// </summary>
        private int RemoveRole()
        {
            int result = 0;

            // Proceeds only when at least one row is ticked and the user confirms. The default
            // button is Cancel (Button2), so pressing Enter aborts.
            if (BaseInterfaceLogic.CheckInputSelectAnyOne(this.RoleList, BaseBusinessLogic.SelectedColumn))
            {
                if (XtraMessageBox.Show(AppMessage.MSG0075, AppMessage.MSG0000, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.OK)
                {
                    Cursor tempCursor = Cursor;
                    Cursor = Cursors.WaitCursor;
                    try
                    {
                        DotNetService ss = new DotNetService();
                        // Revokes the ticked role ids, then reloads the grid so revoked rows
                        // disappear. The result is the service count, or 0 when the user aborted.
                        result = ss.PermissionService.RevokeRoleRoleScopes(this.UserInfo, this.TargetRoleId, this.GetRoleSelectedIds(), this.PermissionCode);

                        ICommunicationObject commun = ss.PermissionService as ICommunicationObject;
                        if (commun != null)
                        {
                            commun.Close();
                        }

                        this.GetRoleList();
                        this.SetControlState();
                    }
                    catch (Exception ex)
                    {
                        ProcessException(ex);
                    }
                    finally
                    {
                        this.Cursor = tempCursor;
                    }
                }
            }
            return result;
        }
        #endregion

        #region private int RemoveUser()
        /// <summary>
        /// 移除用户
        /// </summary>
        private int RemoveUser()
        {
            int result = 0;

            // Same guard and confirmation as RemoveRole, applied to UserList.
            if (BaseInterfaceLogic.CheckInputSelectAnyOne(this.UserList, BaseBusinessLogic.SelectedColumn))
            {
                if (XtraMessageBox.Show(AppMessage.MSG0075, AppMessage.MSG0000, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.OK)
                {
                    Cursor tempCursor = Cursor;
                    Cursor = Cursors.WaitCursor;
                    try
                    {
                        DotNetService ss = new DotNetService();
                        // Revokes the ticked users, reloads the grid and refreshes Remove; errors
                        // go to ProcessException and the cursor is restored in finally.
                        result = ss.PermissionService.RevokeRoleUserScopes(this.UserInfo, this.TargetRoleId, this.GetUserSelectedIds(), this.PermissionCode);

                        ICommunicationObject commun = ss.PermissionService as ICommunicationObject;
                        if (commun != null)
                        {
                            commun.Close();
                        }

                        this.GetUserList();
                        this.SetControlState();
                    }
                    catch (Exception ex)
                    {
                        ProcessException(ex);
                    }
                    finally
                    {
                        this.Cursor = tempCursor;
                    }
                }
            }
            return result;
        }
        #endregion

        private int RemoveOrganize()
        {
            int result = 0;

            // Same guard and confirmation, applied to OrganizeList.
            if (BaseInterfaceLogic.CheckInputSelectAnyOne(this.OrganizeList, BaseBusinessLogic.SelectedColumn))
            {
                if (XtraMessageBox.Show(AppMessage.MSG0075, AppMessage.MSG0000, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.OK)
                {
                    Cursor tempCursor = Cursor;
                    Cursor = Cursors.WaitCursor;
                    try
                    {
                        DotNetService ss = new DotNetService();
                        // Revokes the ticked organizations, then reloads the grid and refreshes
                        // button state.
                        result = ss.PermissionService.RevokeRoleOrganizeScopes(this.UserInfo, this.TargetRoleId, this.GetOrganizeSelectedIds(), this.PermissionCode);

                        ICommunicationObject commun = ss.PermissionService as ICommunicationObject;
                        if (commun != null)
                        {
                            commun.Close();
                        }

                        this.GetOrganizeList();
                        this.SetControlState();
                    }
                    catch (Exception ex)
                    {
                        ProcessException(ex);
                    }
                    finally
                    {
                        this.Cursor = tempCursor;
                    }
                }
            }
            return result;
        }

        #region private void btnRemove_Click(object sender, EventArgs e)
        /// <summary>
        /// 移除
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            // As with Add, the area tab has no branch here.
            if (this.tcResource.SelectedTabPage == this.tpRole)
            {
                RemoveRole();
            }
            else if (this.tcResource.SelectedTabPage == this.tpUser)
            {
                RemoveUser();
            }
            else if (this.tcResource.SelectedTabPage == this.tpOrganize)
            {
                RemoveOrganize();
            }
        }
        #endregion

        #region private void tvArea_AfterCheck(object sender, TreeViewEventArgs e)
        /// <summary>
        /// 选择了区域。
        /// </summary>
        private void tvArea_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Each checkbox click saves one target at once. Child nodes are not checked or saved
            // along with their parent.
            if (this.FormLoaded)
            {
                string areaId = e.Node.Tag.ToString();
                string targetType = BaseOrganizeEntity.TableName;

                // Depth gives the target category: level 0 Province, 1 City, 2 District, 3 Street.
                // These are the same strings LoadOrganize matches, so a node checked here shows as
                // checked after the next reload.
                if (e.Node.Level == 0)
                {
                    areaId = ((BaseAreaEntity)e.Node.Tag).Id.ToString();
                    targetType = "Province";
                }
                else if (e.Node.Level == 1)
                {
                    areaId = ((BaseAreaEntity)e.Node.Tag).Id.ToString();
                    targetType = "City";
                }
                else if (e.Node.Level == 2)
                {
                    areaId = ((BaseAreaEntity)e.Node.Tag).Id.ToString();
                    targetType = "District";
                }
                else if (e.Node.Level == 3)
                {
                    areaId = ((BaseAreaEntity)e.Node.Tag).Id.ToString();
                    targetType = "Street";
                }

                #region 保存数据
                DotNetService ss = new DotNetService();

                // The role category is the user's SystemCode plus "Role" when a system code is
                // present, for example "Base" gives "BaseRole"; otherwise it is the role table
                // name.
                string roleCategory = BaseRoleEntity.TableName;
                if (this.UserInfo != null && !string.IsNullOrEmpty(this.UserInfo.SystemCode))
                {
                    roleCategory = this.UserInfo.SystemCode + "Role";
                }

                // A checked node grants the single area and an unchecked one revokes it. Both
                // calls use TargetPermissionId, not PermissionCode. The cached scope list is not
                // updated until the next FormOnLoad.
                if (e.Node.Checked)
                {
                    ss.PermissionService.GrantPermissionScopeTargets(this.UserInfo, roleCategory, this.TargetRoleId, targetType, new string[] { areaId }, this.TargetPermissionId);
                }
                else
                {
                    ss.PermissionService.RevokePermissionScopeTargets(this.UserInfo, roleCategory, this.TargetRoleId, targetType, new string[] { areaId }, this.TargetPermissionId);
                }

                ICommunicationObject commun = ss.PermissionService as ICommunicationObject;
                if (commun != null)
                {
                    commun.Close();
                }
                #endregion
            }
        }
        #endregion

        #region private void btnCancel_Click(object sender, EventArgs e)
        /// <summary>
        /// 关闭
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the form. btnClose is also the form's CancelButton, so Escape reaches the
            // same handler; nothing needs saving first because every change was written when it
            // was made.
            Close();
        }
        #endregion
    }
}
