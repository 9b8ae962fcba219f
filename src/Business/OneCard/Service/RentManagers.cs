/*
 * Writes rental, deposit, hotel, catering, stock-document and seat-layout changes as grouped
 * database steps. The public methods wrap their steps in DBServiceHelper.Run and turn its boolean
 * result into a status code. RentOrderPaid, HotelOrderPaid and CateringOrderPaid have no Run of
 * their own: they write a payment's follow-up rows directly and dispatch on RoomOperType to
 * deserialize OtherData into the matching payload. Private helpers cover the repeated parts:
 * SaveRent updates rental rows, SaveBackMoney writes refund payments and pending online refunds,
 * SaveYaJinBill issues deposit or top-up tickets, and PlanBooking assigns rooms to a paid booking.
 * Keys returned by inserts are stamped onto the rows written after them, so the order of steps
 * inside each method matters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DotNet.Utilities;
using Newtonsoft.Json;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 租赁与客房: 租出、退还、撤销、退押金、退房租
    /// </summary>
    public partial class tRoomUsePlanManager
    {
        /// <summary>
        /// 租赁单部分退还: 存调用方改好的明细 (退还数、租金、报损)、租赁物品 (已还) 与主单合计, 不涉及收退款; 成功时状态为 OK
        /// </summary>
        public string RentBack(BaseUserInfo userInfo, RentRecordEntity main, List<RentRecordDetailEntity> details, List<RentRecordListEntity> units, out string statusCode, out string statusMessage)
        {
            bool ok = DBServiceHelper.Run(() =>
            {
                // Existing rental rows are only updated here. No payment, stock or ledger rows are
                // written.
                this.SaveRent(userInfo, main, details, units);
            }, out statusMessage);
            statusCode = ok ? StatusCode.OK.ToString() : StatusCode.ERROR.ToString();
            // Returns the rental main key on success and an empty string on failure.
            return ok ? Convert.ToString(main == null ? null : main.Id) : string.Empty;
        }

        /// <summary>
        /// 租赁单整单退还 (无须再收款): 存主单、明细、租赁物品, 按退款方式记退款与待提交的线上退款 (编号为 tPayInfo 的 Code); 成功时状态为 OK
        /// </summary>
        public string RentBack(BaseUserInfo userInfo, Rent_Back rentBack, out string statusCode, out string statusMessage)
        {
            bool ok = DBServiceHelper.Run(() =>
            {
                this.SaveRent(userInfo, rentBack.RentRecordEntity, rentBack.RentRecordDetailEntityLst, rentBack.RentRecordListEntityLstUpdate);
                // SaveBackMoney gets no order number here, so the refund payments and online
                // refund requests keep whatever Orderno the caller put on them.
                this.SaveBackMoney(userInfo, rentBack.退款方式, null);
            }, out statusMessage);
            statusCode = ok ? StatusCode.OK.ToString() : StatusCode.ERROR.ToString();
            // Returns the key of the rental main row, or an empty string when Run reports failure.
            return ok ? Convert.ToString(rentBack.RentRecordEntity == null ? null : rentBack.RentRecordEntity.Id) : string.Empty;
        }

        /// <summary>
        /// 退押金: 每张押金票更新 (退款、状态), 记退票记录、退款单 (原单号为 PreOrderNo)、负数收款与待提交的线上退款,
        /// 存余额流水, 再执行随后的语句; 成功时状态为 OK, 返回最后一张退款单号
        /// </summary>
        public string RentBack(BaseUserInfo userInfo, Rent_YaJin yaJin, out string statusCode, out string statusMessage)
        {
            // Holds the key of the most recent refund order written. It stays empty when no detail
            // carries a refund order.
            string lastOrderNo = string.Empty;
            bool ok = DBServiceHelper.Run(() =>
            {
                foreach (Rent_YaJinDetail detail in yaJin.押金票号明细)
                {
                    if (detail.押金票号 != null)
                    {
                        // The deposit ticket is written as the caller prepared it, with the
                        // refunded amount and new status, and the affected row count is not
                        // checked.
                        DBServiceHelper.cardService.UpdateEntity(userInfo, detail.押金票号);
                    }
                    string orderNo = null;
                    if (detail.tpaidformainEntity != null)
                    {
                        // A refund order without a time gets the current time before it is
                        // inserted.
                        if (detail.tpaidformainEntity.Dt == null)
                        {
                            detail.tpaidformainEntity.Dt = DateTime.Now;
                        }
                        // The new order key links this detail's back-ticket record, refund
                        // payments and online refund requests.
                        orderNo = DBServiceHelper.tpaidformainService.Insert(userInfo, detail.tpaidformainEntity);
                        lastOrderNo = orderNo;
                    }
                    if (detail.退款票号 != null)
                    {
                        // 退票记录的操作单号为退款单号 (报表按它关联退款)
                        detail.退款票号.OperateID = orderNo;
                        // When the detail has no refund order, OperateID is set to null.
                        new BaseOneCardService<tbackticketEntity>(tbackticketEntity.TableName).Insert(userInfo, detail.退款票号);
                    }
                    // Each detail's refunds are stamped with that detail's own order number, not
                    // with the last one.
                    this.SaveBackMoney(userInfo, detail.退款方式, orderNo);
                }
                // Balance ledger rows are written once for the whole refund, after all details are
                // done.
                OneCardHelper.InsertAll(userInfo, new BaseOneCardService<ticketmoneyListEntity>(ticketmoneyListEntity.TableName), yaJin.ticketmoneyListEntityLst, null);
                // The caller's follow-up statements run last, after every ticket, order and refund
                // row exists.
                OneCardHelper.ExecuteSqlList(userInfo, yaJin.更新Sql, false);
            }, out statusMessage);
            statusCode = ok ? StatusCode.OK.ToString() : StatusCode.ERROR.ToString();
            return lastOrderNo;
        }

        /// <summary>
        /// 门票退租: 租赁物品记为已还 (费用已由调用方算好) 并各还一件库存, 差额 (可为负) 加到票的押金上; 成功时状态为 RequestOK
        /// </summary>
        public string RentBack(BaseUserInfo userInfo, cardEntity card, List<RentRecordListEntity> units, decimal tzmoney, out string statusCode, out string statusMessage)
        {
            bool ok = DBServiceHelper.Run(() =>
            {
                // Each returned unit puts exactly one item back into the stock of its kind, so one
                // unit row stands for one item. Example: three units of the same kind raise Stock
                // by 3.
                foreach (RentRecordListEntity unit in units)
                {
                    DBServiceHelper.RentRecordListService.UpdateEntity(userInfo, unit);
                    OneCardHelper.Execute("update ticket_kind set Stock = Stock + 1 where Id = @Id", "@Id", unit.Kindno);
                }
                // A zero difference skips the deposit update, and a negative one lowers the
                // deposit. Example: Yajin 100 with tzmoney -30 leaves 70; a null Yajin counts as
                // 0, so the same call leaves -30.
                if (card != null && tzmoney != 0)
                {
                    OneCardHelper.Execute("update card set Yajin = isnull(Yajin, 0) + @Money where Id = @Id", "@Money", tzmoney, "@Id", card.Id);
                }
            }, out statusMessage);
            statusCode = ok ? StatusCode.RequestOK.ToString() : StatusCode.ERROR.ToString();
            // Returns the ticket number on success. It returns an empty string when no card was
            // given or when Run reports failure.
            return ok ? (card == null ? string.Empty : card.Cardno) : string.Empty;
        }

        /// <summary>
        /// 门票租出物品: 插入租赁物品, 执行扣库存与扣余额的语句 (任一没改到数据即失败, 如余额不足), 记余额流水; 成功时状态为 OK
        /// </summary>
        public string RentInTicket(BaseUserInfo userInfo, List<RentRecordListEntity> units, List<string> sqlList, ticketmoneyListEntity money, ref string statusCode, ref string statusMessage)
        {
            string message;
            bool ok = DBServiceHelper.Run(() =>
            {
                // The rental units are inserted first, and the stock and balance statements run
                // after them.
                OneCardHelper.InsertAll(userInfo, DBServiceHelper.RentRecordListService, units, null);
                // Unlike every other statement list in this file, this one is run with true. That
                // flag is what lets a statement that changes no rows fail the call.
                OneCardHelper.ExecuteSqlList(userInfo, sqlList, true);
                if (money != null)
                {
                    // The ledger row is optional, and a null money skips it.
                    new BaseOneCardService<ticketmoneyListEntity>(ticketmoneyListEntity.TableName).Insert(userInfo, money);
                }
            }, out message);
            statusCode = ok ? StatusCode.OK.ToString() : StatusCode.ERROR.ToString();
            statusMessage = message;
            // Returns the same code it put in statusCode.
            return statusCode;
        }

        /// <summary>
        /// 撤销租赁: 存租赁物品 (已撤销), 执行还库存与退余额的语句, 记余额流水; 成功时状态为 ((int)StatusCode.OK)
        /// </summary>
        public void RentCancel(BaseUserInfo userInfo, RentRecordListEntity unit, List<string> sqlList, ticketmoneyListEntity money, ref string statusCode, ref string statusMessage)
        {
            string message;
            bool ok = DBServiceHelper.Run(() =>
            {
                // Zero updated rows means the rental row is gone. Throwing here stops the call
                // before any stock or balance statement runs.
                if (DBServiceHelper.RentRecordListService.UpdateEntity(userInfo, unit) == 0)
                {
                    throw new BusinessException("租赁记录不存在");
                }
                OneCardHelper.ExecuteSqlList(userInfo, sqlList, false);
                if (money != null)
                {
                    new BaseOneCardService<ticketmoneyListEntity>(ticketmoneyListEntity.TableName).Insert(userInfo, money);
                }
            }, out message);
            // This status is the number of the code, not its name as in the other methods, so
            // callers must compare it against the numeric value.
            statusCode = ok ? ((int)StatusCode.OK).ToString() : ((int)StatusCode.ERROR).ToString();
            statusMessage = message;
        }

        /// <summary>
        /// 门票归还物品: 存租赁物品, 执行扣余额/押金与还库存的语句, 记余额流水; 成功时状态为 OK
        /// </summary>
        public string RentBackInTicket(BaseUserInfo userInfo, List<RentRecordListEntity> units, List<string> sqlList, List<ticketmoneyListEntity> moneyList, out string statusCode, out string statusMessage)
        {
            bool ok = DBServiceHelper.Run(() =>
            {
                foreach (RentRecordListEntity unit in units)
                {
                    // Units are updated without checking row counts, so a missing unit does not
                    // fail the call.
                    DBServiceHelper.RentRecordListService.UpdateEntity(userInfo, unit);
                }
                OneCardHelper.ExecuteSqlList(userInfo, sqlList, false);
                OneCardHelper.InsertAll(userInfo, new BaseOneCardService<ticketmoneyListEntity>(ticketmoneyListEntity.TableName), moneyList, null);
            }, out statusMessage);
            statusCode = ok ? StatusCode.OK.ToString() : StatusCode.ERROR.ToString();
            return statusCode;
        }

        /// <summary>
        /// 退房租到客人余额: 每笔退款插入退款单、收款 (可空)、房卡票 (已退)、退票记录、缴费单, 冲销的清单明细与原明细,
        /// 再执行余额入账的语句; 成功时状态为 IsSucceed
        /// </summary>
        public void BackRoomBackMoney(BaseUserInfo userInfo, List<Hotel_BackMoneyPayway> items, List<tRoomUsePlanEntity> plans, tRoomUseInMainEntity main, List<string> sqlList, ref string statusCode, ref string statusMessage)
        {
            string message;
            bool ok = DBServiceHelper.Run(() =>
            {
                foreach (Hotel_BackMoneyPayway item in items)
                {
                    // orderNo stays null when the item has no refund order. The payment and
                    // pay-bill rows of that item then get a null Orderno.
                    string orderNo = null;
                    if (item.tpaidformainEntity != null)
                    {
                        if (item.tpaidformainEntity.Dt == null)
                        {
                            item.tpaidformainEntity.Dt = DateTime.Now;
                        }
                        // The refund order is inserted first so that its key can be stamped on the
                        // other rows of the same item.
                        orderNo = DBServiceHelper.tpaidformainService.Insert(userInfo, item.tpaidformainEntity);
                    }
                    if (item.ticketpaywayEntity != null)
                    {
                        item.ticketpaywayEntity.SetValue("Orderno", orderNo);
                        DBServiceHelper.ticketpaywayService.Insert(userInfo, item.ticketpaywayEntity);
                    }
                    if (item.cardEntity != null)
                    {
                        // The room card is set to status 2 before saving, whatever status the
                        // caller sent.
                        item.cardEntity.CardStatus = 2;
                        OneCardHelper.Save(userInfo, DBServiceHelper.cardService, item.cardEntity);
                    }
                    if (item.tbackticketEntity != null)
                    {
                        new BaseOneCardService<tbackticketEntity>(tbackticketEntity.TableName).Insert(userInfo, item.tbackticketEntity);
                    }
                    if (item.tRoomUseInPayBillEntity != null)
                    {
                        item.tRoomUseInPayBillEntity.SetValue("Orderno", orderNo);
                        new BaseOneCardService<tRoomUseInPayBillEntity>(tRoomUseInPayBillEntity.TableName).Insert(userInfo, item.tRoomUseInPayBillEntity);
                    }
                    // An item can insert one detail line and update another in the same pass. Each
                    // of the two is optional.
                    if (item.tRoomUseInDetailEntity != null)
                    {
                        DBServiceHelper.tRoomUseInDetailService.Insert(userInfo, item.tRoomUseInDetailEntity);
                    }
                    if (item.tRoomUseInDetailEntityUpdate != null)
                    {
                        DBServiceHelper.tRoomUseInDetailService.UpdateEntity(userInfo, item.tRoomUseInDetailEntityUpdate);
                    }
                }
                // Plans and the stay main row are saved only after all items are written, and the
                // balance statements run last.
                if (plans != null)
                {
                    foreach (tRoomUsePlanEntity plan in plans)
                    {
                        OneCardHelper.Save(userInfo, this, plan);
                    }
                }
                if (main != null)
                {
                    OneCardHelper.Save(userInfo, new BaseOneCardService<tRoomUseInMainEntity>(tRoomUseInMainEntity.TableName), main);
                }
                OneCardHelper.ExecuteSqlList(userInfo, sqlList, false);
            }, out message);
            statusCode = ok ? StatusCode.IsSucceed.ToString() : StatusCode.ERROR.ToString();
            statusMessage = message;
        }

        /// <summary>
        /// 收款下单后办租赁业务 (JobType 4, 在调用方的事务里): 记收款单 (单号即返回值) 与收款记录, 再按 RoomOperType 存 OtherData:
        /// 1 整单退租 (Rent_Back), 2 租赁充值与 4 缴押金 (List&lt;Rent_YaJinBill&gt;: 新出押金/充值票并绑定到票上, 记入票的余额/押金),
        /// 3 门票退租补款 (Rent_Back2: 物品已还并各还一件库存, 押金用尽)
        /// </summary>
        public string RentOrderPaid(BaseUserInfo userInfo, csOrderBuy buy, List<ticketpaywayEntity> payways, tPayInfoEntity payInfo)
        {
            // One timestamp is shared by the order, its payments and any deposit tickets issued
            // below.
            DateTime now = DateTime.Now;
            tpaidformainEntity paid = new tpaidformainEntity();
            // The order code is the GUID as 32 hex characters without dashes.
            paid.Code = Guid.NewGuid().ToString("N");
            paid.Name = buy.remark;
            paid.Dt = now;
            paid.Userid = userInfo.Id;
            paid.CreateOn = now;
            paid.CreateBy = userInfo.RealName;
            paid.CreateUserId = userInfo.Id;
            paid.People = buy.Buyer;
            paid.Phone = buy.BuyerPhone;
            paid.Socialno = buy.SocialNO;
            // 单位名称取自单位表 (散客 SK 没有登记时为 散客), 如售票服务的售票
            paid.SocialNM = Convert.ToString(DBServiceHelper.businessDbHelper.ExecuteScalar("select isnull((select Name from social_ini where Code = @Code and isnull(DeletionStateCode, 0) = 0), case when @Code = @SK then @SKName end)", new Dictionary<string, object> { { "@Code", buy.SocialNO }, { "@SK", BaseSystemInfo.SK }, { "@SKName", BaseSystemInfo.SKName } }));
            paid.Paidtype = buy.paidtype;
            paid.BillType = 0;
            paid.JobType = buy.JobType;
            paid.SaleCount = buy.totalnum;
            // Both totals take the paid amount.
            paid.Totalmoney = buy.paymoney;
            paid.Totalmoney2 = buy.paymoney;
            paid.MerchantInfoID = userInfo.MerchantID;
            paid.DeletionStateCode = 0;
            paid.Enabled = 1;
            // Insert returns the new order key. That key is this method's return value and the
            // Orderno stamped on every row below.
            string orderNo = DBServiceHelper.tpaidformainService.Insert(userInfo, paid);
            if (payways != null)
            {
                foreach (ticketpaywayEntity payway in payways)
                {
                    payway.SetValue("Orderno", orderNo);
                    // Payments take their unit from the order, not from what the caller set on
                    // them.
                    payway.Socialno = paid.Socialno;
                    payway.SocialNM = paid.SocialNM;
                    OneCardHelper.StampPayway(payway, now);
                    string paywayId = OneCardHelper.Save(userInfo, DBServiceHelper.ticketpaywayService, payway);
                    // The pending online payment record is linked only to the first payment, and
                    // only when the record already has a key. The match is by reference to the
                    // list's first element.
                    if (payInfo != null && payInfo.Id != null && payway == payways[0])
                    {
                        payInfo.SetValue("Orderno", orderNo);
                        payInfo.SetValue("Payid", paywayId);
                        DBServiceHelper.tPayInfoService.UpdateEntity(userInfo, payInfo);
                    }
                }
            }
            // Any RoomOperType other than 1 to 4 writes only the order and its payments.
            switch (buy.RoomOperType)
            {
                case 1:
                    Rent_Back rentBack = JsonConvert.DeserializeObject<Rent_Back>(buy.OtherData);
                    this.SaveRent(userInfo, rentBack.RentRecordEntity, rentBack.RentRecordDetailEntityLst, rentBack.RentRecordListEntityLstUpdate);
                    // Null is passed as the order number, so these refunds keep the caller's
                    // Orderno instead of the new order key.
                    this.SaveBackMoney(userInfo, rentBack.退款方式, null);
                    break;
                case 2:
                case 4:
                    foreach (Rent_YaJinBill bill in JsonConvert.DeserializeObject<List<Rent_YaJinBill>>(buy.OtherData))
                    {
                        // Type 4 adds to the ticket's deposit and type 2 adds to its balance. Each
                        // bill issues its own ticket.
                        this.SaveYaJinBill(userInfo, bill, buy.RoomOperType == 4, paid, orderNo, now);
                    }
                    break;
                case 3:
                    Rent_Back2 rentBack2 = JsonConvert.DeserializeObject<Rent_Back2>(buy.OtherData);
                    foreach (RentRecordListEntity unit in rentBack2.RentRecordListEntityLstUpdate)
                    {
                        DBServiceHelper.RentRecordListService.UpdateEntity(userInfo, unit);
                        // Each returned unit gives one item back to stock, as in the ticket-return
                        // overload of RentBack.
                        OneCardHelper.Execute("update ticket_kind set Stock = Stock + 1 where Id = @Id", "@Id", unit.Kindno);
                    }
                    // The deposit is cleared to zero rather than lowered by an amount.
                    OneCardHelper.Execute("update card set Yajin = 0 where Id = @Id", "@Id", rentBack2.cardEntity.Id);
                    break;
            }
            return orderNo;
        }

        /// <summary>
        /// 收款下单后办酒店业务 (JobType 3, 在调用方的事务里), 按 RoomOperType 存 OtherData, 缴费记录 (预订时还有租金清单) 记上收款单号, 最后执行随带的语句:
        /// 1 预订 (HotelBook): 预订主单、租金清单、各房型预订行; 0 入住 (HotelLogin): 预存金额记入开房账户的余额,
        /// 入住主表 (State 0)、登记人员、房卡、入住计划、清单明细 (已有的更新)、房间日历
        /// </summary>
        public void HotelOrderPaid(BaseUserInfo userInfo, csOrderBuy buy, string orderNo)
        {
            // One pay-bill service is used by both branches.
            BaseOneCardService<tRoomUseInPayBillEntity> payBillService = new BaseOneCardService<tRoomUseInPayBillEntity>(tRoomUseInPayBillEntity.TableName);
            List<string> sqlList;
            // Only 1 takes the booking path. Every other value, not just 0, is parsed as a
            // check-in.
            if (buy.RoomOperType == 1)
            {
                HotelBook book = JsonConvert.DeserializeObject<HotelBook>(buy.OtherData);
                book.tRoomUseInBookEntity.SetValue("Orderno", orderNo);
                DBServiceHelper.tRoomUseInBookService.Insert(userInfo, book.tRoomUseInBookEntity);
                OneCardHelper.InsertAll(userInfo, payBillService, book.缴费记录, orderNo);
                // PlanBooking must run before the rent rows are inserted. It fills in their plan,
                // stay and room fields in memory, and the insert on the next line writes those
                // values.
                this.PlanBooking(userInfo, book);
                OneCardHelper.InsertAll(userInfo, DBServiceHelper.tRoomUseInDetailService, book.tRoomUseInDetailEntityLst, orderNo);
                OneCardHelper.InsertAll(userInfo, new BaseOneCardService<tRoomUseInBookLstEntity>(tRoomUseInBookLstEntity.TableName), book.tRoomUseInBookLstEntityLst, null);
                sqlList = book.批量更新;
            }
            else
            {
                HotelLogin login = JsonConvert.DeserializeObject<HotelLogin>(buy.OtherData);
                // The prepaid amount is added to the account balance, with null counting as 0,
                // before any stay rows are written.
                OneCardHelper.Execute("update BaseStaffNew set HotelYuer = isnull(HotelYuer, 0) + @Money where Id = @Id", "@Money", login.预存金额, "@Id", login.开房账户.Id);
                DBServiceHelper.tRoomUseInMainService.UpdateEntity(userInfo, login.入住主表);
                OneCardHelper.InsertAll(userInfo, payBillService, login.缴费记录, orderNo);
                OneCardHelper.InsertAll(userInfo, new BaseOneCardService<tRoomLoginPeopleEntity>(tRoomLoginPeopleEntity.TableName), login.入住登记人员, null);
                OneCardHelper.InsertAll(userInfo, new BaseOneCardService<tRoomLoginCardEntity>(tRoomLoginCardEntity.TableName), login.房卡发行, null);
                // Plans and calendar days are only updated; check-in does not create them. Detail
                // rows go through Save instead.
                login.入住计划.ForEach(plan => this.UpdateEntity(userInfo, plan));
                login.清单明细.ForEach(detail => OneCardHelper.Save(userInfo, DBServiceHelper.tRoomUseInDetailService, detail));
                BaseOneCardService<tRoomUseInDateEntity> dateService = new BaseOneCardService<tRoomUseInDateEntity>(tRoomUseInDateEntity.TableName);
                login.房间日历.ForEach(day => dateService.UpdateEntity(userInfo, day));
                sqlList = login.批量更新;
            }
            // Both branches end with the payload's batch statements, after all rows are in place.
            OneCardHelper.ExecuteSqlList(userInfo, sqlList, false);
        }

        /// <summary>
        /// 预订付款后排好入住计划, 预订入住按手机号找得到: 联系人的开房账户 (HotelBillID 为入住主表)、入住主表、
        /// 每间预订的房一条计划 (State 2, 排一间该房型入住期间日历空闲且未排给别的计划的房), 租金清单按房型与日期挂到各间的计划上
        /// </summary>
        private void PlanBooking(BaseUserInfo userInfo, HotelBook book)
        {
            tRoomUseInBookEntity booking = book.tRoomUseInBookEntity;
            // A new staff row is inserted for every booking, even when the same contact has booked
            // before.
            BaseStaffNewEntity staff = new BaseStaffNewEntity();
            staff.Name = booking.UserNM;
            staff.Phone = booking.UserPhone;
            staff.IDNumber = booking.IDNumber;
            staff.IDTypeID = 0;
            staff.HotelYuer = 0;
            staff.Enabled = 1;
            staff.DeletionStateCode = 0;
            string staffId = DBServiceHelper.BaseStaffNewService.Insert(userInfo, staff);
            // The stay main row is inserted with plain SQL. UserNM holds the new staff key and
            // State is 0.
            OneCardHelper.Execute("insert into tRoomUseInMain (UserNM, State, Enabled, LoginDate, Description) values (@Staff, 0, 1, @LoginDate, @Des)", "@Staff", staffId, "@LoginDate", booking.LoginDate, "@Des", booking.Des);
            // The new key is read back as the highest Id in the table.
            string mainId = Convert.ToString(DBServiceHelper.businessDbHelper.ExecuteScalar("select max(Id) from tRoomUseInMain", new Dictionary<string, object>()));
            // Code is set equal to the key, and the staff row is then pointed at the stay through
            // HotelBillID.
            OneCardHelper.Execute("update tRoomUseInMain set Code = @Id where Id = @Id", "@Id", mainId);
            OneCardHelper.Execute("update BaseStaffNew set HotelBillID = @Main where Id = @Id", "@Main", mainId, "@Id", staffId);
            foreach (tRoomUseInBookLstEntity line in book.tRoomUseInBookLstEntityLst)
            {
                // Nights counts the calendar days between the two dates and ignores the time of
                // day. Example: a line from day D to day D+3 gives 3 nights.
                int nights = (Convert.ToDateTime(line.EndUseDate).Date - Convert.ToDateTime(line.BeginUseDate).Date).Days;
                // Candidate rent rows must have the same room type, a date from the first night up
                // to but not including the leaving day, and no plan yet. The ordinal comparison
                // orders dates only when both sides use the same fixed-width date text.
                List<tRoomUseInDetailEntity> rents = book.tRoomUseInDetailEntityLst.FindAll(d => d.RoomTypeID == line.RoomTypeID && string.CompareOrdinal(d.BillDate, line.BeginUseDate) >= 0 && string.CompareOrdinal(d.BillDate, line.EndUseDate) < 0 && string.IsNullOrEmpty(d.PayBillID));
                // One plan is made per booked room. A null BookCount counts as 0, so no plans are
                // made.
                for (int i = 0; i < line.BookCount.GetValueOrDefault(); i++)
                {
                    Dictionary<string, object> parameters = new Dictionary<string, object> { { "@Type", line.RoomTypeID }, { "@Merchant", booking.MerchantID }, { "@Begin", line.BeginUseDate }, { "@End", line.EndUseDate }, { "@Nights", nights } };
                    // A room qualifies when it has a free calendar row (State 0 for this merchant)
                    // for every night and no plan in State 0 or 2 overlapping the half-open range.
                    // Example: a plan that leaves on day D+1 does not block a stay that arrives on
                    // day D+1.
                    DataTable rooms = DBServiceHelper.businessDbHelper.Fill(@"select a.Id, a.SText, a.RoomArea from tRoom a where a.RoomTypeID = @Type and isnull(a.DeletionStateCode, 0) = 0
                        and (select count(*) from tRoomUseInDate d where d.RoomID = a.Id and d.MerchantID = @Merchant and d.UseDate >= @Begin and d.UseDate < @End and isnull(d.State, 0) = 0) = @Nights
                        and not exists (select 1 from tRoomUsePlan p where p.RoomID = a.Id and p.State in (0, 2) and p.BeginLenDate < @End and p.EndLenDate > @Begin)
                        order by a.SText", parameters);
                    // A room that cannot be placed throws and stops the whole payment step at this
                    // line.
                    if (rooms.Rows.Count == 0)
                    {
                        throw new BusinessException("[" + line.BeginUseDate + "]起没有可排的空闲房间");
                    }
                    // Rooms are taken in SText order. Because this plan is inserted before the
                    // next pass, the next query no longer sees this room and picks a different
                    // one.
                    DataRow room = rooms.Rows[0];
                    // Both range pairs, BeginLenDate/EndLenDate and BeginDate/EndDate, start out
                    // as the booked range.
                    OneCardHelper.Execute("insert into tRoomUsePlan (tRoomUseInMain, RoomID, RoomText, RoomArea, RoomTypeID, MerchantID, BeginLenDate, EndLenDate, BeginDate, EndDate, State, Des) values (@Main, @Room, @Text, @Area, @Type, @Merchant, @Begin, @End, @Begin, @End, 2, '')",
                        "@Main", mainId, "@Room", room["Id"], "@Text", room["SText"], "@Area", room["RoomArea"], "@Type", line.RoomTypeID, "@Merchant", booking.MerchantID, "@Begin", line.BeginUseDate, "@End", line.EndUseDate);
                    // The plan key is read back the same way as the stay key: the highest Id,
                    // which then also becomes the plan's Code.
                    string planId = Convert.ToString(DBServiceHelper.businessDbHelper.ExecuteScalar("select max(Id) from tRoomUsePlan", new Dictionary<string, object>()));
                    OneCardHelper.Execute("update tRoomUsePlan set Code = @Id where Id = @Id", "@Id", planId);
                    // 每晚一行租金, 这间房取各晚剩下的第一行
                    for (int night = 0; night < nights; night++)
                    {
                        // Dates are formatted as yyyy-MM-dd, so a rent row matches only when its
                        // BillDate uses that form.
                        string date = Convert.ToDateTime(line.BeginUseDate).AddDays(night).ToString("yyyy-MM-dd");
                        // Setting PayBillID below removes the row from later searches. With two
                        // rooms and two rows per night, the first room takes the first row of each
                        // night and the second room takes the second. Rooms beyond the available
                        // rows get no rent rows.
                        tRoomUseInDetailEntity rent = rents.Find(d => d.BillDate == date && string.IsNullOrEmpty(d.PayBillID));
                        if (rent != null)
                        {
                            rent.PayBillID = planId;
                            rent.TRoomUseInMain = mainId;
                            rent.RoomID = Convert.ToString(room["Id"]);
                            rent.RoomText = Convert.ToString(room["SText"]);
                            rent.RoomArea = Convert.ToString(room["RoomArea"]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 缴押金 (或租赁充值): 新出一张押金票 (种类为绑定的 Kindno, 金额为押金, 单号、单位与门店为收款单的, 售出与兑换时间为收款时间, 游玩日期为收款日), 绑定到票上, 票的押金 (或余额) 加上金额并记流水
        /// </summary>
        private void SaveYaJinBill(BaseUserInfo userInfo, Rent_YaJinBill bill, bool yaJin, tpaidformainEntity paid, string orderNo, DateTime now)
        {
            // The ticket is read before its amount changes. That snapshot supplies the ledger
            // row's balance before the top-up.
            cardEntity main = DBServiceHelper.cardService.GetEntity(userInfo, Convert.ToString(bill.票号.Id));
            if (main == null)
            {
                throw new BusinessException("票号不存在");
            }
            cardEntity card = new cardEntity();
            // The ticket number is the prefix, then the order number, a dash and the main ticket
            // key. Example: a deposit on order 501 for ticket 88 gives YJ501-88.
            card.Cardno = (yaJin ? "YJ" : "CZ") + orderNo + "-" + main.Id;
            card.Kind_no = bill.CardBindEntity.Kindno;
            card.KindName = yaJin ? "租赁押金" : "租赁充值";
            // The received amount and the price both equal the bill amount.
            card.Rec_money = bill.押金金额;
            card.Price = bill.押金金额;
            card.Saletimes = 1;
            card.CardStatus = 0;
            card.Makedate = now;
            card.Usedate = now;
            card.Bodate = now.Date;
            card.SetValue("Orderno", orderNo);
            card.Socialno = paid.Socialno;
            card.SocialNM = paid.SocialNM;
            card.MerchantInfoID = paid.MerchantInfoID;
            card.CreateOn = now;
            card.CreateUserId = userInfo.Id;
            card.DeletionStateCode = 0;
            card.Enabled = 1;
            DBServiceHelper.cardService.Insert(userInfo, card);
            // The binding row points to the new ticket and the new order. A missing Id gets a
            // fresh one from StringUtil.
            bill.CardBindEntity.CardNo = card.Cardno;
            bill.CardBindEntity.SetValue("Orderno", orderNo);
            bill.CardBindEntity.CreateOn = now;
            bill.CardBindEntity.CreateUserId = userInfo.Id;
            bill.CardBindEntity.DeletionStateCode = 0;
            if (string.IsNullOrEmpty(bill.CardBindEntity.Id))
            {
                bill.CardBindEntity.Id = StringUtil.GetNewObjId();
            }
            DBServiceHelper.CardBindService.Insert(userInfo, bill.CardBindEntity);
            // before is the loaded value, with null counting as 0. Example: Yajin 50 and a 100
            // deposit give before 50 and LastMoney 150 in the ledger row.
            decimal before = yaJin ? main.Yajin.GetValueOrDefault() : main.Lastmoney.GetValueOrDefault();
            // The stored value is raised in SQL rather than overwritten with before plus the
            // amount, so the update does not depend on the snapshot.
            OneCardHelper.Execute(yaJin ? "update card set Yajin = isnull(Yajin, 0) + @Money where Id = @Id" : "update card set Lastmoney = isnull(Lastmoney, 0) + @Money where Id = @Id", "@Money", bill.押金金额, "@Id", main.Id);
            ticketmoneyListEntity money = new ticketmoneyListEntity();
            // The ledger row carries the main ticket's own order and number, while OperateID holds
            // the new payment order.
            money.Orderno = main.Orderno;
            money.Cardno = main.Cardno;
            money.Name = yaJin ? "租赁押金" : "租赁余额";
            money.Kind_no = main.Kind_no;
            money.Rectype = 0;
            money.InOut = 1;
            money.SetValue("OperateID", orderNo);
            money.BeforeMoney = before;
            money.Rec_money = bill.押金金额;
            money.Paymoney = bill.押金金额;
            money.Willmoney = bill.押金金额;
            money.LastMoney = before + bill.押金金额;
            money.Passdt = now;
            money.CreateOn = now;
            money.CreateBy = userInfo.RealName;
            money.CreateUserId = userInfo.Id;
            money.MerchantInfoID = userInfo.MerchantID;
            money.DeletionStateCode = 0;
            new BaseOneCardService<ticketmoneyListEntity>(ticketmoneyListEntity.TableName).Insert(userInfo, money);
        }

        /// <summary>
        /// 存租赁主单、明细与租赁物品
        /// </summary>
        private void SaveRent(BaseUserInfo userInfo, RentRecordEntity main, List<RentRecordDetailEntity> details, List<RentRecordListEntity> units)
        {
            // Each part is optional and null skips it. Rows are only updated, never inserted, and
            // affected counts are not checked.
            if (main != null)
            {
                DBServiceHelper.RentRecordService.UpdateEntity(userInfo, main);
            }
            if (details != null)
            {
                BaseOneCardService<RentRecordDetailEntity> detailService = new BaseOneCardService<RentRecordDetailEntity>(RentRecordDetailEntity.TableName);
                foreach (RentRecordDetailEntity detail in details)
                {
                    detailService.UpdateEntity(userInfo, detail);
                }
            }
            if (units != null)
            {
                foreach (RentRecordListEntity unit in units)
                {
                    DBServiceHelper.RentRecordListService.UpdateEntity(userInfo, unit);
                }
            }
        }

        /// <summary>
        /// 记退款: 负数收款, 以及待提交的线上退款请求 (挂到这笔收款上)
        /// </summary>
        private void SaveBackMoney(BaseUserInfo userInfo, List<Rent_BackMoneyPayway> backMoneys, string orderNo)
        {
            // A null refund list writes nothing.
            if (backMoneys == null)
            {
                return;
            }
            foreach (Rent_BackMoneyPayway backMoney in backMoneys)
            {
                string paywayId = null;
                if (backMoney.ticketpaywayEntity != null)
                {
                    // A null orderNo keeps whatever Orderno the payment already carries.
                    if (orderNo != null)
                    {
                        backMoney.ticketpaywayEntity.SetValue("Orderno", orderNo);
                    }
                    // The payment is stamped with the current time before insert. Its new key then
                    // links the online refund request of the same entry.
                    OneCardHelper.StampPayway(backMoney.ticketpaywayEntity, DateTime.Now);
                    paywayId = DBServiceHelper.ticketpaywayService.Insert(userInfo, backMoney.ticketpaywayEntity);
                }
                if (backMoney.tPayInfoEntity != null)
                {
                    if (paywayId != null)
                    {
                        backMoney.tPayInfoEntity.SetValue("Payid", paywayId);
                    }
                    // Key and order links are only set when known, so values the caller put on the
                    // request stay when no payment or order was written.
                    if (orderNo != null)
                    {
                        backMoney.tPayInfoEntity.SetValue("Orderno", orderNo);
                    }
                    // A request without a code gets one made from a GUID as 32 hex characters.
                    if (string.IsNullOrEmpty(backMoney.tPayInfoEntity.Code))
                    {
                        backMoney.tPayInfoEntity.Code = Guid.NewGuid().ToString("N");
                    }
                    OneCardHelper.Save(userInfo, DBServiceHelper.tPayInfoService, backMoney.tPayInfoEntity);
                }
            }
        }
    }

    /// <summary>
    /// 客房清单明细
    /// </summary>
    public partial class tRoomUseInDetailManager
    {
        /// <summary>
        /// 批量添加消费/报损明细, 成功时状态为 OK
        /// </summary>
        public new int BatchAdd(BaseUserInfo userInfo, IEnumerable<tRoomUseInDetailEntity> entities, out string statusCode, out string statusMessage)
        {
            int result = base.BatchAdd(userInfo, entities, out statusCode, out statusMessage);
            // Only OKAdd becomes OK. Other codes, including errors, pass through unchanged.
            statusCode = statusCode == StatusCode.OKAdd.ToString() ? StatusCode.OK.ToString() : statusCode;
            return result;
        }
    }

    /// <summary>
    /// 餐饮单
    /// </summary>
    public partial class CateringMainManager
    {
        /// <summary>
        /// 开台: 插入餐饮单、茶位费明细, 餐桌记为占用, 记开台记录; 成功时状态为 OK
        /// </summary>
        public string Add(BaseUserInfo userInfo, CateringMainEntity main, List<CateringDetailEntity> details, List<CanYinTableEntity> tables, List<CateringTableRcordEntity> tableRecords, ref string statusCode, ref string statusMessage)
        {
            string id = string.Empty;
            string message;
            bool ok = DBServiceHelper.Run(() =>
            {
                // The order is inserted first, and its key becomes the return value.
                id = this.Insert(userInfo, main);
                OneCardHelper.InsertAll(userInfo, DBServiceHelper.CateringDetailService, details, null);
                if (tables != null)
                {
                    foreach (CanYinTableEntity table in tables)
                    {
                        // Every table must update at least one row. A missing table throws and
                        // stops the call before the table records are written.
                        if (DBServiceHelper.CanYinTableService.UpdateEntity(userInfo, table) == 0)
                        {
                            throw new BusinessException("餐桌[" + table.Code + "]不存在");
                        }
                    }
                }
                OneCardHelper.InsertAll(userInfo, DBServiceHelper.CateringTableRcordService, tableRecords, null);
            }, out message);
            statusCode = ok ? StatusCode.OK.ToString() : StatusCode.ERROR.ToString();
            statusMessage = message;
            // Returns the order key captured inside Run.
            return id;
        }

        /// <summary>
        /// 点菜: 执行语句并插入新点的菜; 成功时状态为 OK
        /// </summary>
        public void Update(BaseUserInfo userInfo, List<string> sqlList, List<CateringDetailEntity> details, out string statusCode, out string statusMessage)
        {
            bool ok = DBServiceHelper.Run(() =>
            {
                // The statements run before the newly ordered dishes are inserted.
                OneCardHelper.ExecuteSqlList(userInfo, sqlList, false);
                OneCardHelper.InsertAll(userInfo, DBServiceHelper.CateringDetailService, details, null);
            }, out statusMessage);
            statusCode = ok ? StatusCode.OK.ToString() : StatusCode.ERROR.ToString();
        }

        /// <summary>
        /// 账单操作: 执行语句并更新改过的明细; 成功时状态为 OK
        /// </summary>
        public void Update2(BaseUserInfo userInfo, List<string> sqlList, List<CateringDetailEntity> details, ref string statusCode, ref string statusMessage)
        {
            string message;
            bool ok = DBServiceHelper.Run(() =>
            {
                // The statements run first, then each changed detail is updated. A null detail
                // list only runs the statements.
                OneCardHelper.ExecuteSqlList(userInfo, sqlList, false);
                if (details != null)
                {
                    foreach (CateringDetailEntity detail in details)
                    {
                        DBServiceHelper.CateringDetailService.UpdateEntity(userInfo, detail);
                    }
                }
            }, out message);
            statusCode = ok ? StatusCode.OK.ToString() : StatusCode.ERROR.ToString();
            statusMessage = message;
        }

        /// <summary>
        /// 收款下单后结餐饮账 (JobType 5, 在调用方的事务里): 餐饮单 (堂食餐饮) 置已结账 (State 2) 并记上付款信息,
        /// 本次结账的明细 (实收、优惠) 记上收款单号 (外带新点的插入)
        /// </summary>
        public void CateringOrderPaid(BaseUserInfo userInfo, csOrderBuy buy, int? orderNo, string payMessage)
        {
            // OtherData must hold a 堂食餐饮 payload. Its main order is overwritten with State 2 and
            // the payment message before the update.
            堂食餐饮 data = JsonConvert.DeserializeObject<堂食餐饮>(buy.OtherData);
            data.CateringMainEntity.State = 2;
            data.CateringMainEntity.BrokeMsg = payMessage;
            this.UpdateEntity(userInfo, data.CateringMainEntity);
            foreach (CateringDetailEntity detail in data.CateringDetailEntityLst)
            {
                // Each detail gets the payment order number. Save inserts the newly added lines
                // and updates the existing ones.
                detail.Orderno = orderNo;
                OneCardHelper.Save(userInfo, DBServiceHelper.CateringDetailService, detail);
            }
        }
    }

    /// <summary>
    /// 报损单 (盘点单)
    /// </summary>
    public partial class PosPanDianMainManager
    {
        /// <summary>
        /// 保存报损单: 新单插入, 已有单更新表头并换掉明细; 成功时状态为 OK, 返回单号
        /// </summary>
        public string Add(BaseUserInfo userInfo, PosPanDianMainEntity main, List<PosPanDianDetailEntity> details, out string statusCode, out string statusMessage)
        {
            string id = string.Empty;
            bool ok = DBServiceHelper.Run(() =>
            {
                // Save returns the key of the new or existing sheet, and that key drives the
                // detail delete and inserts.
                id = OneCardHelper.Save(userInfo, this, main);
                // Old details are deleted first, so the sheet ends up with exactly the passed
                // list. For a new sheet this delete finds nothing.
                OneCardHelper.Execute("delete from PosPanDianDetail where MainID = @Id", "@Id", id);
                foreach (PosPanDianDetailEntity detail in details)
                {
                    detail.SetValue("MainID", id);
                    // A cleared Id makes every detail a new row, even a line that was read from
                    // the sheet earlier.
                    detail.Id = null;
                    new BaseOneCardService<PosPanDianDetailEntity>(PosPanDianDetailEntity.TableName).Insert(userInfo, detail);
                }
            }, out statusMessage);
            statusCode = ok ? StatusCode.OK.ToString() : StatusCode.ERROR.ToString();
            return id;
        }

        /// <summary>
        /// 更新报损单表头; 成功时状态为 OK
        /// </summary>
        public new int Update(BaseUserInfo userInfo, PosPanDianMainEntity main, out string statusCode, out string statusMessage)
        {
            return base.Update(userInfo, main, StatusCode.OK, out statusCode, out statusMessage);
        }

        /// <summary>
        /// 审核/反审核: 更新表头与调用方算好的门店库存; 成功时状态为 OK
        /// </summary>
        public int Update(BaseUserInfo userInfo, PosPanDianMainEntity main, List<ticketkindShopStockEntity> stocks, out string statusCode, out string statusMessage)
        {
            int result = 0;
            bool ok = DBServiceHelper.Run(() =>
            {
                // result is the header's update count. Stock rows are updated without checking
                // their counts.
                result = this.UpdateEntity(userInfo, main);
                foreach (ticketkindShopStockEntity stock in stocks)
                {
                    DBServiceHelper.ticketkindShopStockService.UpdateEntity(userInfo, stock);
                }
            }, out statusMessage);
            statusCode = ok ? StatusCode.OK.ToString() : StatusCode.ERROR.ToString();
            return result;
        }
    }

    /// <summary>
    /// 采购入库/调拨单与采购申请单
    /// </summary>
    public partial class PurchaseInStockMainManager
    {
        /// <summary>
        /// 入库/退货/调拨: 插入单据与明细 (没有明细的单据不收), 门店库存主键为空的插入、其余更新 (数量已由调用方算好); 成功时状态为 OK, 返回单号
        /// </summary>
        public string Add(BaseUserInfo userInfo, PurchaseInStockMainEntity main, List<PurchaseInStockEntity> details, List<ticketkindShopStockEntity> stocks, out string statusCode, out string statusMessage)
        {
            string id = string.Empty;
            bool ok = DBServiceHelper.Run(() =>
            {
                // The check runs before any insert, so a document without lines writes nothing.
                if (details == null || details.Count == 0)
                {
                    throw new BusinessException("单据没有商品");
                }
                id = this.Insert(userInfo, main);
                foreach (PurchaseInStockEntity detail in details)
                {
                    // Each detail is tied to the new document key before it is inserted.
                    detail.SetValue("MainID", id);
                    new BaseOneCardService<PurchaseInStockEntity>(PurchaseInStockEntity.TableName).Insert(userInfo, detail);
                }
                if (stocks != null)
                {
                    foreach (ticketkindShopStockEntity stock in stocks)
                    {
                        // Stock rows go through Save, so new rows and existing rows are handled in
                        // the same loop.
                        OneCardHelper.Save(userInfo, DBServiceHelper.ticketkindShopStockService, stock);
                    }
                }
            }, out statusMessage);
            statusCode = ok ? StatusCode.OK.ToString() : StatusCode.ERROR.ToString();
            return id;
        }

        /// <summary>
        /// 新增采购申请单与明细; 成功时状态为 OKAdd, 返回单号
        /// </summary>
        public string Add(BaseUserInfo userInfo, POSInStockSheetEntity sheet, List<POSInStockSheetDetailEntity> details, out string statusCode, out string statusMessage)
        {
            string id = string.Empty;
            bool ok = DBServiceHelper.Run(() =>
            {
                id = DBServiceHelper.POSInStockSheetService.Insert(userInfo, sheet);
                // The sheet key returned by Insert is stamped on every line.
                this.InsertSheetDetails(userInfo, id, details);
            }, out statusMessage);
            statusCode = ok ? StatusCode.OKAdd.ToString() : StatusCode.ERROR.ToString();
            return id;
        }

        /// <summary>
        /// 修改采购申请单并换掉明细; 成功时状态为 OKUpdate
        /// </summary>
        public int Update(BaseUserInfo userInfo, POSInStockSheetEntity sheet, List<POSInStockSheetDetailEntity> details, out string statusCode, out string statusMessage)
        {
            int result = 0;
            bool ok = DBServiceHelper.Run(() =>
            {
                result = DBServiceHelper.POSInStockSheetService.UpdateEntity(userInfo, sheet);
                // Old lines are deleted first, then the passed list is inserted, so the sheet ends
                // up with exactly those lines.
                OneCardHelper.Execute("delete from POSInStockSheetDetail where MainID = @Id", "@Id", sheet.Id);
                this.InsertSheetDetails(userInfo, sheet.Id, details);
            }, out statusMessage);
            statusCode = ok ? StatusCode.OKUpdate.ToString() : StatusCode.ERROR.ToString();
            return result;
        }

        /// <summary>
        /// 插入申请单明细
        /// </summary>
        private void InsertSheetDetails(BaseUserInfo userInfo, string sheetId, List<POSInStockSheetDetailEntity> details)
        {
            BaseOneCardService<POSInStockSheetDetailEntity> detailService = new BaseOneCardService<POSInStockSheetDetailEntity>(POSInStockSheetDetailEntity.TableName);
            foreach (POSInStockSheetDetailEntity detail in details)
            {
                detail.MainID = sheetId;
                // Clearing Id makes every line a new insert.
                detail.Id = null;
                detailService.Insert(userInfo, detail);
            }
        }
    }

    /// <summary>
    /// 场馆区域座位
    /// </summary>
    public partial class tPlaceAreaSeatManager
    {
        /// <summary>
        /// 保存场馆区域与座位: 区域无主键时插入否则更新, 座位盖上区域号后插入或更新, 区域里不在列表中的旧座位标记删除;
        /// 成功时状态为 OK, 返回区域主键
        /// </summary>
        public string Add(BaseUserInfo userInfo, tPlaceAreaEntity area, List<tPlaceAreaSeatEntity> seats, out string statusCode, out string statusMessage)
        {
            string areaId = string.Empty;
            bool ok = DBServiceHelper.Run(() =>
            {
                BaseOneCardService<tPlaceAreaEntity> areaService = new BaseOneCardService<tPlaceAreaEntity>(tPlaceAreaEntity.TableName);
                // The saved area key is used both to stamp the seats and to find old seats for
                // cleanup.
                areaId = OneCardHelper.Save(userInfo, areaService, area);
                List<string> keep = new List<string>();
                foreach (tPlaceAreaSeatEntity seat in seats)
                {
                    seat.SetValue("PlaceAreaID", areaId);
                    // keep collects the key of every seat saved in this call, whether new or
                    // existing.
                    keep.Add(OneCardHelper.Save(userInfo, this, seat));
                }
                // The area's seats are read after saving, so new seats are already in keep and
                // survive. Example: stored seats 1, 2 and 3, with incoming 1 and 3 plus a new seat
                // 9, leave only seat 2 marked deleted.
                foreach (tPlaceAreaSeatEntity old in this.GetListBy("PlaceAreaID", areaId))
                {
                    if (!keep.Contains(old.Id))
                    {
                        this.SetDeletedBy(userInfo, "Id", old.Id);
                    }
                }
            }, out statusMessage);
            statusCode = ok ? StatusCode.OK.ToString() : StatusCode.ERROR.ToString();
            return areaId;
        }
    }

    /// <summary>
    /// 场次座位
    /// </summary>
    public partial class tActivitySessionSeatManager
    {
        /// <summary>
        /// 保存场次区域与座位: 区域插入或更新, 座位 (无主键的新建) 同时写到场次座位表与全部座位表 (主键相同); 成功时状态为 OK, 返回区域主键
        /// </summary>
        public string Add(BaseUserInfo userInfo, tActivitySessionAreaEntity area, List<tActivitySessionSeatEntity> seats, out string statusCode, out string statusMessage)
        {
            string areaId = string.Empty;
            bool ok = DBServiceHelper.Run(() =>
            {
                // 座位以区域编号 (PlaceAreaID) 指向区域, 读时按区域主键找, 新区域的主键取其编号
                if (string.IsNullOrEmpty(area.Id))
                {
                    area.Id = area.Code;
                }
                areaId = OneCardHelper.Save(userInfo, new BaseOneCardService<tActivitySessionAreaEntity>(tActivitySessionAreaEntity.TableName), area);
                // The area is saved before its seats are written.
                this.SaveSeats(userInfo, seats);
            }, out statusMessage);
            statusCode = ok ? StatusCode.OK.ToString() : StatusCode.ERROR.ToString();
            return areaId;
        }

        /// <summary>
        /// 新建场次区域: 插入区域、座位 (两张座位表) 与场次票类数量; 成功时状态为 保存成功
        /// </summary>
        public void Add(BaseUserInfo userInfo, List<tActivitySessionAreaEntity> areas, List<tActivitySessionSeatEntity> seats, List<tActivitySessionTicketInUseEntity> ticketsInUse, out string statusCode, out string statusMessage)
        {
            bool ok = DBServiceHelper.Run(() =>
            {
                BaseOneCardService<tActivitySessionAreaEntity> areaService = new BaseOneCardService<tActivitySessionAreaEntity>(tActivitySessionAreaEntity.TableName);
                foreach (tActivitySessionAreaEntity area in areas)
                {
                    areaService.Insert(userInfo, area);
                }
                // Seats are written after all areas exist.
                this.SaveSeats(userInfo, seats);
                BaseOneCardService<tActivitySessionTicketInUseEntity> inUseService = new BaseOneCardService<tActivitySessionTicketInUseEntity>(tActivitySessionTicketInUseEntity.TableName);
                foreach (tActivitySessionTicketInUseEntity inUse in ticketsInUse)
                {
                    // Ticket-kind counts for the session are saved one at a time after the seats.
                    OneCardHelper.Save(userInfo, inUseService, inUse);
                }
            }, out statusMessage);
            statusCode = ok ? StatusCode.保存成功.ToString() : StatusCode.ERROR.ToString();
        }

        /// <summary>
        /// 在一个事务里执行语句; 成功时状态为 OKDelete
        /// </summary>
        public void BatchSqlList(BaseUserInfo userInfo, List<string> sqlList, out string statusCode, out string statusMessage)
        {
            bool ok = DBServiceHelper.Run(() =>
            {
                OneCardHelper.ExecuteSqlList(userInfo, sqlList, false);
            }, out statusMessage);
            // OKDelete is reported for any successful list of statements, not only for deletes.
            statusCode = ok ? StatusCode.OKDelete.ToString() : StatusCode.ERROR.ToString();
        }

        /// <summary>
        /// 座位写到场次座位表与全部座位表
        /// </summary>
        private void SaveSeats(BaseUserInfo userInfo, List<tActivitySessionSeatEntity> seats)
        {
            // The service uses the session seat entity type with the all-seats table name, so the
            // same object can be written to both tables.
            BaseOneCardService<tActivitySessionSeatEntity> allService = new BaseOneCardService<tActivitySessionSeatEntity>(tActivitySessionSeatAllEntity.TableName);
            foreach (tActivitySessionSeatEntity seat in seats)
            {
                // Each seat is saved to the session table first. The same entity then updates the
                // all-seats row with the same key, and is inserted there when no row was updated.
                string id = OneCardHelper.Save(userInfo, this, seat);
                if (allService.UpdateEntity(userInfo, seat) == 0)
                {
                    allService.Insert(userInfo, seat);
                }
            }
        }
    }

    /// <summary>
    /// 人脸下发记录
    /// </summary>
    public partial class tFaceFingerInfoDownLoadManager
    {
    }
}
