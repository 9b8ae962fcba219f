/*
 * Takes payment through the base charge form, then places the caller's order with the ticket
 * service and records a collection bill. AfterCollect runs once payment is taken. It fills
 * orderBuy with the payment details and sends it as a doOrderBuy request through PosAction. On
 * success SaveBill stores or reloads the tMobileBillMain row. The caller must set orderBuy before
 * collecting. Afterwards, a non-null tMobileBillMainEntity_成功 means success, and
 * csOrderPayQueryRes holds the service's answer. The POS subclass also prints receipts through
 * Frm重打, but only after the base steps succeed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using Newtonsoft.Json;

namespace DotNet.WinForm
{
    /// <summary>
    /// FrmChargeMoneybySevice
    /// 由票务服务收款下单: 收款员选支付方式收款后, 把调用方的订单(orderBuy, JobType/OtherData 指明业务)
    /// 以 doOrderBuy 发到票务服务(POSAction), 成功时记下收款单(tMobileBillMain)并交回
    /// tMobileBillMainEntity_成功 与服务返回的 csOrderPayQueryRes (单号与出的票).
    /// </summary>
    public class FrmChargeMoneybySevice : FrmChargeMoney
    {
        #region 调用方给的

        /// <summary>
        /// 下单内容
        /// </summary>
        public csOrderBuy orderBuy = null;

        /// <summary>
        /// 调用窗体的标题 (读卡器等提示用)
        /// </summary>
        public string ParentText = string.Empty;

        /// <summary>
        /// 顾客显示屏
        /// </summary>
        public Frm双屏显示 Frm双屏显示 = null;

        /// <summary>
        /// 是否需要出票明细 (餐饮不需要)
        /// </summary>
        public bool b需要明细数据 = true;

        /// <summary>
        /// 第二种支付方式 (t_PayWay.ID, 如租赁押金支付), 由它付 第二种支付方式金额
        /// </summary>
        public string 第二种支付方式 = string.Empty;

        /// <summary>
        /// 第二种支付方式的金额
        /// </summary>
        public decimal 第二种支付方式金额 = 0;

        #endregion

        #region 交回调用方的

        /// <summary>
        /// 收款成功的收款单; 为空即未成功
        /// </summary>
        public tMobileBillMainEntity tMobileBillMainEntity_成功 = null;

        /// <summary>
        /// 票务服务返回的单号与出的票
        /// </summary>
        public csOrderPayQueryRes csOrderPayQueryRes = null;

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmChargeMoneybySevice()
        {
            this.Text = "收款下单";
        }

        /// <summary>
        /// 列出支付方式, 顾客显示屏显示应收
        /// </summary>
        public override void FormOnLoad()
        {
            base.FormOnLoad();
            // The second payment way is only listed when its amount is non-zero. For example, way
            // "7" with amount 35.5 adds the line "另由支付方式[7]支付[35.50]".
            if (this.第二种支付方式金额 != 0)
            {
                this.ListBoxAdd("另由支付方式[" + this.第二种支付方式 + "]支付[" + this.第二种支付方式金额.ToString("0.00") + "]", false);
            }
            if (this.Frm双屏显示 != null)
            {
                // The customer display shows the amount due with two decimals, e.g. 120 shows
                // "应收金额: 120.00".
                this.Frm双屏显示.SetMsg("应收金额: " + this.ChargeMoney.ToString("0.00"));
            }
        }

        /// <summary>
        /// 收款之后: 下单并记下收款单
        /// </summary>
        protected override bool AfterCollect()
        {
            // Without an order there is nothing to place, so collection fails and no bill is
            // stored.
            if (this.orderBuy == null)
            {
                this.ListBoxAdd("没有下单内容", true);
                return false;
            }
            // buy is the same object as orderBuy, so every field filled below is also visible to
            // the caller afterwards.
            csOrderBuy buy = this.orderBuy;
            // operateid is generated only when missing. If AfterCollect runs again on this form,
            // the same id is reused, and SaveBill finds the bill already stored under it instead
            // of inserting another.
            if (string.IsNullOrEmpty(buy.operateid))
            {
                buy.operateid = Guid.NewGuid().ToString("N");
            }
            if (string.IsNullOrEmpty(buy.token))
            {
                // The default token joins the user's Id and Code with '#', e.g. Id 12 and Code
                // "A01" give "12#A01".
                buy.token = this.UserInfo.Id + "#" + this.UserInfo.Code;
            }
            // The primary payment way is the first entry in ticketpaywayEntityLst. It is 0 when
            // the list is empty or that entry has no TPayWayid.
            buy.payid = this.ticketpaywayEntityLst.Count > 0 ? this.ticketpaywayEntityLst[0].TPayWayid.GetValueOrDefault() : 0;
            buy.paymoney = this.ChargeMoney;
            // PayCode carries the auth code from tPayInfoEntity, or is empty when there is no pay
            // info.
            buy.PayCode = this.tPayInfoEntity == null ? string.Empty : this.tPayInfoEntity.Auth_code;
            buy.payid2 = ConvertUtil.ToInt(this.第二种支付方式);
            buy.paymoney2 = this.第二种支付方式金额;

            string describe;
            // PosAction returns null on any failure, but an empty string on success without data,
            // so the two cases are checked separately.
            string data = this.PosAction("doOrderBuy", JsonConvert.SerializeObject(buy), out describe);
            if (data == null)
            {
                this.ListBoxAdd("下单失败:" + describe, true);
                return false;
            }
            // A successful call with no data still yields an empty result object, so the bill is
            // stored anyway. Its Orderno then stays null, because the empty order number does not
            // parse.
            csOrderPayQueryRes res = string.IsNullOrEmpty(data) ? null : JsonConvert.DeserializeObject<csOrderPayQueryRes>(data);
            if (res == null)
            {
                res = new csOrderPayQueryRes();
            }
            // Ticket details are cleared before the result is stored in the field, so the caller
            // only ever sees the trimmed list.
            if (!this.b需要明细数据)
            {
                res.TicketList.Clear();
            }
            // The service result is kept even if SaveBill fails below; in that case only
            // tMobileBillMainEntity_成功 stays null.
            this.csOrderPayQueryRes = res;

            tMobileBillMainEntity bill = this.SaveBill(buy, res);
            if (bill == null)
            {
                return false;
            }
            // Set only after the bill is stored; callers read this field to tell success.
            this.tMobileBillMainEntity_成功 = bill;
            if (this.Frm双屏显示 != null)
            {
                // The thank-you message replaces the amount due only on full success.
                this.Frm双屏显示.SetMsg("谢谢惠顾");
            }
            return true;
        }

        /// <summary>
        /// 记下收款单: 票务服务已存下的 (按操作流水号) 直接读出, 否则按下单内容新存
        /// </summary>
        private tMobileBillMainEntity SaveBill(csOrderBuy buy, csOrderPayQueryRes res)
        {
            BaseOneCardService<tMobileBillMainEntity> service = new BaseOneCardService<tMobileBillMainEntity>(tMobileBillMainEntity.TableName);
            // The lookup by OperateID makes the save idempotent. A bill that already has an Id is
            // returned as is, and the job-type follow-up calls below are skipped.
            tMobileBillMainEntity bill = service.GetEntityBy("OperateID", buy.operateid);
            if (bill.Id != null)
            {
                return bill;
            }
            int orderno;
            bill = new tMobileBillMainEntity();
            // Code is a fresh GUID in "N" format: 32 hex digits with no hyphens.
            bill.Code = Guid.NewGuid().ToString("N");
            // The bill name falls back to the calling window's title when the order has no remark.
            bill.Name = string.IsNullOrEmpty(buy.remark) ? this.ParentText : buy.remark;
            bill.OperateID = buy.operateid;
            // The service order number is stored as an int when it parses. For example, "10023"
            // gives 10023, while an empty or non-numeric value gives null.
            bill.Orderno = int.TryParse(res.orderno, out orderno) ? orderno : (int?)null;
            bill.JobType = buy.JobType;
            // BillType takes the order's RoomOperType.
            bill.BillType = buy.RoomOperType;
            bill.Buyer = buy.Buyer;
            bill.BuyerPhone = buy.BuyerPhone;
            bill.SocialNO = buy.SocialNO;
            bill.Paidtype = buy.paidtype;
            bill.Payid = buy.payid;
            bill.Paymoney = buy.paymoney;
            bill.Payid2 = buy.payid2;
            bill.Paymoney2 = buy.paymoney2;
            bill.PayCode = buy.PayCode;
            bill.OtherData = buy.OtherData;
            bill.TableID = buy.TableID;
            bill.Totalnum = buy.totalnum;
            // TicketCount and Description come from the base form's sale state
            // (SaleTicketTypeCount, PayDetail), not from the order.
            bill.TicketCount = this.SaleTicketTypeCount;
            bill.Terminal = this.UserInfo.EquipCode;
            bill.MerchantID = this.UserInfo.MerchantID;
            bill.Description = this.PayDetail;
            bill.Enabled = 1;
            string message;
            // The insert and the job-type follow-up run inside one delegate passed to
            // DBServiceHelper.Run. When Run reports failure, its message is shown and SaveBill
            // returns null.
            if (!DBServiceHelper.Run(() =>
            {
                service.Insert(this.UserInfo, bill);
                // 租赁 (JobType 4): 收款单与 OtherData 里的业务一并存下
                if (buy.JobType == 4)
                {
                    // Rental settlement also receives the payment way list and pay info collected
                    // by the base form.
                    DBServiceHelper.tRoomUsePlanService.RentOrderPaid(this.UserInfo, buy, this.ticketpaywayEntityLst, this.tPayInfoEntity);
                }
                // 酒店 (JobType 3) 与餐饮结账 (JobType 5): OtherData 里的预订/入住、餐饮单随收款单存下
                if (buy.JobType == 3)
                {
                    // The order number is passed as text. A null Orderno becomes an empty string
                    // through Convert.ToString.
                    DBServiceHelper.tRoomUsePlanService.HotelOrderPaid(this.UserInfo, buy, Convert.ToString(bill.Orderno));
                }
                if (buy.JobType == 5)
                {
                    DBServiceHelper.CateringMainService.CateringOrderPaid(this.UserInfo, buy, bill.Orderno, this.PayDetail);
                }
            }, out message))
            {
                this.ListBoxAdd("收款单保存失败:" + message, true);
                return null;
            }
            return bill;
        }

        /// <summary>
        /// 调票务服务 POSAction: 成功(1000)时返回解出的数据 (可为空串), 失败时返回 null 并给出描述
        /// </summary>
        protected string PosAction(string targetname, string json, out string describe)
        {
            PosReqHeader request = new PosReqHeader();
            request.head = new reqHeader();
            request.head.partnerid = "-1";
            request.head.key = "PARTNER_KEY";
            // A new nonce per call makes each request's sign different.
            request.head.noncestr = Guid.NewGuid().ToString("N");
            request.head.targetname = targetname;
            request.head.deviceno = this.UserInfo.EquipCode;
            // The sign is the MD5 of partnerid and key concatenated, then the nonce, with '#'
            // after the key and after the nonce.
            request.head.sign = SecretUtil.md5(request.head.partnerid + request.head.key + "#" + request.head.noncestr + "#");
            // The JSON payload travels Base64-encoded in data; the reply's data is decoded the
            // same way at the end.
            request.data = SecretUtil.EncodeBase64(json);

            // By default the form uses ServerIP with CZCOM as the port. Devices whose net type is
            // 1 use ServerIP2 and HttpPort2 instead.
            string serverip = this.GetSystemInfo().ServerIP;
            int port = ConvertUtil.ToInt(this.GetSystemInfo().CZCOM);
            if (this.Equip_GetEquipNettype() == 1)
            {
                serverip = this.GetSystemInfo().ServerIP2;
                port = ConvertUtil.ToInt(this.GetSystemInfo().HttpPort2);
            }
            // A missing host or a port of 0 fails the call before any request is sent.
            if (string.IsNullOrEmpty(serverip) || port == 0)
            {
                describe = "未配置服务端IP";
                return null;
            }
            // The request goes over plain HTTP to the /api/Ticket/POSAction path on the chosen
            // host and port.
            string result = HttpService.PostJson(JsonConvert.SerializeObject(request), "http://" + serverip + ":" + port + "/api/Ticket/POSAction");
            if (string.IsNullOrEmpty(result))
            {
                describe = "服务器返回为空";
                return null;
            }
            // An empty reply, or one without a head, is reported the same way as an empty
            // response.
            PosActionRsp rsp = JsonConvert.DeserializeObject<PosActionRsp>(result);
            if (rsp == null || rsp.head == null)
            {
                describe = "服务器返回为空";
                return null;
            }
            // describe always reads "text(code)" and is logged for every reply, failures included.
            // For example, code 1000 ends in "(1000)".
            describe = rsp.head.describe + "(" + rsp.head.code + ")";
            this.ListBoxAdd(targetname + "返回:" + describe, false);
            // Only code 1000 counts as success; any other code returns null with describe set.
            if (rsp.head.code != 1000)
            {
                return null;
            }
            // Success without data gives an empty string rather than null, so callers can tell it
            // from failure.
            return string.IsNullOrEmpty(rsp.data) ? string.Empty : SecretUtil.DecodeBase64(rsp.data);
        }
    }

    /// <summary>
    /// FrmChargeMoneybySevicePos
    /// 餐饮收银的收款下单: 同 FrmChargeMoneybySevice, 成功时置 b支付成功 并把小票/厨打单(PrintMsgLst)交云打印
    /// </summary>
    public class FrmChargeMoneybySevicePos : FrmChargeMoneybySevice
    {
        /// <summary>
        /// 小票与厨打单
        /// </summary>
        public List<PrintMsg> PrintMsgLst = new List<PrintMsg>();

        /// <summary>
        /// 餐饮顾客显示屏
        /// </summary>
        public Frm餐饮双屏显示 Frm餐饮双屏显示
        {
            // The getter returns null when the display set through the base field is not a
            // Frm餐饮双屏显示.
            get
            {
                return this.Frm双屏显示 as Frm餐饮双屏显示;
            }
            set
            {
                // The value is stored in the base field, so the base class also updates this
                // display.
                this.Frm双屏显示 = value;
            }
        }

        /// <summary>
        /// 是否收款成功
        /// </summary>
        public bool b支付成功 = false;

        /// <summary>
        /// 下单成功后打印: 同餐桌下单, 由 Frm重打 存下打印记录、下发并跟踪 (没有云打印机的在本机打印)
        /// </summary>
        protected override bool AfterCollect()
        {
            // If ordering or bill saving fails, b支付成功 stays false and nothing is printed.
            if (!base.AfterCollect())
            {
                return false;
            }
            this.b支付成功 = true;
            // Printing is skipped when there are no messages; the order still counts as paid.
            if (this.PrintMsgLst != null && this.PrintMsgLst.Count > 0)
            {
                // using disposes the print form once its modal dialog closes.
                using (Frm重打 frm打印 = new Frm重打())
                {
                    foreach (PrintMsg item in this.PrintMsgLst)
                    {
                        // Each print message becomes one cloud print record in state 0, with the
                        // full message kept as JSON in Printmsg.
                        CloudPrintRecordEntity record = new CloudPrintRecordEntity();
                        record.Unibz = item.请求标识;
                        record.PrintType = item.打印类型;
                        record.Mendian = item.所属门店;
                        record.Mendian2 = item.厨打门店;
                        record.Equipcode = item.MachineCode;
                        record.Printmsg = JsonConvert.SerializeObject(item);
                        record.Printmsg2 = string.Empty;
                        record.Printstate = 0;
                        // 小票上的下单号码取自打印记录的 Enabled
                        record.Enabled = this.tMobileBillMainEntity_成功.Id;
                        record.Printid = string.Empty;
                        record.Description = string.Empty;
                        frm打印.CloudPrintRecordEntityLst.Add(record);
                    }
                    frm打印.PrintMsgLst = this.PrintMsgLst;
                    // ShowDialog blocks until the print form closes. The method returns true
                    // whatever the print outcome.
                    frm打印.ShowDialog();
                }
            }
            return true;
        }
    }
}
