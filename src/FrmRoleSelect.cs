using System.Data;
using DotNet.Business;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// FrmRoleSelect
    /// 选择角色
    /// </summary>
    public class FrmRoleSelect : BaseSelectForm
    {
        /// <summary>
        /// 选择了角色
        /// </summary>
        public delegate bool OnSelectedEventHandler(string[] selectedIds);

        /// <summary>
        /// 选择了角色
        /// </summary>
        public event OnSelectedEventHandler OnSelected;

        /// <summary>
        /// 选择角色
        /// </summary>
        /// <param name="userInfo">当前用户</param>
        public FrmRoleSelect(BaseUserInfo userInfo)
            : base("选择角色", "Code", "编号", "RealName", "名称", "Description", "备注")
        {
            this.UserInfo = userInfo;
        }

        /// <summary>
        /// 角色分类(为空时列出全部)
        /// </summary>
        public string CategoryCode { get; set; }

        /// <summary>
        /// 该分类的有效角色
        /// </summary>
        protected override DataTable GetDataTable()
        {
            return DotNetService.Instance.RoleService.GetDataTableByCategory(this.UserInfo, this.CategoryCode);
        }
    }
}
