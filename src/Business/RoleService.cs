/*
 * Reads roles from BaseRole, either by an id list handed to the base class or by category. The
 * category query returns only enabled, non-deleted rows, ordered by SortCode then Id.
 */
using System.Collections.Generic;
using System.Data;
using DotNet.Model;
using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// RoleService
    /// 角色服务
    /// </summary>
    public class RoleService : BaseService
    {
        /// <summary>
        /// 按主键数组取得角色列表
        /// </summary>
        public DataTable GetDataTableByIds(BaseUserInfo userInfo, string[] ids)
        {
            return GetDataTableByIds(BaseRoleEntity.TableName, ids);
        }

        /// <summary>
        /// 取得某分类的有效角色(分类为空时取全部)
        /// </summary>
        public DataTable GetDataTableByCategory(BaseUserInfo userInfo, string categoryCode)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@CategoryCode", categoryCode);
            // IFNULL(@CategoryCode, '') = '' makes a null or empty category match every row. A
            // value such as "Admin" matches only that category.
            return Fill("SELECT * FROM BaseRole WHERE (IFNULL(@CategoryCode, '') = '' OR CategoryCode = @CategoryCode) AND Enabled = 1 AND DeletionStateCode = 0 ORDER BY SortCode, Id", parameters);
        }
    }
}
