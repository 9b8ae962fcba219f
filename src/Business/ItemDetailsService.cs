/*
 * Returns the enabled, undeleted detail rows of one option list, looked up by its items code and
 * ordered by SortCode then Id. The userInfo argument is not used.
 */
using System.Collections.Generic;
using System.Data;
using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// ItemDetailsService
    /// 选项明细服务
    /// </summary>
    public class ItemDetailsService : BaseService
    {
        /// <summary>
        /// 按选项编号(如 Duty、DeviceType)取得有效的选项明细
        /// </summary>
        public DataTable GetDataTableByCode(BaseUserInfo userInfo, string code)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@ItemsCode", code);
            return Fill("SELECT Id, ItemCode, ItemName, ItemValue FROM BaseItemDetails WHERE ItemsCode = @ItemsCode AND Enabled = 1 AND DeletionStateCode = 0 ORDER BY SortCode, Id", parameters);
        }
    }
}
