/*
 * Lets the user pick a permission module: rows come from the module service for the current user,
 * and the picked row's Code is kept in SelectedCode for callers to read.
 */
using System.Data;
using DotNet.Business;

namespace DotNet.WinForm
{
    /// <summary>
    /// UCScopePermissionSelect
    /// 选择数据权限对应的权限项(模块, 下拉)
    /// </summary>
    public class UCScopePermissionSelect : BaseSelectControl
    {
        /// <summary>
        /// 选择权限项
        /// </summary>
        public UCScopePermissionSelect()
            : base("FullName")
        {
        }

        /// <summary>
        /// 选中权限项的编号
        /// </summary>
        public string SelectedCode { get; set; }

        /// <summary>
        /// 有效的模块
        /// </summary>
        protected override DataTable GetDataTable()
        {
            return DotNetService.Instance.ModuleService.GetDataTable(this.UserInfo);
        }

        /// <summary>
        /// 记下选中项的编号
        /// </summary>
        protected override void OnSelected(DataRow dr)
        {
            // A null row clears SelectedCode to empty, so a stale code from an earlier pick is not
            // kept.
            this.SelectedCode = dr == null ? string.Empty : dr["Code"].ToString();
        }
    }
}
