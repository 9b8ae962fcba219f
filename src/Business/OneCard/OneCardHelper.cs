/*
 * Shared write helpers that business methods call inside their own transaction. They insert
 * batches stamped with an order number, insert or update one entity by its primary key, save
 * payment rows with default dates, and run raw or parameterized statements through
 * DBServiceHelper.businessDbHelper. SavePayways runs StampPayway and then Save for each row.
 * ExecuteSqlList turns a statement that changes no rows into a BusinessException, so the caller's
 * transaction sees a failure instead of a partial success.
 */
using System;
using System.Collections.Generic;
using DotNet.Utilities;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 业务方法共用的写法 (都在调用方的事务里执行)
    /// </summary>
    internal static class OneCardHelper
    {
        /// <summary>
        /// 插入一组实体; orderNo 不为空时盖到各行的 Orderno 上
        /// </summary>
        public static void InsertAll<T>(BaseUserInfo userInfo, BaseOneCardService<T> service, IEnumerable<T> entities, string orderNo) where T : BaseOneCardEntity, new()
        {
            // A null list does nothing, and an empty list inserts nothing.
            if (entities == null)
            {
                return;
            }
            foreach (T entity in entities)
            {
                // An empty orderNo leaves each entity's own Orderno untouched; otherwise the value
                // is set by column name.
                if (!string.IsNullOrEmpty(orderNo))
                {
                    entity.SetValue("Orderno", orderNo);
                }
                // Rows are inserted one at a time in enumeration order. An exception from Insert
                // stops the loop, and the rows already inserted stay in the caller's transaction.
                service.Insert(userInfo, entity);
            }
        }

        /// <summary>
        /// 主键为空时插入, 否则更新 (更新不到则插入)
        /// </summary>
        public static string Save<T>(BaseUserInfo userInfo, BaseOneCardService<T> service, T entity) where T : BaseOneCardEntity, new()
        {
            // The key is read by the service's primary-key column name, so this works for any
            // entity type.
            object id = entity.GetValue(service.PrimaryKey);
            // A null, empty or "0" key means the entity is new and goes straight to Insert.
            // Short-circuiting means UpdateEntity runs only for a real key. For example, a key of
            // 15 is updated first and inserted only if the update changes 0 rows.
            if (id == null || string.IsNullOrEmpty(Convert.ToString(id)) || Convert.ToString(id) == "0" || service.UpdateEntity(userInfo, entity) == 0)
            {
                // The caller gets Insert's returned key, so new and updated entities both yield a
                // key string.
                return service.Insert(userInfo, entity);
            }
            // After a successful update, the existing key is returned as text.
            return Convert.ToString(id);
        }

        /// <summary>
        /// 存收款记录 (扫码收款时已存的按主键更新): 盖上单号, 没有使用日期的记为当时
        /// </summary>
        public static void SavePayways(BaseUserInfo userInfo, List<ticketpaywayEntity> payways, string orderNo, DateTime now)
        {
            // A null list does nothing.
            if (payways == null)
            {
                return;
            }
            foreach (ticketpaywayEntity payway in payways)
            {
                // Unlike InsertAll, this stamps the order number even when orderNo is empty.
                payway.SetValue("Orderno", orderNo);
                StampPayway(payway, now);
                // Rows that already carry an id (for example, recorded during a scan payment) are
                // updated, and the rest are inserted.
                Save(userInfo, DBServiceHelper.ticketpaywayService, payway);
            }
        }

        /// <summary>
        /// 收款记录没有的日期记为当时: 使用日期、收款日期 (Add_date, 报表按它统计收款) 与游玩日期 (Bodate)
        /// </summary>
        public static void StampPayway(ticketpaywayEntity payway, DateTime now)
        {
            // Only missing values are filled, so a date set by the caller is never overwritten.
            if (payway.UseDate == null)
            {
                payway.UseDate = now;
            }
            if (payway.Add_date == null)
            {
                payway.Add_date = now;
            }
            if (payway.Bodate == null)
            {
                // Bodate takes the date part only; for example, a call at 14:35 stores that day at
                // 00:00, while UseDate and Add_date keep the full time.
                payway.Bodate = now.Date;
            }
        }

        /// <summary>
        /// 执行调用方给的语句; mustAffect 时任何一条没改到数据就失败 (如余额不足的扣款)
        /// </summary>
        public static void ExecuteSqlList(BaseUserInfo userInfo, List<string> sqlList, bool mustAffect)
        {
            // A null list does nothing.
            if (sqlList == null)
            {
                return;
            }
            foreach (string sql in sqlList)
            {
                // Blank statements are skipped, so they never trigger the mustAffect failure.
                if (string.IsNullOrWhiteSpace(sql))
                {
                    continue;
                }
                int rows = DBServiceHelper.businessDbHelper.ExecuteNonQuery(userInfo, sql);
                // When mustAffect is set, a guarded statement that matches no row (such as a
                // deduction that needs enough balance or stock) returns 0 and throws. This stops
                // the remaining statements and leaves the rollback to the caller's transaction.
                if (mustAffect && rows <= 0)
                {
                    throw new BusinessException("数据已变化(余额或库存不足), 操作未完成");
                }
            }
        }

        /// <summary>
        /// 执行一条带参数的语句
        /// </summary>
        public static int Execute(string sql, params object[] nameValues)
        {
            // nameValues alternates a name and a value, e.g. ("@id", 5, "@name", "x") gives two
            // parameters. A trailing unpaired name is ignored, a repeated name throws from
            // Dictionary.Add, and a non-string name throws InvalidCastException.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
            {
                parameters.Add((string)nameValues[i], nameValues[i + 1]);
            }
            // Returns the affected row count. Unlike ExecuteSqlList, this call takes no
            // BaseUserInfo.
            return DBServiceHelper.businessDbHelper.ExecuteNonQuery(sql, parameters);
        }
    }
}
