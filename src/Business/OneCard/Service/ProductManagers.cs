/*
 * Saves ticket kinds together with their child rows, split-account settings and imported retail
 * goods, and adds thin add, delete and batch-add wrappers for catalog, stock, customer, staff,
 * photo and cloud-print managers. The four public AddNew/UpdateNew overloads all go through
 * SaveKind, which does its writes inside DBServiceHelper.Run and hands back null when Run reports
 * failure. Each overload only turns that result into its own status convention. SaveKind stamps
 * every child row with the kind key through InsertChildren, which finds the target table by
 * reflection on the entity type. The other methods each run one group of inserts or updates inside
 * Run and map its boolean result to OK or ERROR.
 */
using System;
using System.Collections.Generic;
using DotNet.Utilities;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 商品 (票类): 连同子表的新增与修改、分账配置、零售商品导入
    /// </summary>
    public partial class ticketkindManager
    {
        /// <summary>
        /// 新增票类与子表 (票类管理用), 成功时状态为 (StatusCode)11, typeID 为新主键
        /// </summary>
        public string AddNew(BaseUserInfo userInfo, ticketkindEntity kind, List<sightareadetailEntity> items, List<CardTypePriceEntity> prices, List<CardTypeDiscountEntity> discounts, List<tTicketControlRoleEntity> roles, List<ticketkindspeEntity> sellWith, object unused, out string statusCode, out string typeID)
        {
            string message;
            // Null is passed for split rules and count sets, so this overload never touches those
            // tables. The false flag selects the insert path.
            string id = this.SaveKind(userInfo, kind, items, prices, discounts, roles, sellWith, null, null, false, out message);
            // On failure statusCode carries SaveKind's error text instead of a code name. Example:
            // a new key "25" gives typeID "25" and a return of "25"; a failure gives an empty
            // typeID and an empty return.
            statusCode = id != null ? ((StatusCode)11).ToString() : message;
            typeID = id ?? string.Empty;
            return typeID;
        }

        /// <summary>
        /// 修改票类与子表 (票类管理用), 成功时状态为 (StatusCode)14
        /// </summary>
        public string UpdateNew(BaseUserInfo userInfo, ticketkindEntity kind, List<sightareadetailEntity> items, List<CardTypePriceEntity> prices, List<CardTypeDiscountEntity> discounts, List<tTicketControlRoleEntity> roles, List<ticketkindspeEntity> sellWith, object unused, out string statusCode, out string typeID)
        {
            string message;
            // The true flag selects the update path, which deletes the child rows stored for
            // kind.Id and writes the passed ones again.
            string id = this.SaveKind(userInfo, kind, items, prices, discounts, roles, sellWith, null, null, true, out message);
            statusCode = id != null ? ((StatusCode)14).ToString() : message;
            typeID = id ?? string.Empty;
            return typeID;
        }

        /// <summary>
        /// 新增票类与子表 (票类编辑用), 成功时状态为 新增成功, 返回新主键
        /// </summary>
        public string AddNew(BaseUserInfo userInfo, ticketkindEntity kind, List<sightareadetailEntity> items, List<CardTypePriceEntity> prices, List<CardTypeDiscountEntity> discounts, List<tTicketControlRoleEntity> roles, List<ticketkindspeEntity> sellWith, List<tShopSplitRulesEntity> splitRules, List<tShopCountSetEntity> countSets, List<string> bindCardTypes, ref string statusCode, ref string statusMessage)
        {
            string message;
            // Unlike the management overloads, this one forwards split rules and count sets, so
            // the edit screen can change them together with the kind.
            string id = this.SaveKind(userInfo, kind, items, prices, discounts, roles, sellWith, splitRules, countSets, false, out message);
            // Here statusCode is always a code name and the error text goes to statusMessage. On
            // success statusMessage just repeats the code name.
            statusCode = id != null ? StatusCode.新增成功.ToString() : StatusCode.ERROR.ToString();
            statusMessage = id != null ? statusCode : message;
            return id ?? string.Empty;
        }

        /// <summary>
        /// 修改票类与子表 (票类编辑用), 成功时状态为 修改成功
        /// </summary>
        public string UpdateNew(BaseUserInfo userInfo, ticketkindEntity kind, List<sightareadetailEntity> items, List<CardTypePriceEntity> prices, List<CardTypeDiscountEntity> discounts, List<tTicketControlRoleEntity> roles, List<ticketkindspeEntity> sellWith, List<tShopSplitRulesEntity> splitRules, List<tShopCountSetEntity> countSets, List<string> bindCardTypes, ref string statusCode, ref string statusMessage)
        {
            string message;
            string id = this.SaveKind(userInfo, kind, items, prices, discounts, roles, sellWith, splitRules, countSets, true, out message);
            statusCode = id != null ? StatusCode.修改成功.ToString() : StatusCode.ERROR.ToString();
            statusMessage = id != null ? statusCode : message;
            return id ?? string.Empty;
        }

        /// <summary>
        /// 存票类: 写票类, 子表盖上票类号; 修改时先删去旧的子表行. 空的分账列表不动已有的分账设置. 失败返回 null
        /// </summary>
        private string SaveKind(BaseUserInfo userInfo, ticketkindEntity kind, List<sightareadetailEntity> items, List<CardTypePriceEntity> prices, List<CardTypeDiscountEntity> discounts, List<tTicketControlRoleEntity> roles, List<ticketkindspeEntity> sellWith, List<tShopSplitRulesEntity> splitRules, List<tShopCountSetEntity> countSets, bool update, out string message)
        {
            // id stays null until the kind row exists. The lambda captures it, so the child rows
            // and the return value see the same key.
            string id = null;
            bool ok = DBServiceHelper.Run(() =>
            {
                if (update)
                {
                    // Zero affected rows means no kind row matched kind.Id. Throwing here stops
                    // Run before any child rows are deleted.
                    if (this.UpdateEntity(userInfo, kind) == 0)
                    {
                        throw new BusinessException("票类不存在或已被删除");
                    }
                    // On update the key comes from the entity itself, because no insert returns
                    // one.
                    id = Convert.ToString(kind.Id);
                    // Area-detail, price, discount and control-role rows are always cleared on
                    // update. A null list for any of them therefore leaves the kind with no rows
                    // in that table afterwards.
                    OneCardHelper.Execute("delete from sightarea_detail where Kind_no = @Id", "@Id", kind.Id);
                    OneCardHelper.Execute("delete from CardTypePrice where KindNo = @Id", "@Id", kind.Id);
                    OneCardHelper.Execute("delete from CardTypeDiscount where Kindno = @Id", "@Id", kind.Id);
                    OneCardHelper.Execute("delete from tTicketControlRole where KindNo = @Id", "@Id", kind.Id);
                    // Sell-with rows are replaced only when a list is passed. Null keeps the
                    // stored rows, and an empty list removes them all.
                    if (sellWith != null)
                    {
                        OneCardHelper.Execute("delete from ticket_kindspe where Kind_no = @Id", "@Id", kind.Id);
                    }
                }
                else
                {
                    // Insert returns the new key as text, and that text is what every child row is
                    // stamped with.
                    id = this.Insert(userInfo, kind);
                }
                // The kind column is spelled differently per table (Kind_no, KindNo, Kindno), so
                // each call passes the exact column name its child entity uses.
                this.InsertChildren(userInfo, items, "Kind_no", id);
                this.InsertChildren(userInfo, prices, "KindNo", id);
                this.InsertChildren(userInfo, discounts, "Kindno", id);
                this.InsertChildren(userInfo, roles, "KindNo", id);
                this.InsertChildren(userInfo, sellWith, "Kind_no", id);
                // Split rules are only added, with no delete beforehand, and only when at least
                // one is passed.
                if (splitRules != null && splitRules.Count > 0)
                {
                    this.InsertChildren(userInfo, splitRules, "KindNo", id);
                }
                if (countSets != null && countSets.Count > 0)
                {
                    // Count sets are replaced only when a non-empty list arrives: the kind's old
                    // rows are deleted first, then the new ones are inserted. Null or empty keeps
                    // what is stored.
                    OneCardHelper.Execute("delete from tShopCountSet where KindNO = @Id", "@Id", id);
                    this.InsertChildren(userInfo, countSets, "KindNO", id);
                }
            }, out message);
            // When Run reports failure, null is returned even if the kind row had already been
            // inserted, so callers always see failure as null.
            return ok ? id : null;
        }

        /// <summary>
        /// 插入子表行并盖上票类号
        /// </summary>
        private void InsertChildren<T>(BaseUserInfo userInfo, List<T> children, string kindColumn, string kindId) where T : BaseOneCardEntity, new()
        {
            // Null means there is nothing to insert. On update, the table that was just cleared
            // therefore stays empty for this kind.
            if (children == null)
            {
                return;
            }
            // T must expose a public static field named TableName, and the service is bound to
            // that table. Without that field GetField returns null and this line throws.
            string tableName = (string)typeof(T).GetField("TableName").GetValue(null);
            BaseOneCardService<T> service = new BaseOneCardService<T>(tableName);
            foreach (T child in children)
            {
                // Every child gets the kind key and a null Id, so a child that arrives with an
                // existing key is still inserted as a new row under this kind.
                child.SetValue(kindColumn, kindId);
                child.SetValue("Id", null);
                service.Insert(userInfo, child);
            }
        }

        /// <summary>
        /// 分账配置: 执行删除旧配置的语句, 再插入新配置, 一个事务; 成功时状态为 OK
        /// </summary>
        public void Add分账配置(BaseUserInfo userInfo, List<tShopCountSetEntity> countSets, List<string> sqlList, out string statusCode, out string statusMessage)
        {
            bool ok = DBServiceHelper.Run(() =>
            {
                // The caller's delete statements run before the insert, so the new count sets do
                // not sit beside the ones they replace.
                OneCardHelper.ExecuteSqlList(userInfo, sqlList, false);
                OneCardHelper.InsertAll(userInfo, new BaseOneCardService<tShopCountSetEntity>(tShopCountSetEntity.TableName), countSets, null);
            }, out statusMessage);
            statusCode = ok ? StatusCode.OK.ToString() : StatusCode.ERROR.ToString();
        }

        /// <summary>
        /// 零售商品导入: 新商品 (无主键的, 须有名称) 插入后把新号给门店商品与库存, 再插入门店商品与库存; 成功时状态为 OK
        /// </summary>
        public void Add(BaseUserInfo userInfo, List<零售商品导入> goods, out string statusCode, out string statusMessage)
        {
            bool ok = DBServiceHelper.Run(() =>
            {
                // One shop-goods service is created for the whole import and reused for every row.
                BaseOneCardService<ticketkindShopEntity> shopService = new BaseOneCardService<ticketkindShopEntity>(ticketkindShopEntity.TableName);
                foreach (零售商品导入 item in goods)
                {
                    // kindId starts as the key the row already carries. It stays null when the row
                    // has no kind entity, so shop and stock rows without a key of their own keep a
                    // null Kindno.
                    int? kindId = item.ticketkindEntity == null ? null : item.ticketkindEntity.Id;
                    // Both null and 0 count as "no key yet", and only such kinds are inserted.
                    if (item.ticketkindEntity != null && (kindId == null || kindId == 0))
                    {
                        // An empty name throws and stops the import at this row.
                        if (string.IsNullOrEmpty(item.ticketkindEntity.Name))
                        {
                            throw new BusinessException("商品名称不能为空");
                        }
                        // Insert returns the key as text, and int.Parse turns it back into the
                        // Kindno type. Example: a new kind inserted as "37" gives kindId 37.
                        kindId = int.Parse(this.Insert(userInfo, item.ticketkindEntity));
                    }
                    if (item.ticketkindShopEntity != null)
                    {
                        // Only a missing or zero Kindno is filled in, so a shop row that points at
                        // another kind keeps its own. Example: Kindno 0 becomes 37, while Kindno
                        // 12 stays 12.
                        if (item.ticketkindShopEntity.Kindno == null || item.ticketkindShopEntity.Kindno == 0)
                        {
                            item.ticketkindShopEntity.Kindno = kindId;
                        }
                        shopService.Insert(userInfo, item.ticketkindShopEntity);
                    }
                    if (item.ticketkindShopStockEntity != null)
                    {
                        // Stock rows follow the same rule as shop rows: only a null or zero Kindno
                        // takes the key of this row's kind.
                        if (item.ticketkindShopStockEntity.Kindno == null || item.ticketkindShopStockEntity.Kindno == 0)
                        {
                            item.ticketkindShopStockEntity.Kindno = kindId;
                        }
                        DBServiceHelper.ticketkindShopStockService.Insert(userInfo, item.ticketkindShopStockEntity);
                    }
                }
            }, out statusMessage);
            statusCode = ok ? StatusCode.OK.ToString() : StatusCode.ERROR.ToString();
        }
    }

    /// <summary>
    /// 商品分组 (目录树)
    /// </summary>
    public partial class tGoodsCatalogueManager
    {
        /// <summary>
        /// 标记删除分组及其下级, 返回影响行数
        /// </summary>
        public new int BatchSetDelete(BaseUserInfo userInfo, string[] ids)
        {
            int result = 0;
            string message;
            DBServiceHelper.Run(() =>
            {
                // This is a breadth-first walk. The starting ids are queued first, and each
                // processed id queues its direct children.
                Queue<string> pending = new Queue<string>(ids);
                HashSet<string> done = new HashSet<string>();
                while (pending.Count > 0)
                {
                    string id = pending.Dequeue();
                    // The done set skips ids already handled. Duplicate ids in the input, or a
                    // parent chain that loops back, would otherwise be processed again or keep the
                    // loop running.
                    if (!done.Add(id))
                    {
                        continue;
                    }
                    // Rows are marked deleted rather than removed, and the affected counts are
                    // summed. Example: ids [1], with children 2 and 3 and child 4 under 2,
                    // processes 1, 2, 3 and then 4.
                    result += this.SetDeletedBy(userInfo, "Id", id);
                    foreach (tGoodsCatalogueEntity child in this.GetListBy("ParentID", id))
                    {
                        // Child keys are converted to text to match the queue and the done set.
                        pending.Enqueue(Convert.ToString(child.Id));
                    }
                }
            }, out message);
            return result;
        }
    }

    /// <summary>
    /// 门店库存
    /// </summary>
    public partial class ticketkindShopStockManager
    {
        /// <summary>
        /// 添加门店库存, 成功时状态为 OK
        /// </summary>
        public new string Add(BaseUserInfo userInfo, ticketkindShopStockEntity entity, out string statusCode, out string statusMessage)
        {
            // The base Add is told which status to report on success; here that status is OK.
            return base.Add(userInfo, entity, StatusCode.OK, out statusCode, out statusMessage);
        }
    }

    /// <summary>
    /// 客户单位
    /// </summary>
    public partial class socialiniManager
    {
        /// <summary>
        /// 添加客户单位, 成功时状态为 OK
        /// </summary>
        public new string Add(BaseUserInfo userInfo, socialiniEntity entity, out string statusCode, out string statusMessage)
        {
            return base.Add(userInfo, entity, StatusCode.OK, out statusCode, out statusMessage);
        }
    }

    /// <summary>
    /// 人员
    /// </summary>
    public partial class BaseStaffNewManager
    {
        /// <summary>
        /// 添加人员, 成功时状态为 OK
        /// </summary>
        public new string Add(BaseUserInfo userInfo, BaseStaffNewEntity entity, out string statusCode, out string statusMessage)
        {
            return base.Add(userInfo, entity, StatusCode.OK, out statusCode, out statusMessage);
        }
    }

    /// <summary>
    /// 人脸/照片
    /// </summary>
    public partial class tFaceFingerInfoManager
    {
        /// <summary>
        /// 添加照片 (总是新的一行: 复制票类时照片另存一份), 成功时状态为 Succeed
        /// </summary>
        public new string Add(BaseUserInfo userInfo, tFaceFingerInfoEntity entity, out string statusCode, out string statusMessage)
        {
            // Clearing Id makes the base Add insert a new row every time, even when the caller
            // passes an entity that was read from an existing row.
            entity.Id = null;
            return base.Add(userInfo, entity, StatusCode.Succeed, out statusCode, out statusMessage);
        }
    }

    /// <summary>
    /// 云打印记录
    /// </summary>
    public partial class CloudPrintRecordManager
    {
        /// <summary>
        /// 批量添加打印记录, 成功时状态为 OK
        /// </summary>
        public new int BatchAdd(BaseUserInfo userInfo, IEnumerable<CloudPrintRecordEntity> entities, out string statusCode, out string statusMessage)
        {
            int result = base.BatchAdd(userInfo, entities, out statusCode, out statusMessage);
            // Only OKAdd is renamed to OK. Any other code, including errors, passes through
            // unchanged.
            statusCode = statusCode == StatusCode.OKAdd.ToString() ? StatusCode.OK.ToString() : statusCode;
            return result;
        }
    }

    /// <summary>
    /// 云打印记录的打印类型
    /// </summary>
    public partial class CloudPrintRecordEntity
    {
        /// <summary>
        /// 打印类型
        /// </summary>
        public enum enumPrintType
        {
            /// <summary>
            /// 结算小票
            /// </summary>
            结算小票 = 0,

            /// <summary>
            /// 厨打小票
            /// </summary>
            厨打小票 = 1
        }
    }
}
