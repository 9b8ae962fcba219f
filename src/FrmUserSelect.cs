using System.Data;
using DotNet.Business;

namespace DotNet.WinForm
{
    /// <summary>
    /// FrmUserSelect
    /// 选择用户
    /// </summary>
    public class FrmUserSelect : BaseSelectForm
    {
        /// <summary>
        /// 选择了用户
        /// </summary>
        public delegate bool OnSelectedEventHandler(string[] selectedIds);

        /// <summary>
        /// 选择了用户
        /// </summary>
        public event OnSelectedEventHandler OnSelected;

        /// <summary>
        /// 选择用户
        /// </summary>
        public FrmUserSelect()
            : base("选择用户", "UserName", "登录名", "RealName", "姓名", "CompanyName", "公司")
        {
        }

        /// <summary>
        /// 有效的用户
        /// </summary>
        protected override DataTable GetDataTable()
        {
            return DotNetService.Instance.UserService.GetDataTable(this.UserInfo);
        }
    }
}
