/*
 * Reads users from BaseUser, joined to BaseOrganize for a company name, by id, by an id list, or
 * as the enabled list. The list queries select UserColumns, so password columns are never
 * returned; GetEntity reads every column.
 */
using System.Collections.Generic;
using System.Data;
using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// UserService
    /// 用户服务
    /// </summary>
    public class UserService : BaseService
    {
        /// <summary>
        /// 用户列表显示的列(不含密码)
        /// </summary>
        private const string UserColumns = "u.Id, u.Code, u.UserName, u.RealName, u.NickName, u.CompanyId, o.FullName AS CompanyName, u.Enabled, u.SortCode, u.Description";

        /// <summary>
        /// 按主键取得用户(没有时为 null)
        /// </summary>
        public BaseUserEntity GetEntity(BaseUserInfo userInfo, string id)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@Id", id);
            // There is no DeletionStateCode filter here, so deleted users are still returned.
            DataTable dt = Fill("SELECT * FROM BaseUser WHERE Id = @Id", parameters);
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            BaseUserEntity entity = new BaseUserEntity();
            entity.GetFrom(dt.Rows[0]);
            return entity;
        }

        /// <summary>
        /// 按主键数组取得用户列表
        /// </summary>
        public DataTable GetDataTableByIds(BaseUserInfo userInfo, string[] ids)
        {
            // GetInList receives this dictionary along with the ids, and its returned text is
            // placed inside IN (…). The result includes disabled users but not deleted ones. The
            // LEFT JOIN keeps users without a company, leaving CompanyName null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            return Fill("SELECT " + UserColumns + " FROM BaseUser u LEFT JOIN BaseOrganize o ON o.Id = u.CompanyId WHERE u.DeletionStateCode = 0 AND u.Id IN (" + GetInList(ids, parameters) + ") ORDER BY u.SortCode, u.Id", parameters);
        }

        /// <summary>
        /// 取得有效的用户列表(选择用户用)
        /// </summary>
        public DataTable GetDataTable(BaseUserInfo userInfo)
        {
            // Only enabled, non-deleted users are listed, in SortCode then Id order.
            return Fill("SELECT " + UserColumns + " FROM BaseUser u LEFT JOIN BaseOrganize o ON o.Id = u.CompanyId WHERE u.Enabled = 1 AND u.DeletionStateCode = 0 ORDER BY u.SortCode, u.Id", null);
        }
    }
}
