namespace DotNet.Utilities
{
    /// <summary>
    /// 数据权限范围(按组织机构)
    /// </summary>
    public enum PermissionOrganizeScope
    {
        /// <summary>
        /// 没有任何数据权限
        /// </summary>
        None = 0,

        /// <summary>
        /// 仅本人
        /// </summary>
        UserSelf = 1,

        /// <summary>
        /// 本工作组
        /// </summary>
        WorkGroup = 2,

        /// <summary>
        /// 本部门下属部门
        /// </summary>
        SubDepartment = 3,

        /// <summary>
        /// 本部门
        /// </summary>
        Department = 4,

        /// <summary>
        /// 本公司下属公司
        /// </summary>
        SubCompany = 5,

        /// <summary>
        /// 本公司
        /// </summary>
        Company = 6,

        /// <summary>
        /// 所在街道
        /// </summary>
        Street = 7,

        /// <summary>
        /// 所在区县
        /// </summary>
        District = 8,

        /// <summary>
        /// 所在城市
        /// </summary>
        City = 9,

        /// <summary>
        /// 所在省份
        /// </summary>
        Province = 10,

        /// <summary>
        /// 按明细设置
        /// </summary>
        Details = 98,

        /// <summary>
        /// 全部数据
        /// </summary>
        All = 99
    }
}
