/*
 * Reads and adds BaseModule rows, the menu and permission entries, in the user-center database.
 * GetObject and GetObjectByCode both pass through GetEntity, which turns the first undeleted row
 * into a BaseModuleEntity or returns null. Add calls GetObjectByCode to refuse a code already in
 * use, then inserts the row with defaults for unset flags. The userInfo arguments of the readers
 * are not used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DotNet.Model;
using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// ModuleService
    /// 模块(菜单、权限项)服务
    /// </summary>
    public class ModuleService : BaseService
    {
        /// <summary>
        /// 按主键取得模块
        /// </summary>
        public BaseModuleEntity GetObject(BaseUserInfo userInfo, string id)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@Id", id);
            return GetEntity(Fill("SELECT * FROM BaseModule WHERE Id = @Id AND DeletionStateCode = 0", parameters));
        }

        /// <summary>
        /// 按编号取得模块
        /// </summary>
        public BaseModuleEntity GetObjectByCode(BaseUserInfo userInfo, string code)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@Code", code);
            return GetEntity(Fill("SELECT * FROM BaseModule WHERE Code = @Code AND DeletionStateCode = 0", parameters));
        }

        /// <summary>
        /// 取得有效的模块列表
        /// </summary>
        public DataTable GetDataTable(BaseUserInfo userInfo)
        {
            return Fill("SELECT Id, Code, FullName FROM BaseModule WHERE Enabled = 1 AND DeletionStateCode = 0 ORDER BY SortCode, Id", null);
        }

        /// <summary>
        /// 新增模块; 编号不能重复
        /// </summary>
        /// <returns>新模块的主键</returns>
        public string Add(BaseUserInfo userInfo, BaseModuleEntity entity, out string statusCode, out string statusMessage)
        {
            // Only undeleted modules count as duplicates, so a code used by a deleted module can
            // be added again.
            if (this.GetObjectByCode(userInfo, entity.Code) != null)
            {
                statusCode = StatusCode.ERROR.ToString();
                statusMessage = "编号已存在：" + entity.Code;
                return string.Empty;
            }
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@ParentId", entity.ParentId);
            parameters.Add("@Code", entity.Code);
            parameters.Add("@FullName", entity.FullName);
            parameters.Add("@NavigateUrl", entity.NavigateUrl);
            // Unset nullable flags default to not public, collapsed, editable, deletable, enabled
            // and not deleted, as on these six lines.
            parameters.Add("@IsPublic", entity.IsPublic ?? 0);
            parameters.Add("@Expand", entity.Expand ?? 0);
            parameters.Add("@AllowEdit", entity.AllowEdit ?? 1);
            parameters.Add("@AllowDelete", entity.AllowDelete ?? 1);
            parameters.Add("@Enabled", entity.Enabled ?? 1);
            parameters.Add("@DeletionStateCode", entity.DeletionStateCode ?? 0);
            parameters.Add("@SortCode", entity.SortCode);
            parameters.Add("@Description", entity.Description);
            parameters.Add("@CreateOn", DateTime.Now);
            parameters.Add("@CreateUserId", userInfo == null ? null : userInfo.Id);
            string id;
            using (IDbHelper dbHelper = GetDbHelper())
            {
                // Id is not in the column list, so the database assigns the key.
                dbHelper.ExecuteNonQuery("INSERT INTO BaseModule (ParentId, Code, FullName, NavigateUrl, IsPublic, Expand, AllowEdit, AllowDelete, Enabled, DeletionStateCode, SortCode, Description, CreateOn, CreateUserId) "
                    + "VALUES (@ParentId, @Code, @FullName, @NavigateUrl, @IsPublic, @Expand, @AllowEdit, @AllowDelete, @Enabled, @DeletionStateCode, @SortCode, @Description, @CreateOn, @CreateUserId)", parameters);
                // SQLite's last_insert_rowid() gives the rowid of the last insert on the same
                // connection. That is why it runs on the same helper, inside the using block,
                // right after the insert.
                id = dbHelper.ExecuteScalar("SELECT last_insert_rowid()", null).ToString();
            }
            // The new key is also written back into the caller's entity.
            entity.Id = id;
            statusCode = StatusCode.OKAdd.ToString();
            statusMessage = "新增成功。";
            return id;
        }

        /// <summary>
        /// 数据表的第一行转为实体
        /// </summary>
        private static BaseModuleEntity GetEntity(DataTable dt)
        {
            // No row gives null. Rows beyond the first are ignored.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            BaseModuleEntity entity = new BaseModuleEntity();
            entity.GetFrom(dt.Rows[0]);
            return entity;
        }
    }
}
