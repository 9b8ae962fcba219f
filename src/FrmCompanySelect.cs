/*
 * Company picker: BaseSelectForm shows Code and FullName columns headed 编号 and 名称, and fills them
 * from GetDataTable. GetDataTable asks the organize service for the current user's company table.
 */
using System.Data;
using DotNet.Business;

namespace DotNet.WinForm
{
    /// <summary>
    /// FrmCompanySelect
    /// 选择公司
    /// </summary>
    public class FrmCompanySelect : BaseSelectForm
    {
        /// <summary>
        /// 选择公司
        /// </summary>
        public FrmCompanySelect()
            : base("选择公司", "Code", "编号", "FullName", "名称")
        {
        }

        /// <summary>
        /// 有效的公司
        /// </summary>
        protected override DataTable GetDataTable()
        {
            return DotNetService.Instance.OrganizeService.GetCompanyDataTable(this.UserInfo);
        }
    }
}
