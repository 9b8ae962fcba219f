/*
 * Turns paid online orders into sale bills and tickets, hands out pre-printed ticket stock and
 * binds IC cards. It also reserves and releases timed-session capacity, reschedules tickets, and
 * stores payment records and print templates. Nearly every write method wraps its steps in a
 * DBServiceHelper.Run lambda, throws BusinessException when a required row is missing or a guarded
 * update touches nothing, and turns Run's boolean into a StatusCode name through the out
 * statusCode parameter. Session capacity is shared state: offline and online sold counts on
 * tActivitySession rise through conditional updates that check Noseatnum against both counts
 * together, and fall again when locks are released. The order-to-bill path inserts the bill row
 * first to get its number, then stamps that number onto every card, sale record, entitlement and
 * order line it writes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using DotNet.Utilities;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 商品 (票类) 的读取接口
    /// </summary>
    public interface IticketkindServiceAuto
    {
        /// <summary>
        /// 按主键取票类
        /// </summary>
        ticketkindEntity GetEntity(BaseUserInfo userInfo, string id);
    }

    /// <summary>
    /// 打印模版的保存接口 (交班小票模版设计用, 以模版的状态名报告结果)
    /// </summary>
    public interface ItReportInfoServiceAuto
    {
        /// <summary>
        /// 添加模版, 返回主键
        /// </summary>
        string Add(BaseUserInfo userInfo, tReportInfoEntity entity, out string statusCode, out string statusMessage);

        /// <summary>
        /// 修改模版, 返回影响行数
        /// </summary>
        int Update(BaseUserInfo userInfo, tReportInfoEntity entity, out string statusCode, out string statusMessage);
    }

    /// <summary>
    /// 网上订单: 生成售票单、取票
    /// </summary>
    public partial class tbticketsaleManager
    {
        /// <summary>
        /// 按订单号取订单; 没有时返回空实体
        /// </summary>
        public tbticketsaleEntity GetEntityBytb_ticketsale_id(BaseUserInfo userInfo, string tb_ticketsale_id)
        {
            return this.GetEntityBy("Tb_ticketsale_id", tb_ticketsale_id);
        }

        /// <summary>
        /// 已付款订单生成售票单: 售票单 (Bookno = 订单号)、每张票 (预制票号按票类取用, 否则按单号编号)、售出记录、权益、
        /// 订单明细的票号; 收款记录挂到售票单, 订单记下售票单号并置为已出票 (State=2). 成功时状态为 OKAdd, 返回售票单号
        /// </summary>
        public string DSOrderBuildSaleBillNew(BaseUserInfo userInfo, tbticketsaleEntity order, List<CardStockEntity> preCards, List<tbticketsaledetailEntity> groupDetails, out string statusCode, out string statusMessage)
        {
            // Stays empty unless the bill row is inserted, and it is returned only when Run
            // reports success, so any failure yields an empty string.
            string orderNo = string.Empty;
            bool ok = DBServiceHelper.Run(() =>
            {
                DateTime now = DateTime.Now;
                // Details are read from the database by order id, not taken from groupDetails; an
                // order with no detail rows aborts the whole Run before anything is written.
                List<tbticketsaledetailEntity> details = DBServiceHelper.tbticketsaledetailService.GetListBy("Tb_ticketsale_id", order.Tb_ticketsale_id);
                if (details.Count == 0)
                {
                    throw new BusinessException("订单[" + order.Tb_ticketsale_id + "]没有明细");
                }
                // Copies preCards so that removing consumed stock does not change the caller's
                // list; a null list means every ticket gets a generated number.
                List<CardStockEntity> stocks = preCards == null ? new List<CardStockEntity>() : new List<CardStockEntity>(preCards);
                // The bill starts with zero totals because it must be inserted before the loop to
                // obtain its number; Totalmoney and TicketCount are accumulated per ticket and
                // written back by the update after the loop.
                tpaidformainEntity paid = new tpaidformainEntity();
                paid.Bookno = order.Tb_ticketsale_id;
                paid.Dt = now;
                paid.BillType = 0;
                paid.Paidtype = 0;
                paid.Socialno = order.Socialno;
                paid.SocialNM = order.Socialname;
                paid.People = order.Personname;
                paid.Phone = order.Mobileno;
                paid.Userid = userInfo == null ? null : userInfo.Id;
                paid.MerchantInfoID = userInfo == null ? (int?)null : userInfo.MerchantID;
                paid.Totalmoney = 0;
                paid.TicketCount = 0;
                paid.Enabled = 1;
                // orderNo must be a decimal integer string: int.Parse turns it into the Orderno of
                // cards, sale records and order lines, and a non-numeric value throws and fails
                // the whole call.
                orderNo = this.CreateOrderNo(userInfo, paid);
                // serial runs across all detail rows, not per row, so generated ticket numbers
                // never repeat within one bill.
                int serial = 0;
                foreach (tbticketsaledetailEntity detail in details)
                {
                    // A matching groupDetails entry overrides the quantity with CurrentNum when
                    // that is set, and its Operateid "1" switches to one ticket carrying all the
                    // uses.
                    tbticketsaledetailEntity group = groupDetails == null ? null : groupDetails.FirstOrDefault(g => g.Id == detail.Id);
                    int count = group != null && group.CurrentNum != null ? group.CurrentNum.Value : detail.Salenum.GetValueOrDefault();
                    bool onePerTicket = group != null && group.Operateid == "1";
                    ticketkindEntity kind = DBServiceHelper.ticketkindService.GetEntityBy("Code", detail.Cscode);
                    if (kind.Id == null)
                    {
                        throw new BusinessException("订单明细的产品[" + detail.Cscode + "]不存在");
                    }
                    decimal price = detail.Jiesuanprice.GetValueOrDefault();
                    // Example: count 3 with onePerTicket gives one ticket with times 3; without
                    // it, three tickets each with times 1. A count of 0 yields no ticket either
                    // way.
                    int tickets = onePerTicket ? (count > 0 ? 1 : 0) : count;
                    for (int i = 0; i < tickets; i++)
                    {
                        serial++;
                        // Pre-made stock is matched only by ticket kind, and each piece is removed
                        // after use. Two tickets of the same kind therefore take two different
                        // stock entries, and once that kind runs out the remaining tickets fall
                        // back to generated numbers.
                        CardStockEntity stock = stocks.FirstOrDefault(s => s.Kind_no == kind.Id);
                        string cardno;
                        if (stock != null)
                        {
                            stocks.Remove(stock);
                            // The stock's Code wins over its Cardno whenever Code is non-empty.
                            cardno = string.IsNullOrEmpty(stock.Code) ? stock.Cardno : stock.Code;
                            stock.Status = 1;
                            stock.SaleDate = now;
                            DBServiceHelper.CardStockService.UpdateEntity(userInfo, stock);
                        }
                        else
                        {
                            // Example: orderNo "5021" and the seventh ticket of the bill give
                            // "5021007"; past 999 tickets the suffix grows to four digits.
                            cardno = orderNo + serial.ToString("000", CultureInfo.InvariantCulture);
                        }
                        int times = onePerTicket ? count : 1;
                        cardEntity card = new cardEntity();
                        card.Cardno = cardno;
                        card.Kind_no = kind.Id;
                        card.KindName = kind.Name;
                        card.VIPMode = kind.VIPMode;
                        card.Orderno = int.Parse(orderNo, CultureInfo.InvariantCulture);
                        card.Saletimes = times;
                        card.Price = price;
                        card.Price2 = price;
                        // Money scales with times: price 30 and times 3 give Will_money and
                        // Rec_money 90, and the same 90 is added to the bill total.
                        card.Will_money = price * times;
                        card.Rec_money = price * times;
                        card.CardStatus = 0;
                        card.Paidtype = 0;
                        card.Makedate = now;
                        card.Bodate = order.Bodate;
                        // Without order dates the ticket is valid only for the current day, from
                        // midnight to 23:59:59.
                        card.Starttime = order.Bdate ?? now.Date;
                        card.Endtime = order.Edate ?? now.Date.AddDays(1).AddSeconds(-1);
                        card.Socialno = order.Socialno;
                        card.SocialNM = order.Socialname;
                        card.Bookid = order.Tb_ticketsale_id;
                        card.Enabled = 1;
                        card.MerchantInfoID = paid.MerchantInfoID;
                        DBServiceHelper.cardService.Insert(userInfo, card);
                        tcardsaledEntity saled = new tcardsaledEntity();
                        saled.Cardno = cardno;
                        saled.Kind_no = kind.Id;
                        saled.Name = kind.Name;
                        saled.Orderno = card.Orderno;
                        saled.SaleDate = now;
                        saled.Starttime = card.Starttime;
                        saled.Endtime = card.Endtime;
                        saled.Enabled = 1;
                        new BaseOneCardService<tcardsaledEntity>(tcardsaledEntity.TableName).Insert(userInfo, saled);
                        // Writes one entitlement row per non-deleted area item of the kind, with
                        // allowed uses multiplied by times. An item allowing 1 entry on a 3-use
                        // ticket gets AllowTimes1 3.
                        foreach (sightareadetailEntity item in DBServiceHelper.sightareadetailService.GetListBy("Kind_no", kind.Id).Where(s => s.DeletionStateCode.GetValueOrDefault() == 0))
                        {
                            tCardResCountEntity resCount = new tCardResCountEntity();
                            resCount.Cardno = cardno;
                            resCount.KindNo = kind.Id;
                            resCount.CardPosItemID = item.PosItem;
                            resCount.AllowTimes1 = item.Allowtimes.GetValueOrDefault() * times;
                            resCount.AllowTimes2 = 0;
                            resCount.CardStatus = 0;
                            resCount.Orderno = orderNo;
                            resCount.ValidDateTimeBegin = card.Starttime;
                            resCount.ValidDateTimeEnd = card.Endtime;
                            new BaseOneCardService<tCardResCountEntity>(tCardResCountEntity.TableName).Insert(userInfo, resCount);
                        }
                        tbticketsaleListEntity line = new tbticketsaleListEntity();
                        line.Tb_ticketsale_id = order.Tb_ticketsale_id;
                        line.Code = cardno;
                        line.Kind_no = kind.Id;
                        line.Orderno = card.Orderno;
                        line.Ticketprice = price;
                        line.Ticketrealprice = price;
                        line.Rstate = 0;
                        // Order lines are written with Enabled 0 and Rstate 0; the refund path
                        // later sets Rstate to 1 by ticket code.
                        line.Enabled = 0;
                        DBServiceHelper.tbticketsaleListService.Insert(userInfo, line);
                        paid.Totalmoney += price * times;
                        // TicketCount counts cards, not uses: a single 3-use ticket adds 1 here
                        // while Totalmoney gains price times 3.
                        paid.TicketCount += 1;
                    }
                }
                paid.SaleCount = paid.TicketCount;
                DBServiceHelper.tpaidformainService.UpdateEntity(userInfo, paid);
                // Only payment rows without a bill number are attached, so payments already tied
                // to another bill keep theirs.
                OneCardHelper.Execute("update ticketpayway set Orderno = @Orderno where Tb_ticketsale_id = @Id and (Orderno is null or Orderno = 0)", "@Orderno", orderNo, "@Id", order.Tb_ticketsale_id);
                // The in-memory order is updated along with its row, so the caller sees the new
                // bill number and State 2 without reloading.
                order.Orderno = int.Parse(orderNo, CultureInfo.InvariantCulture);
                order.State = 2;
                OneCardHelper.Execute("update tb_ticketsale set Orderno = @Orderno, State = 2 where Tb_ticketsale_id = @Id", "@Orderno", orderNo, "@Id", order.Tb_ticketsale_id);
            }, out statusMessage);
            // On failure statusMessage carries Run's text and the return value is empty.
            statusCode = ok ? StatusCode.OKAdd.ToString() : StatusCode.ERROR.ToString();
            return ok ? orderNo : string.Empty;
        }

        /// <summary>
        /// 新售票单的单号 (售票单自增主键)
        /// </summary>
        private string CreateOrderNo(BaseUserInfo userInfo, tpaidformainEntity paid)
        {
            // The key returned by the insert serves as the bill number.
            return DBServiceHelper.tpaidformainService.Insert(userInfo, paid);
        }

        /// <summary>
        /// 取票: 存订单与明细 (检票时间)、收款 (整单取票时已有使用日期; 部分取票时原记录改为剩余金额、另插入本次使用的记录)、
        /// 全域通行程、座位、票、权益, 并按所选场次占用库存. 成功时状态为 OK
        /// </summary>
        public void GetTicketUse(BaseUserInfo userInfo, tbticketsaleEntity order, List<tbticketsaleListEntity> lines, List<ticketpaywayEntity> payways, tQuanYuTongSheetEntity sheet, List<tQuanYuTongSheetDetailEntity> sheetDetails, List<tActivitySessionSeatEntity> seats, List<cardEntity> cards, List<tCardResCountEntity> resCounts, List<TActivitySessionSaleCount> saleCounts, List<取票选座> sessions, out string statusCode, out string statusMessage, string remark)
        {
            bool ok = DBServiceHelper.Run(() =>
            {
                // Saves the order first, then its lines, payments, the all-area sheet and its
                // details, seats, cards and entitlements. Capacity is taken last, so a shortage
                // rolls back everything above.
                OneCardHelper.Save(userInfo, this, order);
                if (lines != null)
                {
                    foreach (tbticketsaleListEntity line in lines)
                    {
                        OneCardHelper.Save(userInfo, DBServiceHelper.tbticketsaleListService, line);
                    }
                }
                if (payways != null)
                {
                    foreach (ticketpaywayEntity payway in payways)
                    {
                        OneCardHelper.Save(userInfo, DBServiceHelper.ticketpaywayService, payway);
                    }
                }
                if (sheet != null)
                {
                    OneCardHelper.Save(userInfo, new BaseOneCardService<tQuanYuTongSheetEntity>(tQuanYuTongSheetEntity.TableName), sheet);
                }
                // Unlike the other collections, sheet details and entitlement rows go through
                // InsertAll with no number to stamp, rather than being saved one by one.
                OneCardHelper.InsertAll(userInfo, new BaseOneCardService<tQuanYuTongSheetDetailEntity>(tQuanYuTongSheetDetailEntity.TableName), sheetDetails, null);
                if (seats != null)
                {
                    foreach (tActivitySessionSeatEntity seat in seats)
                    {
                        OneCardHelper.Save(userInfo, DBServiceHelper.tActivitySessionSeatService, seat);
                    }
                }
                if (cards != null)
                {
                    foreach (cardEntity card in cards)
                    {
                        OneCardHelper.Save(userInfo, DBServiceHelper.cardService, card);
                    }
                }
                OneCardHelper.InsertAll(userInfo, new BaseOneCardService<tCardResCountEntity>(tCardResCountEntity.TableName), resCounts, null);
                if (sessions != null)
                {
                    foreach (取票选座 session in sessions)
                    {
                        // Entries without a session id or with a non-positive count are skipped
                        // rather than treated as errors.
                        if (string.IsNullOrEmpty(session.选座场次ID) || session.取票数量 <= 0)
                        {
                            continue;
                        }
                        // Taking tickets always raises the offline sold count, but capacity is
                        // checked against offline plus online together. Example: Noseatnum 100,
                        // offline 60, online 35: count 5 succeeds (100 >= 100), while count 6
                        // matches no row and aborts with a shortage message.
                        int rows = OneCardHelper.Execute("update tActivitySession set NoseatofflinesaleCount = isnull(NoseatofflinesaleCount, 0) + @Count where Id = @Id and isnull(Noseatnum, 0) >= isnull(NoseatofflinesaleCount, 0) + isnull(NoseatsaleCount, 0) + @Count", "@Count", session.取票数量, "@Id", session.选座场次ID);
                        if (rows == 0)
                        {
                            throw new BusinessException("场次[" + session.选座场次ID + "]库存不足");
                        }
                    }
                }
            }, out statusMessage);
            statusCode = ok ? StatusCode.OK.ToString() : StatusCode.ERROR.ToString();
        }
    }

    /// <summary>
    /// 预制票库存: 按票号取、领票
    /// </summary>
    public partial class CardStockManager
    {
        /// <summary>
        /// 按票号取库存; 没有时返回空实体
        /// </summary>
        public CardStockEntity GetEntityByCardno(BaseUserInfo userInfo, string cardno)
        {
            return this.GetEntityBy("Cardno", cardno);
        }

        /// <summary>
        /// 领票: 库存交给领票人 (LevelUserID), 记下出入库明细, 全部成功或全部不做
        /// </summary>
        public void LingPiao(BaseUserInfo userInfo, List<CardStockEntity> stocks, List<m3detailEntity> details, out string statusCode, out string statusMessage)
        {
            bool ok = DBServiceHelper.Run(() =>
            {
                // Each stock entity is written as given. An update touching no row means the card
                // number is not in stock, and the throw undoes the stock rows already updated in
                // this call.
                foreach (CardStockEntity stock in stocks)
                {
                    if (this.UpdateEntity(userInfo, stock) == 0)
                    {
                        throw new BusinessException("票号[" + stock.Cardno + "]不在库存中");
                    }
                }
                // Movement details are inserted only after every stock row has been updated.
                OneCardHelper.InsertAll(userInfo, new BaseOneCardService<m3detailEntity>(m3detailEntity.TableName), details, null);
            }, out statusMessage);
            statusCode = ok ? StatusCode.OK.ToString() : StatusCode.ERROR.ToString();
        }
    }

    /// <summary>
    /// 票
    /// </summary>
    public partial class cardManager
    {
        /// <summary>
        /// 更新票, 成功返回 0, 失败返回 -1
        /// </summary>
        public new int Update(BaseUserInfo userInfo, cardEntity entity, out string statusCode, out string statusMessage)
        {
            // The base status code is passed through unchanged; only the return value is remapped,
            // so callers test for 0 on success and -1 when no row was updated.
            int rows = base.Update(userInfo, entity, StatusCode.OK, out statusCode, out statusMessage);
            return rows > 0 ? 0 : -1;
        }

        /// <summary>
        /// 绑定 IC 卡: 票记下 IC 卡号, IC 卡库存记为已售, 全部成功或全部不做
        /// </summary>
        public void BindICCard(BaseUserInfo userInfo, cardEntity card, CardStockEntity stock, out string statusCode, out string statusMessage)
        {
            bool ok = DBServiceHelper.Run(() =>
            {
                // The card must already exist; if its update touches no row, the stock is not
                // written either.
                if (this.UpdateEntity(userInfo, card) == 0)
                {
                    throw new BusinessException("票号[" + card.Cardno + "]不存在");
                }
                // stock is optional; without it only the card changes.
                if (stock != null)
                {
                    OneCardHelper.Save(userInfo, DBServiceHelper.CardStockService, stock);
                }
            }, out statusMessage);
            statusCode = ok ? StatusCode.OK.ToString() : StatusCode.ERROR.ToString();
        }
    }

    /// <summary>
    /// 时段场次: 占用与释放库存
    /// </summary>
    public partial class tActivitySessionManager
    {
        /// <summary>
        /// 占用场次库存: 库存够时加到已售数上并记下占用, 全部成功或全部不做; usetype 2 记在线上已售数上, 其余记线下
        /// </summary>
        public bool TimeLimUseStock(BaseUserInfo userInfo, List<tActivitySessionAll> sessions, int usetype)
        {
            string message;
            // Only the success flag is returned; the message from Run is discarded.
            return DBServiceHelper.Run(() =>
            {
                // The column choice decides which sold count grows, yet the capacity test below
                // always adds both counts, so online and offline sales share one Noseatnum pool.
                string column = usetype == 2 ? "NoseatsaleCount" : "NoseatofflinesaleCount";
                BaseOneCardService<tActivitySessionLockEntity> lockService = new BaseOneCardService<tActivitySessionLockEntity>(tActivitySessionLockEntity.TableName);
                foreach (tActivitySessionAll session in sessions)
                {
                    // The increment and the capacity check are one conditional statement, so the
                    // count rises only when the check holds at the moment of the update.
                    int rows = OneCardHelper.Execute("update tActivitySession set " + column + " = isnull(" + column + ", 0) + @Count where Id = @Id and isnull(Noseatnum, 0) >= isnull(NoseatofflinesaleCount, 0) + isnull(NoseatsaleCount, 0) + @Count", "@Count", session.lockcount, "@Id", session.tActivitySession.Id);
                    // Zero rows means the session lacks capacity or its Id does not exist; either
                    // way the sessions already processed in this call are undone.
                    if (rows == 0)
                    {
                        throw new BusinessException("场次[" + session.tActivitySession.Name + "]库存不足");
                    }
                    if (session.locklist != null)
                    {
                        foreach (tActivitySessionLockEntity item in session.locklist)
                        {
                            // Each lock records usetype, which tells a later release which column
                            // it was counted in.
                            item.OfflineUse = usetype;
                            lockService.Insert(userInfo, item);
                        }
                    }
                    if (session.seatlist != null)
                    {
                        foreach (tActivitySessionSeatEntity seat in session.seatlist)
                        {
                            OneCardHelper.Save(userInfo, DBServiceHelper.tActivitySessionSeatService, seat);
                        }
                    }
                }
            }, out message);
        }

        /// <summary>
        /// 释放占用: 占用记为失效, 占用数从场次的已售数里减去; 空列表返回 true
        /// </summary>
        public bool TimeLimUseStockCancel(BaseUserInfo userInfo, List<tActivitySessionLockEntity> locks, int usetype)
        {
            string message;
            return DBServiceHelper.Run(() =>
            {
                // usetype must match the one used when the stock was taken; otherwise the count is
                // subtracted from the other column.
                string column = usetype == 2 ? "NoseatsaleCount" : "NoseatofflinesaleCount";
                foreach (tActivitySessionLockEntity item in locks)
                {
                    // 只释放仍在占用中的 (Enabled 0), 已售出或已释放的不再退回库存
                    if (OneCardHelper.Execute("update tActivitySessionLock set Enabled = 2 where Id = @Id and Enabled = 0", "@Id", item.Id) > 0)
                    {
                        // Example: LockCount 4 on a session whose count is 10 leaves 6. A missing
                        // LockCount subtracts 0.
                        OneCardHelper.Execute("update tActivitySession set " + column + " = isnull(" + column + ", 0) - @Count where Id = @Id", "@Count", item.LockCount.GetValueOrDefault(), "@Id", item.ActivityID);
                    }
                }
            }, out message);
        }
    }

    /// <summary>
    /// 门票改期记录
    /// </summary>
    public partial class TicketAddDaysRecordManager
    {
        /// <summary>
        /// 改期: 存改期记录、票的新有效期; 给了历史权益时把它们重新放回权益表并关闭历史行, 否则改权益的有效期.
        /// 成功时状态为 ((int)StatusCode.OK)
        /// </summary>
        public void Add(BaseUserInfo userInfo, List<TicketAddDaysRecordEntity> records, List<cardEntity> cards, List<tCardResCountEntity> resCounts, List<tCardResCountHisEntity> resCountHis, out string statusCode, out string statusMessage)
        {
            bool ok = DBServiceHelper.Run(() =>
            {
                // Records are inserted first, then the cards are updated with their new validity.
                OneCardHelper.InsertAll(userInfo, this, records, null);
                foreach (cardEntity card in cards)
                {
                    DBServiceHelper.cardService.UpdateEntity(userInfo, card);
                }
                BaseOneCardService<tCardResCountEntity> resCountService = new BaseOneCardService<tCardResCountEntity>(tCardResCountEntity.TableName);
                // With history rows, the current entitlements are reinserted as new rows and each
                // history row is closed with CardStatus 2. Without them, the existing entitlement
                // rows are updated in place.
                if (resCountHis != null && resCountHis.Count > 0)
                {
                    foreach (tCardResCountEntity resCount in resCounts)
                    {
                        // Clearing Id makes the insert create a new row instead of carrying over
                        // the old key.
                        resCount.Id = null;
                        resCountService.Insert(userInfo, resCount);
                    }
                    foreach (tCardResCountHisEntity his in resCountHis)
                    {
                        OneCardHelper.Execute("update t_Card_ResCount_His set CardStatus = 2 where Id = @Id", "@Id", his.Id);
                    }
                }
                else if (resCounts != null)
                {
                    foreach (tCardResCountEntity resCount in resCounts)
                    {
                        resCountService.UpdateEntity(userInfo, resCount);
                    }
                }
            }, out statusMessage);
            // Unlike the other managers, this status is the numeric value of the code, formatted
            // invariantly, not its name.
            statusCode = ok ? ((int)StatusCode.OK).ToString(CultureInfo.InvariantCulture) : ((int)StatusCode.ERROR).ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// 售出记录
    /// </summary>
    public partial class tcardsaledManager
    {
        /// <summary>
        /// 按票号标记删除售出记录
        /// </summary>
        public int BatchSetDeleteByCardno(BaseUserInfo userInfo, List<string> cardnos)
        {
            // Sums the row counts SetDeletedBy reports for each card number; an empty list returns
            // 0.
            int result = 0;
            string message;
            DBServiceHelper.Run(() =>
            {
                foreach (string cardno in cardnos)
                {
                    result += this.SetDeletedBy(userInfo, "Cardno", cardno);
                }
            }, out message);
            return result;
        }
    }

    /// <summary>
    /// 线上支付记录
    /// </summary>
    public partial class tPayInfoManager
    {
        /// <summary>
        /// 添加支付记录并插入收款记录 (支付记录的 Payid 指向它), 成功时状态为 Successful, 返回支付记录主键
        /// </summary>
        public string Add(BaseUserInfo userInfo, tPayInfoEntity payInfo, ticketpaywayEntity payway, out string statusCode, out string statusMessage)
        {
            string id = string.Empty;
            bool ok = DBServiceHelper.Run(() =>
            {
                if (payway != null)
                {
                    // The payment row is inserted first so its key can be stored as Payid before
                    // the pay record is written.
                    payInfo.SetValue("Payid", DBServiceHelper.ticketpaywayService.Insert(userInfo, payway));
                }
                id = this.Insert(userInfo, payInfo);
            }, out statusMessage);
            // Reports Successful or OperationFailed rather than the OK or ERROR the other managers
            // use.
            statusCode = ok ? StatusCode.Successful.ToString() : StatusCode.OperationFailed.ToString();
            return id;
        }

        /// <summary>
        /// 添加支付记录, 成功时状态为 Successful
        /// </summary>
        public new string Add(BaseUserInfo userInfo, tPayInfoEntity payInfo, out string statusCode, out string statusMessage)
        {
            // Delegates with no payment row, so only the pay record is inserted.
            return this.Add(userInfo, payInfo, null, out statusCode, out statusMessage);
        }
    }

    /// <summary>
    /// 商品 (票类)
    /// </summary>
    public partial class ticketkindManager : IticketkindServiceAuto
    {
    }

    /// <summary>
    /// 打印模版
    /// </summary>
    public partial class tReportInfoManager : ItReportInfoServiceAuto
    {
        /// <summary>
        /// 添加模版, 成功时状态为 Success
        /// </summary>
        public new string Add(BaseUserInfo userInfo, tReportInfoEntity entity, out string statusCode, out string statusMessage)
        {
            // Called through the class type, these methods report Success and OK. Calls through an
            // ItReportInfoServiceAuto reference reach the explicit implementations below and
            // report the template-specific codes instead.
            return base.Add(userInfo, entity, StatusCode.Success, out statusCode, out statusMessage);
        }

        /// <summary>
        /// 修改模版, 成功时状态为 OK
        /// </summary>
        public new int Update(BaseUserInfo userInfo, tReportInfoEntity entity, out string statusCode, out string statusMessage)
        {
            return base.Update(userInfo, entity, StatusCode.OK, out statusCode, out statusMessage);
        }

        /// <summary>
        /// 添加模版, 成功时状态为 售票模版增加成功
        /// </summary>
        string ItReportInfoServiceAuto.Add(BaseUserInfo userInfo, tReportInfoEntity entity, out string statusCode, out string statusMessage)
        {
            // Reachable only through an ItReportInfoServiceAuto reference, since explicit
            // implementations are hidden on the class itself.
            return base.Add(userInfo, entity, StatusCode.售票模版增加成功, out statusCode, out statusMessage);
        }

        /// <summary>
        /// 修改模版, 成功时状态为 售票模版修改成功
        /// </summary>
        int ItReportInfoServiceAuto.Update(BaseUserInfo userInfo, tReportInfoEntity entity, out string statusCode, out string statusMessage)
        {
            return base.Update(userInfo, entity, StatusCode.售票模版修改成功, out statusCode, out statusMessage);
        }
    }
}
