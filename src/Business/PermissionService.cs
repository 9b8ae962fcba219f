/*
 * Decides whether a user holds a module permission, and maintains BasePermissionScope rows that
 * say which roles, users or organizations a role may act on under a permission. It also keeps one
 * stored organize-scope value per role and permission. Permission codes are turned into module ids
 * through ModuleService, and the role's resource category comes from the caller's SystemCode.
 * Reads go through GetRolePermissionScopeList and are then filtered by target category. Writes
 * insert a row only if it is absent, or delete it, one target at a time. SetRoleOrganizeScope
 * depends on revoking before granting, so that a single scope row remains.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DotNet.Model;
using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// PermissionService
    /// 权限服务: 操作权限(BasePermission: 角色或用户拥有的模块)及数据权限范围(BasePermissionScope)
    /// </summary>
    public class PermissionService : BaseService
    {
        /// <summary>
        /// 角色的组织机构范围(全部、按省市、按公司部门、本人、明细、无)存放时的对象分类
        /// </summary>
        private const string OrganizeScopeCategory = "PermissionOrganizeScope";

        /// <summary>
        /// 用户是否有某个操作权限: 管理员有全部权限; 公开的模块人人有权限; 否则要用户本人或其角色被授予该模块
        /// </summary>
        /// <param name="userInfo">用户</param>
        /// <param name="permissionCode">权限编号(模块编号)</param>
        /// <param name="permissionName">权限名称</param>
        public bool IsAuthorized(BaseUserInfo userInfo, string permissionCode, string permissionName = null)
        {
            // A null user is always denied, and administrators pass before any query runs.
            if (userInfo == null)
            {
                return false;
            }
            if (userInfo.IsAdministrator || userInfo.IsSuperAdministrator)
            {
                return true;
            }
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@Code", permissionCode);
            parameters.Add("@UserId", userInfo.Id);
            // Returns one row per enabled, non-deleted module with the code. Granted counts
            // enabled, non-deleted permission rows held either directly by the user ('BaseUser')
            // or by any role linked to the user through a non-deleted BaseUserRole row. Role rows
            // here are matched on the fixed 'BaseRole' category.
            DataTable dt = Fill("SELECT m.IsPublic, (SELECT COUNT(*) FROM BasePermission p WHERE p.PermissionId = m.Id AND p.Enabled = 1 AND p.DeletionStateCode = 0 "
                + "AND ((p.ResourceCategory = 'BaseUser' AND p.ResourceId = @UserId) "
                + "OR (p.ResourceCategory = 'BaseRole' AND p.ResourceId IN (SELECT ur.RoleId FROM BaseUserRole ur WHERE ur.UserId = @UserId AND ur.DeletionStateCode = 0)))) AS Granted "
                + "FROM BaseModule m WHERE m.Code = @Code AND m.Enabled = 1 AND m.DeletionStateCode = 0", parameters);
            // If several modules share the code, any public or granted one is enough. No rows,
            // because the module is unknown, disabled or deleted, gives false.
            foreach (DataRow dr in dt.Rows)
            {
                if (ConvertUtil.ToInt(dr["IsPublic"]) == 1 || ConvertUtil.ToInt(dr["Granted"]) > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 角色对某权限的组织机构范围(没设置过时为无)
        /// </summary>
        public PermissionOrganizeScope GetRoleOrganizeScope(BaseUserInfo userInfo, string roleId, string permissionCode)
        {
            // An unknown permission code resolves to an empty id, so this reads scope rows stored
            // under an empty PermissionId.
            string[] ids = this.GetTargetIds(userInfo, roleId, OrganizeScopeCategory, GetPermissionId(permissionCode));
            PermissionOrganizeScope result = PermissionOrganizeScope.None;
            if (ids.Length > 0)
            {
                // Only the first stored target is used. On a failed parse the out argument is set
                // to the enum's zero value.
                Enum.TryParse(ids[0], out result);
            }
            return result;
        }

        /// <summary>
        /// 设置角色对某权限的组织机构范围(替换原来的设置)
        /// </summary>
        public int SetRoleOrganizeScope(BaseUserInfo userInfo, string roleId, PermissionOrganizeScope permissionOrganizeScope, string permissionCode)
        {
            // Every current organize-scope row for this role and permission is deleted first, then
            // the single new value is inserted. Without the delete, several values could coexist
            // and GetRoleOrganizeScope would read whichever came first. The return value is the
            // grant count only.
            string permissionId = GetPermissionId(permissionCode);
            string roleCategory = GetRoleCategory(userInfo);
            this.RevokePermissionScopeTargets(userInfo, roleCategory, roleId, OrganizeScopeCategory, this.GetTargetIds(userInfo, roleId, OrganizeScopeCategory, permissionId), permissionId);
            return this.GrantPermissionScopeTargets(userInfo, roleCategory, roleId, OrganizeScopeCategory, new string[] { permissionOrganizeScope.ToString() }, permissionId);
        }

        /// <summary>
        /// 角色对某权限的全部数据权限范围
        /// </summary>
        public List<BasePermissionScopeEntity> GetRolePermissionScopeList(BaseUserInfo userInfo, string roleId, string permissionId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@ResourceCategory", GetRoleCategory(userInfo));
            parameters.Add("@ResourceId", roleId);
            // A null permission id becomes "" so it matches rows written through
            // GetScopeParameters, which applies the same substitution.
            parameters.Add("@PermissionId", permissionId ?? string.Empty);
            // Soft-deleted rows are excluded, and no ORDER BY is given, so row order is whatever
            // the database returns.
            DataTable dt = Fill("SELECT TargetCategory, TargetId FROM BasePermissionScope WHERE ResourceCategory = @ResourceCategory AND ResourceId = @ResourceId "
                + "AND PermissionId = @PermissionId AND DeletionStateCode = 0", parameters);
            List<BasePermissionScopeEntity> result = new List<BasePermissionScopeEntity>();
            foreach (DataRow dr in dt.Rows)
            {
                BasePermissionScopeEntity entity = new BasePermissionScopeEntity();
                entity.GetFrom(dr);
                result.Add(entity);
            }
            return result;
        }

        /// <summary>
        /// 角色对某权限能管的角色
        /// </summary>
        public string[] GetRoleScopeRoleIds(BaseUserInfo userInfo, string roleId, string permissionCode)
        {
            // The role, user and organize getters differ only in the target category: the role
            // table name, the literal "BaseUser" and the organize table name. The grant and revoke
            // methods use the same three strings, so they must stay identical for reads to see
            // writes.
            return this.GetTargetIds(userInfo, roleId, BaseRoleEntity.TableName, GetPermissionId(permissionCode));
        }

        /// <summary>
        /// 角色对某权限能管的用户
        /// </summary>
        public string[] GetRoleScopeUserIds(BaseUserInfo userInfo, string roleId, string permissionCode)
        {
            return this.GetTargetIds(userInfo, roleId, "BaseUser", GetPermissionId(permissionCode));
        }

        /// <summary>
        /// 角色对某权限能管的组织机构
        /// </summary>
        public string[] GetRoleScopeOrganizeIds(BaseUserInfo userInfo, string roleId, string permissionCode)
        {
            return this.GetTargetIds(userInfo, roleId, BaseOrganizeEntity.TableName, GetPermissionId(permissionCode));
        }

        /// <summary>
        /// 授予角色对某权限能管的角色
        /// </summary>
        public int GrantRoleRoleScopes(BaseUserInfo userInfo, string roleId, string[] grantRoleIds, string permissionCode)
        {
            // The resource category comes from the caller's SystemCode, so the same roleId under
            // another subsystem addresses a separate set of scope rows.
            return this.GrantPermissionScopeTargets(userInfo, GetRoleCategory(userInfo), roleId, BaseRoleEntity.TableName, grantRoleIds, GetPermissionId(permissionCode));
        }

        /// <summary>
        /// 授予角色对某权限能管的用户
        /// </summary>
        public int GrantRoleUserScopes(BaseUserInfo userInfo, string roleId, string[] grantUserIds, string permissionCode)
        {
            return this.GrantPermissionScopeTargets(userInfo, GetRoleCategory(userInfo), roleId, "BaseUser", grantUserIds, GetPermissionId(permissionCode));
        }

        /// <summary>
        /// 授予角色对某权限能管的组织机构
        /// </summary>
        public int GrantRoleOrganizeScopes(BaseUserInfo userInfo, string roleId, string[] grantOrganizeIds, string permissionCode)
        {
            return this.GrantPermissionScopeTargets(userInfo, GetRoleCategory(userInfo), roleId, BaseOrganizeEntity.TableName, grantOrganizeIds, GetPermissionId(permissionCode));
        }

        /// <summary>
        /// 撤销角色对某权限能管的角色
        /// </summary>
        public int RevokeRoleRoleScopes(BaseUserInfo userInfo, string roleId, string[] revokeRoleIds, string permissionCode)
        {
            return this.RevokePermissionScopeTargets(userInfo, GetRoleCategory(userInfo), roleId, BaseRoleEntity.TableName, revokeRoleIds, GetPermissionId(permissionCode));
        }

        /// <summary>
        /// 撤销角色对某权限能管的用户
        /// </summary>
        public int RevokeRoleUserScopes(BaseUserInfo userInfo, string roleId, string[] revokeUserIds, string permissionCode)
        {
            return this.RevokePermissionScopeTargets(userInfo, GetRoleCategory(userInfo), roleId, "BaseUser", revokeUserIds, GetPermissionId(permissionCode));
        }

        /// <summary>
        /// 撤销角色对某权限能管的组织机构
        /// </summary>
        public int RevokeRoleOrganizeScopes(BaseUserInfo userInfo, string roleId, string[] revokeOrganizeIds, string permissionCode)
        {
            return this.RevokePermissionScopeTargets(userInfo, GetRoleCategory(userInfo), roleId, BaseOrganizeEntity.TableName, revokeOrganizeIds, GetPermissionId(permissionCode));
        }

        /// <summary>
        /// 授予资源对某权限能管的对象(已有的不重复授予)
        /// </summary>
        /// <returns>新授予的个数</returns>
        public int GrantPermissionScopeTargets(BaseUserInfo userInfo, string resourceCategory, string resourceId, string targetCategory, string[] grantTargetIds, string permissionId)
        {
            // A null array returns 0 without opening a helper. An empty array also returns 0.
            int result = 0;
            if (grantTargetIds == null)
            {
                return result;
            }
            using (IDbHelper dbHelper = GetDbHelper())
            {
                foreach (string targetId in grantTargetIds)
                {
                    // A fresh dictionary is built for each target because CreateOn and
                    // CreateUserId are added to it; reusing one would make Dictionary.Add throw on
                    // the duplicate keys.
                    Dictionary<string, object> parameters = GetScopeParameters(resourceCategory, resourceId, targetCategory, targetId, permissionId);
                    parameters.Add("@CreateOn", DateTime.Now);
                    parameters.Add("@CreateUserId", userInfo == null ? null : userInfo.Id);
                    // INSERT … SELECT … WHERE NOT EXISTS inserts nothing when an identical
                    // non-deleted row already exists, and the affected-row counts are summed. For
                    // example, granting ["3","3","4"] when "4" is already held adds 1, because the
                    // second "3" sees the row inserted just before it.
                    result += dbHelper.ExecuteNonQuery("INSERT INTO BasePermissionScope (ResourceCategory, ResourceId, TargetCategory, TargetId, PermissionId, CreateOn, CreateUserId) "
                        + "SELECT @ResourceCategory, @ResourceId, @TargetCategory, @TargetId, @PermissionId, @CreateOn, @CreateUserId WHERE NOT EXISTS (SELECT 1 FROM BasePermissionScope "
                        + "WHERE ResourceCategory = @ResourceCategory AND ResourceId = @ResourceId AND TargetCategory = @TargetCategory AND TargetId = @TargetId AND PermissionId = @PermissionId AND DeletionStateCode = 0)", parameters);
                }
            }
            return result;
        }

        /// <summary>
        /// 撤销资源对某权限能管的对象
        /// </summary>
        /// <returns>撤销的个数</returns>
        public int RevokePermissionScopeTargets(BaseUserInfo userInfo, string resourceCategory, string resourceId, string targetCategory, string[] revokeTargetIds, string permissionId)
        {
            int result = 0;
            // A null array returns 0 without opening a helper.
            if (revokeTargetIds == null)
            {
                return result;
            }
            using (IDbHelper dbHelper = GetDbHelper())
            {
                foreach (string targetId in revokeTargetIds)
                {
                    // The delete is physical and does not filter on DeletionStateCode, so it also
                    // removes matching soft-deleted rows. The count is summed per target.
                    result += dbHelper.ExecuteNonQuery("DELETE FROM BasePermissionScope WHERE ResourceCategory = @ResourceCategory AND ResourceId = @ResourceId "
                        + "AND TargetCategory = @TargetCategory AND TargetId = @TargetId AND PermissionId = @PermissionId",
                        GetScopeParameters(resourceCategory, resourceId, targetCategory, targetId, permissionId));
                }
            }
            return result;
        }

        /// <summary>
        /// 角色对某权限能管的某类对象
        /// </summary>
        private string[] GetTargetIds(BaseUserInfo userInfo, string roleId, string targetCategory, string permissionId)
        {
            // All scope rows for the role and permission are read once, then filtered in memory by
            // target category, keeping query order.
            List<string> result = new List<string>();
            foreach (BasePermissionScopeEntity entity in this.GetRolePermissionScopeList(userInfo, roleId, permissionId))
            {
                if (entity.TargetCategory == targetCategory)
                {
                    result.Add(entity.TargetId);
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// 数据权限范围一条记录的参数
        /// </summary>
        private static Dictionary<string, object> GetScopeParameters(string resourceCategory, string resourceId, string targetCategory, string targetId, string permissionId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@ResourceCategory", resourceCategory);
            parameters.Add("@ResourceId", resourceId);
            parameters.Add("@TargetCategory", targetCategory);
            parameters.Add("@TargetId", targetId);
            // Null becomes "" here for both inserts and deletes, matching the read path.
            parameters.Add("@PermissionId", permissionId ?? string.Empty);
            return parameters;
        }

        /// <summary>
        /// 角色的分类: 子系统编号 + "Role", 没有子系统时为 BaseRole (与角色数据权限界面保存区域时一致)
        /// </summary>
        private static string GetRoleCategory(BaseUserInfo userInfo)
        {
            // For example, SystemCode "Sales" gives "SalesRole". A null user or an empty
            // SystemCode falls back to BaseRoleEntity.TableName.
            if (userInfo != null && !string.IsNullOrEmpty(userInfo.SystemCode))
            {
                return userInfo.SystemCode + "Role";
            }
            return BaseRoleEntity.TableName;
        }

        /// <summary>
        /// 权限编号对应的模块主键(没有该模块时为空)
        /// </summary>
        private static string GetPermissionId(string permissionCode)
        {
            // The lookup is made with a null user on a new ModuleService. A missing module yields
            // "", so scope rows are stored and read under an empty PermissionId.
            BaseModuleEntity entity = new ModuleService().GetObjectByCode(null, permissionCode);
            return entity == null ? string.Empty : entity.Id;
        }
    }
}
