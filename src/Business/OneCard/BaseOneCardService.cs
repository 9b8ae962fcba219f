/*
 * Gives generic read and write access to one one-card table whose key column is Id, using the
 * business helper held by DBServiceHelper. The public write methods wrap Insert, UpdateEntity or
 * SetDeletedBy in DBServiceHelper.Run and turn its boolean result and message into status strings.
 * Insert, UpdateEntity, SetDeletedBy and Delete add no wrapping of their own, so a caller can
 * combine several of them in one run. Column lists come from BaseOneCardEntity.GetColumns, and the
 * entity's record of loaded columns decides which nulls an update writes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using DotNet.Utilities;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 业务操作中的失败 (例如库存不足、余额不足): 事务回滚, 消息交给调用方
    /// </summary>
    public class BusinessException : Exception
    {
        /// <summary>
        /// 构造
        /// </summary>
        public BusinessException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// 一卡通业务服务的基类: 一张表的读写 (主键 Id), 值都以 @参数 传给数据库
    /// </summary>
    /// <typeparam name="T">表的实体</typeparam>
    public class BaseOneCardService<T> where T : BaseOneCardEntity, new()
    {
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="tableName">表名</param>
        public BaseOneCardService(string tableName)
        {
            this.TableName = tableName;
        }

        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; private set; }

        /// <summary>
        /// 主键
        /// </summary>
        public string PrimaryKey
        {
            get
            {
                // Fixed name. Insert, UpdateEntity, GetEntity, SetDeleted and Delete all rely on a
                // column and property called Id.
                return "Id";
            }
        }

        /// <summary>
        /// 业务数据库
        /// </summary>
        protected IDbHelper DbHelper
        {
            get
            {
                // Comes from a field of DBServiceHelper rather than a new helper per call, so
                // nothing in this class disposes it.
                return DBServiceHelper.businessDbHelper;
            }
        }

        #region 读
        /// <summary>
        /// 按主键取实体; 没有时返回空实体 (Id 为空)
        /// </summary>
        public T GetEntity(BaseUserInfo userInfo, string id)
        {
            // userInfo is not used for reads.
            return this.GetEntityBy(this.PrimaryKey, id);
        }

        /// <summary>
        /// 按编号 (Code 列) 取实体; 没有时返回空实体
        /// </summary>
        public T GetEntityByCode(BaseUserInfo userInfo, string code)
        {
            return this.GetEntityBy("Code", code);
        }

        /// <summary>
        /// 按某列的值取第一条实体; 没有时返回空实体
        /// </summary>
        public T GetEntityBy(string columnName, object value)
        {
            DataTable dt = this.GetDataTableBy(columnName, value);
            // A fresh T with default values comes back when nothing matches, so callers test its
            // Id rather than null. Extra rows are ignored.
            T entity = new T();
            if (dt.Rows.Count > 0)
            {
                entity.GetFrom(dt.Rows[0]);
            }
            return entity;
        }

        /// <summary>
        /// 按某列的值取数据
        /// </summary>
        public DataTable GetDataTableBy(string columnName, object value)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@" + columnName, value);
            // The column name goes into both the SQL text and the parameter name, so it must be an
            // actual column. Only the value travels as a parameter. Marked-deleted rows are not
            // filtered out.
            return this.DbHelper.Fill("select * from " + this.TableName + " where " + columnName + " = @" + columnName, parameters);
        }

        /// <summary>
        /// 按某列的值取实体列表
        /// </summary>
        public List<T> GetListBy(string columnName, object value)
        {
            List<T> result = new List<T>();
            foreach (DataRow dataRow in this.GetDataTableBy(columnName, value).Rows)
            {
                T entity = new T();
                // Each entity records the row's columns as loaded, so a later UpdateEntity also
                // writes nulls to those columns.
                entity.GetFrom(dataRow);
                result.Add(entity);
            }
            return result;
        }

        /// <summary>
        /// 执行查询语句
        /// </summary>
        public DataTable GetDataTableBySql(BaseUserInfo userInfo, string sql)
        {
            // The text is run as given, with no parameters.
            return this.DbHelper.Fill(userInfo, sql);
        }
        #endregion

        #region 写 (单条, 各自一个事务)
        /// <summary>
        /// 添加, 返回主键
        /// </summary>
        public string Add(BaseUserInfo userInfo, T entity, out string statusCode, out string statusMessage)
        {
            return this.Add(userInfo, entity, StatusCode.OKAdd, out statusCode, out statusMessage);
        }

        /// <summary>
        /// 添加, 成功时状态为 okCode, 返回主键
        /// </summary>
        protected string Add(BaseUserInfo userInfo, T entity, StatusCode okCode, out string statusCode, out string statusMessage)
        {
            string id = string.Empty;
            // id keeps its empty value unless Insert returns.
            bool ok = DBServiceHelper.Run(() =>
            {
                id = this.Insert(userInfo, entity);
            }, out statusMessage);
            // On success the standard saved message replaces Run's message. On failure Run's
            // message is kept.
            statusCode = ok ? okCode.ToString() : StatusCode.ERROR.ToString();
            if (ok)
            {
                statusMessage = DBServiceHelper.MessageSaved;
            }
            return id;
        }

        /// <summary>
        /// 更新, 返回影响行数
        /// </summary>
        public int Update(BaseUserInfo userInfo, T entity, out string statusCode, out string statusMessage)
        {
            return this.Update(userInfo, entity, StatusCode.OKUpdate, out statusCode, out statusMessage);
        }

        /// <summary>
        /// 更新, 成功时状态为 okCode, 返回影响行数
        /// </summary>
        protected int Update(BaseUserInfo userInfo, T entity, StatusCode okCode, out string statusCode, out string statusMessage)
        {
            int result = 0;
            bool ok = DBServiceHelper.Run(() =>
            {
                result = this.UpdateEntity(userInfo, entity);
            }, out statusMessage);
            // Zero affected rows counts as ERROR even when the command ran, because no row had
            // that Id. The message then reports not found.
            statusCode = ok && result > 0 ? okCode.ToString() : StatusCode.ERROR.ToString();
            if (ok)
            {
                statusMessage = result > 0 ? DBServiceHelper.MessageSaved : DBServiceHelper.MessageNotFound;
            }
            return result;
        }

        /// <summary>
        /// 批量添加 (一个事务), 返回条数
        /// </summary>
        public int BatchAdd(BaseUserInfo userInfo, IEnumerable<T> entities, out string statusCode, out string statusMessage)
        {
            int result = 0;
            bool ok = DBServiceHelper.Run(() =>
            {
                // The entities are enumerated inside the run, so a lazy sequence is evaluated
                // there.
                foreach (T entity in entities)
                {
                    this.Insert(userInfo, entity);
                    result++;
                }
            }, out statusMessage);
            statusCode = ok ? StatusCode.OKAdd.ToString() : StatusCode.ERROR.ToString();
            // A failed run returns 0, whatever number of inserts had completed. On success the
            // message is Run's own, not the saved message.
            return ok ? result : 0;
        }

        /// <summary>
        /// 批量更新 (一个事务), 返回影响行数
        /// </summary>
        public int BatchUpdate(BaseUserInfo userInfo, IEnumerable<T> entities, out string statusCode, out string statusMessage)
        {
            int result = 0;
            bool ok = DBServiceHelper.Run(() =>
            {
                foreach (T entity in entities)
                {
                    // Sums the rows matched by each entity's Id, so entities with unknown keys add
                    // 0 rather than failing.
                    result += this.UpdateEntity(userInfo, entity);
                }
            }, out statusMessage);
            statusCode = ok ? StatusCode.OKUpdate.ToString() : StatusCode.ERROR.ToString();
            return ok ? result : 0;
        }

        /// <summary>
        /// 标记删除 (DeletionStateCode = 1), 返回影响行数
        /// </summary>
        public int SetDeleted(BaseUserInfo userInfo, string id)
        {
            // A single id goes through the batch path.
            return this.BatchSetDelete(userInfo, new string[] { id });
        }

        /// <summary>
        /// 批量标记删除, 返回影响行数
        /// </summary>
        public int BatchSetDelete(BaseUserInfo userInfo, string[] ids)
        {
            int result = 0;
            string message;
            // Run's result flag and message are not passed on. The caller gets only the count of
            // rows marked before Run finished.
            DBServiceHelper.Run(() =>
            {
                foreach (string id in ids)
                {
                    // One UPDATE per id. Missing ids add 0.
                    result += this.SetDeletedBy(userInfo, this.PrimaryKey, id);
                }
            }, out message);
            return result;
        }
        #endregion

        #region 写 (在调用方的事务里)
        /// <summary>
        /// 插入一行, 补上主键与创建信息, 返回主键: 整数主键为空时由库自增, 文本主键为空时给新 Guid
        /// </summary>
        public string Insert(BaseUserInfo userInfo, T entity)
        {
            // Columns come from T, not from the entity's runtime type, so properties declared only
            // in a subclass of T are not inserted.
            PropertyInfo[] columns = BaseOneCardEntity.GetColumns(typeof(T));
            PropertyInfo key = columns.FirstOrDefault(p => p.Name == this.PrimaryKey);
            // Creation values fill only columns that T has and that are still null. A non-nullable
            // column such as an int DeletionStateCode is never null, so it keeps the value it
            // already has.
            this.SetIfNull(entity, "CreateOn", DateTime.Now);
            this.SetIfNull(entity, "CreateUserId", userInfo == null ? null : userInfo.Id);
            this.SetIfNull(entity, "CreateBy", userInfo == null ? null : userInfo.RealName);
            this.SetIfNull(entity, "DeletionStateCode", 0);
            bool identity = false;
            if (key != null)
            {
                object id = key.GetValue(entity, null);
                if (key.PropertyType == typeof(string))
                {
                    if (string.IsNullOrEmpty((string)id))
                    {
                        // An empty text key gets a new Guid as 32 hex characters without dashes.
                        key.SetValue(entity, Guid.NewGuid().ToString("N"), null);
                    }
                }
                else
                {
                    // A null or zero numeric key means the database assigns it. Convert.ToInt64
                    // accepts any integer key type.
                    identity = id == null || Convert.ToInt64(id) == 0;
                }
            }
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            List<string> names = new List<string>();
            foreach (PropertyInfo column in columns)
            {
                // Leaving the identity key out of the column list lets the database generate it.
                if (identity && column == key)
                {
                    continue;
                }
                names.Add(column.Name);
                parameters.Add("@" + column.Name, column.GetValue(entity, null));
            }
            // With columns Id, Code and SortCode and an identity key, this gives insert into
            // <table> (Code, SortCode) values (@Code, @SortCode).
            string sql = "insert into " + this.TableName + " (" + string.Join(", ", names) + ") values (" + string.Join(", ", names.Select(n => "@" + n)) + ")";
            this.DbHelper.ExecuteNonQuery(sql, parameters);
            if (identity)
            {
                // The new key is taken as the largest key in the table. This holds only while no
                // other insert into the table lands between the two statements.
                object id = this.DbHelper.ExecuteScalar("select max(" + this.PrimaryKey + ") from " + this.TableName, new Dictionary<string, object>());
                key.SetValue(entity, BaseOneCardEntity.ConvertValue(id, key.PropertyType), null);
                // 没给排序码的新行以主键为排序码 (上移下移交换排序码)
                if (columns.Any(p => p.Name == "SortCode") && entity.GetValue("SortCode") == null)
                {
                    // The database row and the entity both get SortCode equal to the key, so a new
                    // row with Id 42 gets SortCode 42.
                    this.DbHelper.ExecuteNonQuery("update " + this.TableName + " set SortCode = " + this.PrimaryKey + " where " + this.PrimaryKey + " = @Id", new Dictionary<string, object> { { "@Id", id } });
                    entity.SetValue("SortCode", id);
                }
            }
            // Returns empty when T has no Id property. Otherwise it returns the key as text,
            // including a generated one.
            return key == null ? string.Empty : Convert.ToString(key.GetValue(entity, null));
        }

        /// <summary>
        /// 按主键更新一行, 补上修改信息, 返回影响行数;
        /// 由数据行建出的实体, 行里没有而实体里仍为空的列不写 (不把没读出的列清空)
        /// </summary>
        public int UpdateEntity(BaseUserInfo userInfo, T entity)
        {
            PropertyInfo[] columns = BaseOneCardEntity.GetColumns(typeof(T));
            // These values overwrite what the entity held each time, unlike Insert's fill-if-null.
            // With no operator, the entity keeps its own ModifiedUserId and ModifiedBy values.
            this.SetValueIfExists(entity, "ModifiedOn", DateTime.Now);
            this.SetValueIfExists(entity, "ModifiedUserId", userInfo == null ? null : userInfo.Id);
            this.SetValueIfExists(entity, "ModifiedBy", userInfo == null ? null : userInfo.RealName);
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            List<string> sets = new List<string>();
            foreach (PropertyInfo column in columns)
            {
                object value = column.GetValue(entity, null);
                if (column.Name == this.PrimaryKey)
                {
                    // The key only feeds the WHERE parameter and is never placed in SET.
                    parameters.Add("@" + column.Name, value);
                    continue;
                }
                // A null is written only if GetFrom read that column. For an entity made with new
                // T() and only Name set, Name and every non-nullable column are written (the
                // latter with their defaults when unset), while nullable columns that were never
                // set keep their database values.
                if (value == null && !entity.IsLoaded(column.Name))
                {
                    continue;
                }
                sets.Add(column.Name + " = @" + column.Name);
                parameters.Add("@" + column.Name, value);
            }
            string sql = "update " + this.TableName + " set " + string.Join(", ", sets) + " where " + this.PrimaryKey + " = @" + this.PrimaryKey;
            // Returns the rows matched by Id, which is 0 when the key is null or unknown.
            return this.DbHelper.ExecuteNonQuery(sql, parameters);
        }

        /// <summary>
        /// 按某列的值标记删除
        /// </summary>
        public int SetDeletedBy(BaseUserInfo userInfo, string columnName, object value)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@value", value);
            // Only the value is a parameter. The column name is placed into the SQL text.
            return this.DbHelper.ExecuteNonQuery("update " + this.TableName + " set DeletionStateCode = 1 where " + columnName + " = @value", parameters);
        }

        /// <summary>
        /// 按主键物理删除
        /// </summary>
        public int Delete(BaseUserInfo userInfo, string id)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@Id", id);
            // Removes the row for good, unlike SetDeletedBy, which only marks it.
            return this.DbHelper.ExecuteNonQuery("delete from " + this.TableName + " where " + this.PrimaryKey + " = @Id", parameters);
        }

        /// <summary>
        /// 实体有该列且为空时赋值
        /// </summary>
        private void SetIfNull(T entity, string columnName, object value)
        {
            // A null value is never written and an existing value is kept. GetValue also gives
            // null for a column that does not exist, and SetValue then returns false without
            // effect.
            if (value != null && entity.GetValue(columnName) == null)
            {
                entity.SetValue(columnName, value);
            }
        }

        /// <summary>
        /// 实体有该列时赋值
        /// </summary>
        private void SetValueIfExists(T entity, string columnName, object value)
        {
            // A null value is skipped so that an absent operator does not blank these columns. For
            // a missing column, SetValue returns false without effect.
            if (value != null)
            {
                entity.SetValue(columnName, value);
            }
        }
        #endregion
    }
}
