/*
 * Records window sales, refunds and replacement tickets as bill rows in tpaidformain, together
 * with their dependent rows. Every path inserts the bill first and uses the returned key as the
 * number stamped onto payments, pay records, cards, split-account rows, refund records and seats.
 * The public methods each run inside DBServiceHelper.Run and turn its result into status text,
 * while SaveSale and SaveBackTicket hold the shared bodies. SaveBackTicket has no Run of its own
 * and must be called from inside one. A sale turns session reservation locks into sold ones, and a
 * refund returns capacity to tActivitySession.
 */
using System;
using System.Collections.Generic;
using DotNet.Utilities;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 售票单: 售票、退票、补票
    /// </summary>
    public partial class tpaidformainManager
    {
        /// <summary>
        /// 售票 (带时段场次座位): 一个事务里存售票单与各明细, 返回售票单号
        /// </summary>
        public string SaveNew2(BaseUserInfo userInfo, tpaidformainEntity paid, List<ticketpaywayEntity> payways, tPayInfoEntity payInfo, List<cardEntity> cards, List<tCardFTInPosItemEntity> posItems, List<ticketmoneyListEntity> moneyList, List<tCardNoAndPeopleEntity> peoples, List<CardStockEntity> stocks, List<tActivitySessionSeatEntity> seats, List<tCardResCountEntity> resCounts, List<tcardsaledEntity> saleds, out string statusCode, out string statusMessage)
        {
            // Passes seats and no member cards; the other overload does the reverse, so a single
            // sale never writes both.
            return this.SaveSale(userInfo, paid, payways, payInfo, cards, posItems, moneyList, peoples, stocks, seats, resCounts, saleds, null, out statusCode, out statusMessage);
        }

        /// <summary>
        /// 售票 (会员卡/年卡): 一个事务里存售票单与各明细, 新会员卡插入、已有的更新有效期, 返回售票单号
        /// </summary>
        public string SaveNew2(BaseUserInfo userInfo, tpaidformainEntity paid, List<ticketpaywayEntity> payways, tPayInfoEntity payInfo, List<cardEntity> cards, List<tCardFTInPosItemEntity> posItems, List<ticketmoneyListEntity> moneyList, List<tCardNoAndPeopleEntity> peoples, List<CardStockEntity> stocks, List<tCardResCountEntity> resCounts, List<tcardsaledEntity> saleds, List<tVIPMemberCardEntity> vipCards, out string statusCode, out string statusMessage)
        {
            // Seats are null on this path, so no reservation lock is turned into a sale.
            return this.SaveSale(userInfo, paid, payways, payInfo, cards, posItems, moneyList, peoples, stocks, null, resCounts, saleds, vipCards, out statusCode, out statusMessage);
        }

        /// <summary>
        /// 售票的保存: 售票单号为售票单的自增主键, 盖到各明细上; 预制票库存记为已售; 按占用编号售出的场次占用记为已售
        /// </summary>
        private string SaveSale(BaseUserInfo userInfo, tpaidformainEntity paid, List<ticketpaywayEntity> payways, tPayInfoEntity payInfo, List<cardEntity> cards, List<tCardFTInPosItemEntity> posItems, List<ticketmoneyListEntity> moneyList, List<tCardNoAndPeopleEntity> peoples, List<CardStockEntity> stocks, List<tActivitySessionSeatEntity> seats, List<tCardResCountEntity> resCounts, List<tcardsaledEntity> saleds, List<tVIPMemberCardEntity> vipCards, out string statusCode, out string statusMessage)
        {
            string orderNo = string.Empty;
            bool ok = DBServiceHelper.Run(() =>
            {
                DateTime now = DateTime.Now;
                // A date set by the caller is kept; only a missing one gets the current time.
                if (paid.Dt == null)
                {
                    paid.Dt = now;
                }
                // The key returned by the insert becomes the bill number used by every step that
                // follows.
                orderNo = this.Insert(userInfo, paid);
                // Payments receive the bill number and the same timestamp as the bill.
                OneCardHelper.SavePayways(userInfo, payways, orderNo, now);
                if (payInfo != null)
                {
                    payInfo.SetValue("Orderno", orderNo);
                    OneCardHelper.Save(userInfo, DBServiceHelper.tPayInfoService, payInfo);
                }
                // 售出时没收押金的票押金记为 0 (门票退租按票的押金结算)
                cards?.ForEach(card => card.Yajin = card.Yajin ?? 0);
                // InsertAll receives orderNo here, as do the detail lists below, and the method
                // summary describes this as stamping the bill number onto them.
                OneCardHelper.InsertAll(userInfo, DBServiceHelper.cardService, cards, orderNo);
                if (posItems != null)
                {
                    // 分账记录的操作单号: 售票时为售票单号, 退票时为退票单号
                    foreach (tCardFTInPosItemEntity posItem in posItems)
                    {
                        posItem.SetValue("OperateID", orderNo);
                    }
                }
                OneCardHelper.InsertAll(userInfo, new BaseOneCardService<tCardFTInPosItemEntity>(tCardFTInPosItemEntity.TableName), posItems, orderNo);
                OneCardHelper.InsertAll(userInfo, new BaseOneCardService<ticketmoneyListEntity>(ticketmoneyListEntity.TableName), moneyList, orderNo);
                OneCardHelper.InsertAll(userInfo, new BaseOneCardService<tCardNoAndPeopleEntity>(tCardNoAndPeopleEntity.TableName), peoples, orderNo);
                OneCardHelper.InsertAll(userInfo, new BaseOneCardService<tCardResCountEntity>(tCardResCountEntity.TableName), resCounts, orderNo);
                OneCardHelper.InsertAll(userInfo, new BaseOneCardService<tcardsaledEntity>(tcardsaledEntity.TableName), saleds, orderNo);
                // Pre-printed stock is marked sold (Status 1) with the same timestamp as the bill.
                if (stocks != null)
                {
                    foreach (CardStockEntity stock in stocks)
                    {
                        stock.Status = 1;
                        stock.SaleDate = now;
                        DBServiceHelper.CardStockService.UpdateEntity(userInfo, stock);
                    }
                }
                if (seats != null)
                {
                    foreach (tActivitySessionSeatEntity seat in seats)
                    {
                        // Each seat carries the bill number before it is inserted.
                        seat.Orderno = orderNo;
                        DBServiceHelper.tActivitySessionSeatService.Insert(userInfo, seat);
                        if (!string.IsNullOrEmpty(seat.StockCode))
                        {
                            // 占用转为售出: 不再被"释放占用"退回库存
                            Dictionary<string, object> parameters = new Dictionary<string, object>();
                            parameters.Add("@Orderno", orderNo);
                            parameters.Add("@OrderID", seat.StockCode);
                            // Only locks still reserved (Enabled 0) flip to 1 and take the bill
                            // number, so a reservation already released stays released and is not
                            // counted as sold.
                            DBServiceHelper.businessDbHelper.ExecuteNonQuery("update tActivitySessionLock set Enabled = 1, Orderno = @Orderno where OrderID = @OrderID and Enabled = 0", parameters);
                        }
                    }
                }
                if (vipCards != null)
                {
                    foreach (tVIPMemberCardEntity vipCard in vipCards)
                    {
                        // Member cards record this bill as their last one before being saved.
                        vipCard.LastOrderno = orderNo;
                        OneCardHelper.Save(userInfo, DBServiceHelper.tVIPMemberCardService, vipCard);
                    }
                }
            }, out statusMessage);
            statusCode = ok ? StatusCode.OK.ToString() : StatusCode.ERROR.ToString();
            // Failure returns an empty string and leaves Run's message in statusMessage.
            return ok ? orderNo : string.Empty;
        }

        /// <summary>
        /// 门票退票: 退票单、退款 (线上退款请求挂到退款记录与退票单上)、票的状态、退票记录、负数分账、权益、会员卡、分账记录, 分时场次票退回场次库存;
        /// 失败时 orderno 为 "ERROR"
        /// </summary>
        public string BackTicket(BaseUserInfo userInfo, tpaidformainEntity paidMain, Dictionary<ticketpaywayEntity, tPayInfoEntity> payways, List<cardEntity> cards, List<tbackticketEntity> backTickets, List<tCardFTInPosItemEntity> posItems, List<tCardResCountEntity> resCounts, object saleOrder, object saleOrderLines, List<tVIPMemberCardEntity> vipCards, object unused1, object unused2, object unused3, object unused4, object unused5, object unused6, List<tShopCountRecordEntity> shopCountRecords, List<分账账户变更> shopCountChanges, ref string orderno, ref string message)
        {
            string backId = string.Empty;
            string statusMessage;
            bool ok = DBServiceHelper.Run(() =>
            {
                // No order or order lines are passed here; only the second overload writes them.
                backId = this.SaveBackTicket(userInfo, paidMain, payways, cards, backTickets, posItems, resCounts, null, null);
                // 退票后库存回增: 退掉的分时场次票从场次的窗口售出数里减去
                foreach (tbackticketEntity backTicket in backTickets ?? new List<tbackticketEntity>())
                {
                    if (!string.IsNullOrEmpty(backTicket.ActivitySessionID))
                    {
                        // The guard keeps the count from dropping below zero. An offline count of
                        // 10 and Saletimes 3 leave 7, while a count of 2 leaves the row untouched
                        // and the refund still succeeds. Only the offline column is reduced.
                        OneCardHelper.Execute("update tActivitySession set NoseatofflinesaleCount = isnull(NoseatofflinesaleCount, 0) - @Count where Id = @Id and isnull(NoseatofflinesaleCount, 0) >= @Count", "@Count", backTicket.Saletimes.GetValueOrDefault(), "@Id", backTicket.ActivitySessionID);
                    }
                }
                if (vipCards != null)
                {
                    foreach (tVIPMemberCardEntity vipCard in vipCards)
                    {
                        OneCardHelper.Save(userInfo, DBServiceHelper.tVIPMemberCardService, vipCard);
                    }
                }
                OneCardHelper.InsertAll(userInfo, new BaseOneCardService<tShopCountRecordEntity>(tShopCountRecordEntity.TableName), shopCountRecords, null);
            }, out statusMessage);
            // Results go through the ref parameters. Success puts the refund bill number in
            // orderno and "OK" in message; failure puts "ERROR" in orderno and Run's message in
            // message.
            if (ok)
            {
                orderno = backId;
                message = StatusCode.OK.ToString();
            }
            else
            {
                orderno = StatusCode.ERROR.ToString();
                message = statusMessage;
            }
            return backId;
        }

        /// <summary>
        /// 补录线上已退的订单: 与门票退票同样写入, 另存订单与订单明细 (明细 Rstate=1)
        /// </summary>
        public string BackTicket(BaseUserInfo userInfo, tpaidformainEntity paidMain, Dictionary<ticketpaywayEntity, tPayInfoEntity> payways, List<cardEntity> cards, List<tbackticketEntity> backTickets, List<tCardFTInPosItemEntity> posItems, List<tCardResCountEntity> resCounts, tbticketsaleEntity saleOrder, List<tbticketsaleListEntity> saleOrderLines, out string statusCode, out string statusMessage)
        {
            string backId = string.Empty;
            bool ok = DBServiceHelper.Run(() =>
            {
                backId = this.SaveBackTicket(userInfo, paidMain, payways, cards, backTickets, posItems, resCounts, saleOrder, saleOrderLines);
            }, out statusMessage);
            // This overload reports through out parameters instead of the ref pair. It neither
            // restores session capacity nor saves member cards or shop count records.
            statusCode = ok ? StatusCode.OK.ToString() : StatusCode.ERROR.ToString();
            return backId;
        }

        /// <summary>
        /// 退票的共同部分 (在调用方的事务里), 返回退票单号
        /// </summary>
        private string SaveBackTicket(BaseUserInfo userInfo, tpaidformainEntity paidMain, Dictionary<ticketpaywayEntity, tPayInfoEntity> payways, List<cardEntity> cards, List<tbackticketEntity> backTickets, List<tCardFTInPosItemEntity> posItems, List<tCardResCountEntity> resCounts, tbticketsaleEntity saleOrder, List<tbticketsaleListEntity> saleOrderLines)
        {
            DateTime now = DateTime.Now;
            if (paidMain.Dt == null)
            {
                paidMain.Dt = now;
            }
            // The refund bill is inserted first; its key is the refund number written onto
            // payments, pay records, refund records and split-account rows.
            string backId = this.Insert(userInfo, paidMain);
            if (payways != null)
            {
                foreach (KeyValuePair<ticketpaywayEntity, tPayInfoEntity> pair in payways)
                {
                    ticketpaywayEntity payway = pair.Key;
                    payway.SetValue("Orderno", backId);
                    // Each refund payment gets the refund number and the shared timestamp before
                    // insert, and its new key links the optional online refund request.
                    OneCardHelper.StampPayway(payway, now);
                    string paywayId = DBServiceHelper.ticketpaywayService.Insert(userInfo, payway);
                    if (pair.Value != null)
                    {
                        // 待提交的线上退款请求: 挂到这笔退款与退票单上, 由线上支付窗体提交
                        pair.Value.SetValue("Payid", paywayId);
                        pair.Value.SetValue("Orderno", backId);
                        OneCardHelper.Save(userInfo, DBServiceHelper.tPayInfoService, pair.Value);
                    }
                }
            }
            if (cards != null)
            {
                foreach (cardEntity card in cards)
                {
                    // Besides updating the card, this sets Rstate 1 on every order line carrying
                    // that ticket code, whichever order it belongs to.
                    DBServiceHelper.cardService.UpdateEntity(userInfo, card);
                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    parameters.Add("@Code", card.Cardno);
                    DBServiceHelper.businessDbHelper.ExecuteNonQuery("update tb_ticketsale_List set Rstate = 1 where Code = @Code", parameters);
                }
            }
            if (backTickets != null)
            {
                // 退票记录的操作单号为退票单号 (报表按它关联退款)
                foreach (tbackticketEntity backTicket in backTickets)
                {
                    backTicket.OperateID = backId;
                }
            }
            OneCardHelper.InsertAll(userInfo, new BaseOneCardService<tbackticketEntity>(tbackticketEntity.TableName), backTickets, null);
            if (posItems != null)
            {
                // 分账记录的操作单号: 售票时为售票单号, 退票时为退票单号
                foreach (tCardFTInPosItemEntity posItem in posItems)
                {
                    posItem.SetValue("OperateID", backId);
                }
            }
            OneCardHelper.InsertAll(userInfo, new BaseOneCardService<tCardFTInPosItemEntity>(tCardFTInPosItemEntity.TableName), posItems, null);
            // Entitlements go through Save one at a time, like the order and its lines, rather
            // than InsertAll.
            if (resCounts != null)
            {
                BaseOneCardService<tCardResCountEntity> resCountService = new BaseOneCardService<tCardResCountEntity>(tCardResCountEntity.TableName);
                foreach (tCardResCountEntity resCount in resCounts)
                {
                    OneCardHelper.Save(userInfo, resCountService, resCount);
                }
            }
            // The order and its lines are written only when given, which happens only through the
            // overload that records refunds already made online.
            if (saleOrder != null)
            {
                OneCardHelper.Save(userInfo, DBServiceHelper.tbticketsaleService, saleOrder);
            }
            if (saleOrderLines != null)
            {
                foreach (tbticketsaleListEntity line in saleOrderLines)
                {
                    OneCardHelper.Save(userInfo, DBServiceHelper.tbticketsaleListService, line);
                }
            }
            return backId;
        }

        /// <summary>
        /// 补票: 补票收费单与收款、出入库记录、补票记录、票换新号, 再执行把旧号的记录改到新号上的语句; 成功时状态为 Sucess
        /// </summary>
        public string BuPiao(BaseUserInfo userInfo, tpaidformainEntity paid, List<ticketpaywayEntity> payways, tPayInfoEntity payInfo, m3detailEntity m3detail, TicketBuPiaoEntity buPiao, cardEntity card, List<string> sqlList, out string statusCode, out string statusMessage)
        {
            string orderNo = string.Empty;
            bool ok = DBServiceHelper.Run(() =>
            {
                DateTime now = DateTime.Now;
                if (paid.Dt == null)
                {
                    paid.Dt = now;
                }
                // The charge bill is inserted first; its key numbers the payments, the pay record
                // and the replacement record.
                orderNo = this.Insert(userInfo, paid);
                OneCardHelper.SavePayways(userInfo, payways, orderNo, now);
                if (payInfo != null)
                {
                    payInfo.SetValue("Orderno", orderNo);
                    OneCardHelper.Save(userInfo, DBServiceHelper.tPayInfoService, payInfo);
                }
                if (m3detail != null)
                {
                    // The stock movement row is inserted as given, without the bill number.
                    new BaseOneCardService<m3detailEntity>(m3detailEntity.TableName).Insert(userInfo, m3detail);
                }
                if (buPiao != null)
                {
                    buPiao.SetValue("Orderno", orderNo);
                    new BaseOneCardService<TicketBuPiaoEntity>(TicketBuPiaoEntity.TableName).Insert(userInfo, buPiao);
                }
                // A card update that touches no row aborts the call and undoes the bill and the
                // records written above.
                if (card != null && DBServiceHelper.cardService.UpdateEntity(userInfo, card) == 0)
                {
                    throw new BusinessException("票号[" + card.Cardno + "]不存在");
                }
                // The caller's statements run last in the same Run, after the card has its new
                // number, so a failing statement also undoes everything above.
                OneCardHelper.ExecuteSqlList(userInfo, sqlList, false);
            }, out statusMessage);
            // Success reports StatusCode.Sucess, a different code from the OK used by sales and
            // refunds.
            statusCode = ok ? StatusCode.Sucess.ToString() : StatusCode.ERROR.ToString();
            return ok ? orderNo : string.Empty;
        }
    }
}
