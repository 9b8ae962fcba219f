/*
 * A role drop-down built on BaseSelectControl. GetDataTable supplies the roles of CategoryCode,
 * minus any whose Id appears in RemoveIds. When a row is picked, OnSelected stores that row and
 * wraps the base class's SelectedId in SelectedIds.
 */
using System.ComponentModel;
using System.Data;
using DotNet.Business;

namespace DotNet.WinForm
{
    /// <summary>
    /// UCRoleSelect
    /// 选择角色(下拉)
    /// </summary>
    public class UCRoleSelect : BaseSelectControl
    {
        /// <summary>
        /// 选择角色
        /// </summary>
        public UCRoleSelect()
            : base("RealName")
        {
        }

        /// <summary>
        /// 角色分类(为空时列出全部)
        /// </summary>
        public string CategoryCode { get; set; }

        /// <summary>
        /// 单点登录标识
        /// </summary>
        public string OpenId { get; set; }

        /// <summary>
        /// 权限编号
        /// </summary>
        public string PermissionCode { get; set; }

        /// <summary>
        /// 不列出的角色
        /// </summary>
        public string[] RemoveIds { get; set; }

        /// <summary>
        /// 选中的角色
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataRow SelectedEntity { get; set; }

        /// <summary>
        /// 选中的角色(多选时)
        /// </summary>
        public string[] SelectedIds { get; set; }

        /// <summary>
        /// 该分类的有效角色, 去掉不列出的
        /// </summary>
        protected override DataTable GetDataTable()
        {
            // The table comes from the role service for the current user and CategoryCode.
            DataTable dt = DotNetService.Instance.RoleService.GetDataTableByCategory(this.UserInfo, this.CategoryCode);
            if (this.RemoveIds != null)
            {
                // Select() returns a separate array of rows, so rows can be marked deleted while
                // looping without disturbing the loop.
                foreach (DataRow dr in dt.Select())
                {
                    // Ids are compared as exact strings: RemoveIds {"3"} drops the role whose Id
                    // is 3 but not one whose Id is 30.
                    if (System.Array.IndexOf(this.RemoveIds, dr["Id"].ToString()) >= 0)
                    {
                        dr.Delete();
                    }
                }
                // AcceptChanges physically removes the rows marked deleted, so the list never
                // shows them.
                dt.AcceptChanges();
            }
            return dt;
        }

        /// <summary>
        /// 记下选中的角色
        /// </summary>
        protected override void OnSelected(DataRow dr)
        {
            this.SelectedEntity = dr;
            // A null row clears both properties; otherwise SelectedIds holds just the one selected
            // id.
            this.SelectedIds = dr == null ? null : new string[] { this.SelectedId };
        }
    }
}
