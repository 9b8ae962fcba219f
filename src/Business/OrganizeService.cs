/*
 * Inserts organizations after rejecting a code already held by a non-deleted row, and reads
 * organizations either by an id list or as the list of enabled companies. Add builds one parameter
 * set, uses it for both the duplicate check and the insert, and then reads the new key through the
 * same helper instance. It also writes the key back onto the entity it was given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DotNet.Model;
using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// OrganizeService
    /// 组织机构服务
    /// </summary>
    public class OrganizeService : BaseService
    {
        /// <summary>
        /// 新增组织机构; 编号不能重复. 没有上级、没写类别的 (导入组织机构的表没有这两列) 是公司
        /// </summary>
        /// <returns>新组织机构的主键</returns>
        public string Add(BaseUserInfo userInfo, BaseOrganizeEntity entity, out string statusCode, out string statusMessage)
        {
            // The same parameter set feeds the duplicate check and the insert, so every column
            // value is fixed before either query runs.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@ParentId", entity.ParentId);
            parameters.Add("@Code", entity.Code);
            parameters.Add("@FullName", entity.FullName);
            // Category defaults to "Company" only when both category and parent are empty. For
            // example, ParentId "" with CategoryCode null stores "Company", while ParentId "5"
            // with no category stores the empty category as given.
            parameters.Add("@CategoryCode", string.IsNullOrEmpty(entity.CategoryCode) && string.IsNullOrEmpty(entity.ParentId) ? "Company" : entity.CategoryCode);
            // Null flags default to inner organize 1, enabled 1 and deletion state 0, so a new row
            // appears in queries that filter on Enabled = 1 AND DeletionStateCode = 0.
            parameters.Add("@IsInnerOrganize", entity.IsInnerOrganize ?? 1);
            parameters.Add("@Enabled", entity.Enabled ?? 1);
            parameters.Add("@DeletionStateCode", entity.DeletionStateCode ?? 0);
            parameters.Add("@Description", entity.Description);
            parameters.Add("@CreateOn", DateTime.Now);
            parameters.Add("@CreateUserId", userInfo == null ? null : userInfo.Id);
            string id = string.Empty;
            using (IDbHelper dbHelper = GetDbHelper())
            {
                // Only rows with DeletionStateCode 0 count, so a code left on a deleted row can be
                // reused. On a match nothing is inserted and the empty id is returned with ERROR
                // status.
                if (dbHelper.Fill("SELECT Id FROM BaseOrganize WHERE Code = @Code AND DeletionStateCode = 0", parameters).Rows.Count > 0)
                {
                    statusCode = StatusCode.ERROR.ToString();
                    statusMessage = "编号已存在：" + entity.Code;
                    return id;
                }
                dbHelper.ExecuteNonQuery("INSERT INTO BaseOrganize (ParentId, Code, FullName, CategoryCode, IsInnerOrganize, Enabled, DeletionStateCode, Description, CreateOn, CreateUserId) "
                    + "VALUES (@ParentId, @Code, @FullName, @CategoryCode, @IsInnerOrganize, @Enabled, @DeletionStateCode, @Description, @CreateOn, @CreateUserId)", parameters);
                // last_insert_rowid() is SQLite's rowid of the latest insert; its text form
                // becomes the returned key and entity.Id.
                id = dbHelper.ExecuteScalar("SELECT last_insert_rowid()", null).ToString();
            }
            entity.Id = id;
            statusCode = StatusCode.OKAdd.ToString();
            statusMessage = "新增成功。";
            return id;
        }

        /// <summary>
        /// 按主键数组取得组织机构列表
        /// </summary>
        public DataTable GetDataTableByIds(BaseUserInfo userInfo, string[] ids)
        {
            return GetDataTableByIds(BaseOrganizeEntity.TableName, ids);
        }

        /// <summary>
        /// 取得有效的公司列表(选择公司用)
        /// </summary>
        public DataTable GetCompanyDataTable(BaseUserInfo userInfo)
        {
            // Companies are the rows whose CategoryCode is 'Company', which includes those Add
            // created with no parent and no category.
            return Fill("SELECT * FROM BaseOrganize WHERE CategoryCode = 'Company' AND Enabled = 1 AND DeletionStateCode = 0 ORDER BY SortCode, Id", null);
        }
    }
}
