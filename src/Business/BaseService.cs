/*
 * Provides the shared data access for user-center services. Each helper call asks DbHelperFactory
 * for a new helper on the user-center connection set in BaseSystemInfo, runs one parameterized
 * command and disposes the helper before returning. GetDataTableByIds builds its IN clause through
 * GetInList, which adds one @idN parameter per key to the same dictionary that is then handed to
 * Fill.
 */
using System.Collections.Generic;
using System.Data;
using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// BaseService
    /// 用户中心各服务的公共部分: 用户中心数据库的访问
    /// </summary>
    public abstract class BaseService
    {
        /// <summary>
        /// 用户中心数据库
        /// </summary>
        protected static IDbHelper GetDbHelper()
        {
            // A new helper is created on every call and the caller owns it, so it must be
            // disposed, as Fill and ExecuteNonQuery do with using.
            return DbHelperFactory.GetHelper(BaseSystemInfo.UserCenterDbType, BaseSystemInfo.UserCenterDbConnection);
        }

        /// <summary>
        /// 执行带参数的查询
        /// </summary>
        protected static DataTable Fill(string commandText, IDictionary<string, object> parameters)
        {
            using (IDbHelper dbHelper = GetDbHelper())
            {
                // The result is returned from inside the using block, so the helper is disposed
                // only after the command has finished.
                return dbHelper.Fill(commandText, parameters);
            }
        }

        /// <summary>
        /// 执行带参数的语句
        /// </summary>
        protected static int ExecuteNonQuery(string commandText, IDictionary<string, object> parameters)
        {
            using (IDbHelper dbHelper = GetDbHelper())
            {
                return dbHelper.ExecuteNonQuery(commandText, parameters);
            }
        }

        /// <summary>
        /// 按主键数组取得未删除的记录
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="ids">主键数组</param>
        protected static DataTable GetDataTableByIds(string tableName, string[] ids)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // With ids {"a", "b"} the clause becomes Id IN (@id0, @id1). Only rows with
            // DeletionStateCode 0 are returned.
            return Fill("SELECT * FROM " + tableName + " WHERE DeletionStateCode = 0 AND Id IN (" + GetInList(ids, parameters) + ") ORDER BY SortCode, Id", parameters);
        }

        /// <summary>
        /// 主键数组作为 IN 的参数列表(空数组时为 NULL)
        /// </summary>
        /// <param name="ids">主键数组</param>
        /// <param name="parameters">加入各主键参数</param>
        protected static string GetInList(string[] ids, Dictionary<string, object> parameters)
        {
            List<string> names = new List<string>();
            if (ids != null)
            {
                for (int i = 0; i < ids.Length; i++)
                {
                    names.Add("@id" + i);
                    // Dictionary.Add throws on a duplicate key, so the dictionary passed in must
                    // not already hold any @idN name.
                    parameters.Add("@id" + i, ids[i]);
                }
            }
            // A null or empty array yields IN (NULL), which matches no row. The query then returns
            // an empty table rather than failing on an empty IN ().
            return names.Count == 0 ? "NULL" : string.Join(", ", names);
        }
    }
}
