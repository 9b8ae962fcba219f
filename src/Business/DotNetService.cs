namespace DotNet.Business
{
    /// <summary>
    /// DotNetService
    /// 服务入口: 本机(DotNet.Business)用户中心的各服务
    /// </summary>
    public class DotNetService
    {
        /// <summary>
        /// 共用的实例
        /// </summary>
        public static readonly DotNetService Instance = new DotNetService();

        /// <summary>
        /// 登录服务
        /// </summary>
        public LogOnService LogOnService { get; } = new LogOnService();

        /// <summary>
        /// 模块服务
        /// </summary>
        public ModuleService ModuleService { get; } = new ModuleService();

        /// <summary>
        /// 组织机构服务
        /// </summary>
        public OrganizeService OrganizeService { get; } = new OrganizeService();

        /// <summary>
        /// 权限服务
        /// </summary>
        public PermissionService PermissionService { get; } = new PermissionService();

        /// <summary>
        /// 角色服务
        /// </summary>
        public RoleService RoleService { get; } = new RoleService();

        /// <summary>
        /// 用户服务
        /// </summary>
        public UserService UserService { get; } = new UserService();

        /// <summary>
        /// 区域服务
        /// </summary>
        public AreaService AreaService { get; } = new AreaService();

        /// <summary>
        /// 选项明细服务
        /// </summary>
        public ItemDetailsService ItemDetailsService { get; } = new ItemDetailsService();
    }
}
