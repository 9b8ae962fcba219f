/*
 * Checks out a walk-in sale from the ticket summary grid for the unit chosen in cbsocial: it
 * validates pre-printed numbers and real-name ID rows, reserves session stock, takes payment
 * through FrmChargeMoney, then builds every sale record in memory and saves them all in one
 * DBServiceHelper.Run call. Grid售票汇总 drives the whole pass, Grid证件 supplies visitor IDs per ticket
 * kind and session, and Grid预制票号, when not empty, replaces generated card numbers with stocked
 * ones. HandleRecMoney, guarded by Mutext, stops overlapping runs. The finally block ties it
 * together: it clears the guard, releases reserved stock unless the save succeeded, and resets the
 * form after success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Business;
using DotNet.Utilities;
using DotNet.Model;
using System.Linq;
using DotNet.WinForm.Properties;
using AForge.Video.DirectShow;
using Newtonsoft.Json;
using System.Speech.Synthesis;

namespace DotNet.WinForm
{
    public partial class FrmSaleTicket_YuZhi : BaseForm
    {
        /// <summary>
        /// Click handler for cash checkout. It works in three phases. First it validates and fixes
        /// the grids, which may open dialogs. Then it reserves stock and takes payment. Finally it
        /// builds and saves the records and prints tickets. Any early return or exception after the
        /// reservation leaves isSuccess false, so the finally block hands the reserved stock back.
        /// </summary>
        private void BtnCashRec_Click(object sender, EventArgs e)
        {
            // A unit must be selected because its Value and Tag are copied into the payment, card
            // and visitor records. This check runs before the guard flag is taken, so returning
            // here leaves that flag alone.
            if(cbsocial.SelectedItem==null)
            {
                ListBoxAdd("请选择购票单位", true);
                return;
            }
            ComboboxItem social = (ComboboxItem)this.cbsocial.SelectedItem;

            // The lock turns the check-and-set of HandleRecMoney into one atomic step, so a second
            // click during a running checkout returns at once. This return comes before the try,
            // so the finally block does not clear a flag that belongs to the run still in
            // progress.
            lock (Mutext)
            {
                if (HandleRecMoney)
                {
                    return;
                }
                HandleRecMoney = true;
            }
            // Both values are read in the finally block. Stock is released only when usestockcode
            // holds a real reservation code (not "ERROR") and isSuccess is still false.
            bool isSuccess = false;
            String usestockcode = "ERROR";
            try
            {
                // If the card-read timer is running, buttonExtend5_Click is invoked and the timer
                // is checked again. Checkout proceeds only once reading has stopped.
                if (t_ReadCard.Enabled == true)
                {
                    buttonExtend5_Click(null, null);
                    if (t_ReadCard.Enabled == true)
                    {
                        ListBoxAdd("读卡中，请停止读卡", true);
                        return;
                    }
                }
                // With pre-printed numbers present, each summary row must match them exactly. For
                // example, a row of kind 7 with quantity 3 needs exactly three Grid预制票号 rows whose
                // Col票类ID2 is 7. Otherwise the sale is refused before anything is reserved.
                if (this.Grid预制票号.Rows.Count > 0)
                {
                    for (int i = 0; i < this.Grid售票汇总.Rows.Count; i++)
                    {
                        int num7 = 0;
                        num7 = Convert.ToInt32(this.Grid售票汇总.Rows[i].Cells[this.Col购买数量.Name].Value.ToString());
                        string str17 = this.Grid售票汇总.Rows[i].Cells[this.Col票类ID.Name].Value.ToString();
                        // A row flagged "1" in Col一票多人 prints all its people on one ticket, so it
                        // needs only one pre-printed number whatever its quantity.
                        if (this.Grid售票汇总.Rows[i].Cells[this.Col一票多人.Name].Value.ToString() == "1")
                        {
                            num7 = 1;
                        }
                        int num2 = 0;
                        for (int j = 0; j < this.Grid预制票号.Rows.Count; j++)
                        {
                            if (this.Grid预制票号.Rows[j].Cells[this.Col票类ID2.Name].Value.ToString() == str17)
                            {
                                num2++;
                            }
                        }
                        if (num2 != num7)
                        {
                            this.ListBoxAdd_Value = "票类[" + this.Grid售票汇总.Rows[i].Cells[this.Col票类.Name].Value.ToString() + "]的购票数量与录入票号数量不相等，出票失败";
                            return;
                        }
                    }
                }
                // DoEvents lets the wait cursor repaint before the service calls below block the
                // UI thread.
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                // ll collects one ActivityCount per session id, summing quantities across summary
                // rows. It is later passed to TimeLimUseStock so that stock is reserved per
                // session, not per row.
                var ll = new List<ActivityCount>();
                for (int i = 0; i < this.Grid售票汇总.Rows.Count; i++)// 售票数量
                {
                    ActivityCount aa = null;

                    int num3 = Convert.ToInt32(this.Grid售票汇总.Rows[i].Cells[this.Col购买数量.Name].Value.ToString());
                    int num6 = Convert.ToInt32(this.Grid售票汇总.Rows[i].Cells[this.Col需录证件数.Name].Value.ToString());
                    int num5 = Convert.ToInt32(this.Grid售票汇总.Rows[i].Cells[this.Col实名购票2.Name].Value.ToString());
                    string timelimid = string.Empty;
                    // Cell 0 of the summary row holds the ticket kind id. It is used both to load
                    // the kind entity and to match ID rows in Grid证件 by their cell 0.
                    string TicketId = this.Grid售票汇总.Rows[i].Cells[0].Value.ToString();
                    ticketkindEntity ticketkind = ((IticketkindServiceAuto)DBServiceHelper.ticketkindService).GetEntity(UserInfo, TicketId);
                    timelimid = this.Grid售票汇总.Rows[i].Cells[Col场次id.Name].Value.ToString();
                    int num8 = 0;
                    if (num3 > 0)
                    {
                        // Rows without a session id add nothing to ll. If no row has one, ll stays
                        // empty, no stock is reserved, and usestockcode stays "ERROR".
                        if (!string.IsNullOrEmpty(timelimid))
                        {
                            // Rows sharing a session are merged. Rows for session X with
                            // quantities 2 and 4 give one entry with salecount 6.
                            aa = ll.FirstOrDefault(d => d.ActivityId == timelimid);
                            if (aa == null)
                            {
                                aa = new ActivityCount();
                                aa.ActivityId = timelimid;
                                aa.salecount = num3;
                                ll.Add(aa);
                            }
                            else
                            {
                                aa.salecount = aa.salecount + num3;
                            }
                        }
                        // This prompt is offered only when all of these hold: the quantity exceeds
                        // a nonzero OnetTicketInAllLimit, the kind has BindHandMsg 1, the row is
                        // not yet multi-person, pre-printed numbers exist, and the row is not
                        // real-name. On OK the row is switched to multi-person and checkout stops,
                        // so the operator must start it again under the new setting. Cancel
                        // carries on unchanged.
                        if (num3 > SystemInfoEntity.OnetTicketInAllLimit
                            && SystemInfoEntity.OnetTicketInAllLimit != 0
                            && ticketkind.BindHandMsg == 1
                            && this.Grid售票汇总.Rows[i].Cells[this.Col一票多人.Name].Value.ToString() == "0" && this.Grid预制票号.Rows.Count > 0
                            && num5 != 1)
                        {
                            if (FrmShowMessage.Show("票类[" + this.Grid售票汇总.Rows[i].Cells[this.Col票类.Name].Value.ToString() + "]是否启用【一票多人】打印？", ShowMessageButton.OKCancel) == DialogResult.OK)
                            {
                                this.Grid售票汇总.Rows[i].Cells[this.Col一票多人.Name].Value = "1";
                                this.ListBoxAdd_Value = "票类[" + this.Grid售票汇总.Rows[i].Cells[this.Col票类.Name].Value.ToString() + "]的购票数量与录入票号数量不相等，出票失败";
                                return;
                            }
                        }

                        // Counts the ID rows already entered for this kind and session. Column
                        // index 0 is compared with the kind id and column index 10 with the
                        // session id, the same keys used by the dialog and allocation code below.
                        for (int j = 0; j < this.Grid证件.Rows.Count; j++)
                        {
                            if ((this.Grid证件.Rows[j].Cells[0].Value.ToString() == TicketId) && (this.Grid证件.Rows[j].Cells[10].Value.ToString() == timelimid))
                            {
                                num8++;
                            }
                        }
                        // For real-name rows (Col实名购票2 equal to 1), more IDs than Col需录证件数 is an
                        // error the operator must fix by hand. Fewer IDs opens the selection
                        // dialog below.
                        if ((num5 == 1) && (num8 > num6))
                        {
                            ListBoxAdd("票类[" + this.Grid售票汇总.Rows[i].Cells[this.Col票类.Name].Value.ToString() + "]已录证件数大于需证件数,请到录入证件列表里删除多余证件", true);
                            return;
                        }
                        if ((num5 == 1) && (num8 < num6))
                        {
                            FrmCardTypeSaleSelect select = null;
                            try
                            {
                                select = new FrmCardTypeSaleSelect();
                                select.CurForm = base.Text;
                                select.ticketkindEntity = ticketkind;
                                select.购票数量 = num3;
                                select.TimeLim = this.Grid售票汇总.Rows[i].Cells[this.Col时段场次.Name].Value.ToString();
                                select.TimeLimId = this.Grid售票汇总.Rows[i].Cells[this.Col场次id.Name].Value.ToString();
                                select.Pricearea = "";
                                select.Priceareaid = "";
                                select.IsSeat = "无座";
                                // The dialog is preloaded with the ID rows already entered for
                                // this kind and session, so the operator adds to them rather than
                                // starting over.
                                for (int j = 0; j < this.Grid证件.Rows.Count; j++)
                                {
                                    DataGridViewRow row = this.Grid证件.Rows[j];
                                    if ((row.Cells[0].Value.ToString() == TicketId) && (row.Cells[10].Value.ToString() == timelimid))
                                    {
                                        IdnoInfo item = new IdnoInfo();
                                        item.kindno = Convert.ToInt32(row.Cells[this.colzj票类ID.Name].Value.ToString());
                                        item.zjid = Convert.ToInt32(row.Cells[Col折扣方案ID.Name].Value.ToString());
                                        item.staffid = Convert.ToInt32(row.Cells[this.Col人员ID.Name].Value.ToString());
                                        item.flag = Convert.ToInt32(row.Cells[this.Col已标注.Name].Value.ToString());
                                        item.TimeLim = row.Cells[Col证件时段场次.Name].Value.ToString();
                                        item.idname = row.Cells[this.Col证件姓名.Name].Value.ToString();
                                        item.idno = row.Cells[this.Col证件号码.Name].Value.ToString();
                                        item.kindname = row.Cells[this.col证件票类.Name].Value.ToString();
                                        item.zjguize = row.Cells[this.Col证件规则.Name].Value.ToString();
                                        item.zjtype = row.Cells[this.Col证件类型.Name].Value.ToString();
                                        item.TimeLimID = row.Cells[Col证件时段场次id.Name].Value.ToString();
                                        item.Pricearea = "";
                                        item.Priceareaid = "";
                                        item.IsSeat = "无座";
                                        select.idlist.Add(item);
                                    }
                                }
                                select.TicketPrice = ConvertUtil.ToDecimal(Grid售票汇总.Rows[i].Cells[this.Col价格.Name].Value.ToString());
                                // On OK, the dialog's GridSFZ becomes the new ID list for this
                                // kind and session: the old matching rows are removed and the
                                // dialog's rows are appended.
                                if (select.ShowDialog() == DialogResult.OK)
                                {
                                    // The loop runs backwards because removing a row shifts later
                                    // indices down. A forward loop would skip the row right after
                                    // each removed one.
                                    for (int k = this.Grid证件.Rows.Count - 1; k >= 0; k--)
                                    {
                                        DataGridViewRow row2 = this.Grid证件.Rows[k];
                                        if ((row2.Cells[0].Value.ToString() == TicketId) && (row2.Cells[10].Value.ToString() == timelimid))
                                        {
                                            this.Grid证件.Rows.Remove(row2);
                                        }
                                    }
                                    for (int m = 0; m < select.GridSFZ.Rows.Count; m++)
                                    {
                                        DataGridViewRow row3 = select.GridSFZ.Rows[m];
                                        DataGridViewRow row4 = new DataGridViewRow();
                                        // Each new row gets a clone of every column's cell
                                        // template, so it has the same cell count and types as
                                        // Grid证件. Without this, the indexed assignments below
                                        // would fail.
                                        foreach (DataGridViewColumn column in Grid证件.Columns)
                                        {
                                            row4.Cells.Add((DataGridViewCell)column.CellTemplate.Clone());
                                        }
                                        // GridSFZ columns do not line up one to one with Grid证件.
                                        // Source 10 goes to target 5, 7 to 6, 8 to 7, 11 to 9 and
                                        // 12 to 10, while target cell 8 is never assigned.
                                        row4.Cells[0].Value = row3.Cells[0].Value.ToString();
                                        row4.Cells[1].Value = row3.Cells[1].Value.ToString();
                                        row4.Cells[2].Value = row3.Cells[2].Value.ToString();
                                        row4.Cells[3].Value = row3.Cells[3].Value.ToString();
                                        row4.Cells[4].Value = row3.Cells[4].Value.ToString();
                                        row4.Cells[5].Value = row3.Cells[10].Value.ToString();
                                        row4.Cells[6].Value = row3.Cells[7].Value.ToString();
                                        row4.Cells[7].Value = row3.Cells[8].Value.ToString();
                                        row4.Cells[9].Value = row3.Cells[11].Value.ToString();
                                        row4.Cells[10].Value = row3.Cells[12].Value.ToString();
                                        // Cell 11 starts at "0" for each copied row.
                                        row4.Cells[11].Value = "0";
                                        this.Grid证件.Rows.Add(row4);
                                    }
                                    this.buildticketnum(TicketId, timelimid);
                                }
                                else if (!select.b跳过 || (ticketkind.BindIDNumber != -1))
                                {
                                    ListBoxAdd("实名购票，需证件数必须等于录入证件数,请先录入证件，收款失败", true);
                                    return;
                                }
                            }
                            catch (Exception ex)
                            {
                                ListBoxAdd(ex.Message, true);
                                return;
                            }
                            finally
                            {
                                // The dialog is disposed on every path. DoEvents then lets the
                                // main form repaint after the modal window closes.
                                if (select != null)
                                {
                                    select.Dispose();
                                }
                                Application.DoEvents();
                            }
                        }
                    }
                }
                // CountAllTicket is called before EdtSaleCount is read, so the zero-quantity check
                // below uses the count it leaves.
                CountAllTicket();
                if (Convert.ToInt32(this.EdtSaleCount.Text) <= 0)
                {
                    ListBoxAdd("请输入购票数量", true);
                    return; //如果销售数量为0
                }

                #region 分账处理

                tPayInfoEntity payinfo = null;
                List<ticketpaywayEntity> ticketpaywayEntityLst = new List<ticketpaywayEntity>();
                string payDetail = "";
                FrmChargeMoney frm = null;

                // A blank amount due is treated as 0, so ChargeMoney and paid.Totalmoney get 0
                // rather than a conversion of an empty string.
                if (EdtNeedPay.Text.Trim() == "")
                {
                    EdtNeedPay.Text = "0";
                }

                usestockcode = "ERROR";
                try
                {
                    // Stock is reserved before payment so the seats cannot be sold elsewhere while
                    // the customer pays. Every exit path below that does not finish the sale gives
                    // the reservation back.
                    if (ll.Count > 0)
                    {
                        //先扣减库存
                        usestockcode = TimeLimUseStock(ll);
                        // TimeLimUseStock signals failure with the "ERROR" sentinel instead of
                        // throwing. On success it returns the reservation code that is later
                        // written into each seat record's StockCode.
                        if (usestockcode == "ERROR")
                        {
                            ListBoxAdd("获取时段场次库存失败,库存数量不足,请选择新的时段场次购票", true);
                            return;
                        }
                    }

                    frm = new FrmChargeMoney();

                    // The filter string and the amount are handed to the charge dialog, which is
                    // expected to fill tPayInfoEntity, ticketpaywayEntityLst and PayDetail when it
                    // closes with OK.
                    frm.sWhere = " and DYSK=1 ";

                    frm.ChargeMoney = ConvertUtil.ToDecimal(EdtNeedPay.Text);
                    frm.SaleTicketTypeCount = Grid售票汇总.Rows.Count;
                    ListBoxAdd("开始收款", true);
                    frm.ShowDialog();
                    // Anything other than OK from the charge dialog counts as a cancelled payment,
                    // so the reserved session stock is released before returning.
                    if (frm.DialogResult != DialogResult.OK)
                    {
                        if (ll.Count > 0)
                        {
                            String usestockcodecancel = TimeLimUseStockCancel(usestockcode);
                            if (usestockcodecancel == "ERROR")
                            {
                                ListBoxAdd("释放时段场次库存失败", true);
                            }
                        }
                        return;
                    }
                    payinfo = frm.tPayInfoEntity;
                    ticketpaywayEntityLst = frm.ticketpaywayEntityLst;
                    // An OK result with no payment method recorded is also refused, with the same
                    // stock release.
                    if (ticketpaywayEntityLst.Count == 0)
                    {
                        ListBoxAdd("未记录到支付方式，请先支付", true);
                        if (ll.Count > 0)
                        {
                            String usestockcodecancel = TimeLimUseStockCancel(usestockcode);
                            if (usestockcodecancel == "ERROR")
                            {
                                ListBoxAdd("释放时段场次库存失败", true);
                            }
                        }
                        return;
                    }
                    // Each payment line is settled at the amount received and stamped with the
                    // selected unit. Paidtype and BillType are 0 to match the paid header built
                    // below.
                    for (int i = 0; i < ticketpaywayEntityLst.Count; i++)
                    {
                        ticketpaywayEntityLst[i].JieSuanMoney = ticketpaywayEntityLst[i].Rec_money;

                        ticketpaywayEntityLst[i].Socialno = social.Value.ToString();
                        ticketpaywayEntityLst[i].SocialNM = social.Tag.ToString();

                        ticketpaywayEntityLst[i].Paidtype = 0;
                        ticketpaywayEntityLst[i].BillType = 0;
                    }
                    payDetail = frm.PayDetail;
                }
                catch (Exception ex)
                {
                    ListBoxAdd("支付异常:" + ex.Message, true);
                    if (ll.Count > 0)
                    {
                        String usestockcodecancel = TimeLimUseStockCancel(usestockcode);
                        if (usestockcodecancel == "ERROR")
                        {
                            ListBoxAdd("释放时段场次库存失败", true);
                        }
                    }
                    return;
                }
                finally
                {
                    // The charge form is disposed whether payment succeeded or not. Its results
                    // were copied into locals first.
                    if (frm != null)
                    {
                        frm.Dispose();
                    }
                }
                #endregion 分账处理
                // All timestamps and the ticket validity window are based on this server time, so
                // they do not depend on the sales PC's clock.
                DateTime now = QueryServer.GetServerDateTime2(UserInfo);
                tpaidformainEntity paid = new tpaidformainEntity();
                // A fresh GUID gives the payment header a unique code.
                paid.Code = Guid.NewGuid().ToString();
                paid.Name = "打印散客售票";
                paid.Userid = UserInfo.Id;
                paid.Dt = now;
                // Totalmoney and Totalmoney2 both take the amount due shown on the form. Add and
                // give totals are 0 for this kind of sale.
                paid.Totalmoney = ConvertUtil.ToDecimal(EdtNeedPay.Text);
                paid.Totalmoney2 = paid.Totalmoney;
                paid.Addtotalmoney = 0;
                paid.Givetotalmoney = 0;
                paid.SalePCIP = MachineMsg.GetAddressIP();
                paid.DeletionStateCode = 0;
                paid.Enabled = 1;
                paid.TerminalNum = Terminal;
                paid.CreateOn = now;
                paid.CreateBy = UserInfo.RealName;
                paid.CreateUserId = UserInfo.Id;
                paid.Windowsno = "0";
                paid.Bookno = "";
                paid.Paidtype = 0;
                paid.Phone = "";
                paid.Socialno = social.Value.ToString();
                paid.SocialNM = social.Tag.ToString();
                paid.People = edtpeople.Text;
                paid.Phone = edtphone.Text;
                paid.MerchantInfoID = UserInfo.MerchantID;
                paid.SaleCount = ConvertUtil.ToInt(EdtSaleCount.Text);
                paid.TicketCount = ConvertUtil.ToInt(EdtTicketCount.Text);
                paid.PayDetail = payDetail;
                paid.SaleNO = "";
                paid.BillType = 0;
                // Out_trade_no stays empty when the charge dialog returned no pay info object.
                paid.Out_trade_no = payinfo == null ? "" : payinfo.Out_trade_no;

                // Makes sure the walk-in unit identified by BaseSystemInfo.SK exists. If the
                // lookup finds nothing, it is created with fixed defaults (Ihour 24, MaxAccount
                // 0).
                socialiniEntity socialini = ((IsocialiniServiceAuto)DBServiceHelper.socialiniService).GetEntityByCode(BaseSystemInfo.UserInfo, BaseSystemInfo.SK);
                if (socialini == null || string.IsNullOrEmpty(socialini.Id.ToString()))
                {
                    socialini = new socialiniEntity();
                    socialini.Code = BaseSystemInfo.SK;
                    socialini.Name = BaseSystemInfo.SKName;
                    socialini.Res_totalMoney = 0;
                    socialini.Super_no = BaseSystemInfo.partnerCode + BaseSystemInfo.SK;
                    socialini.Ihour = 24;
                    socialini.MaxAccount = 0;
                    socialini.Enabled = 1;
                    socialini.UpLoaded = 0;
                    string statusCode = string.Empty;
                    string statusMessage = string.Empty;
                    string socialId = ((IsocialiniServiceAuto)DBServiceHelper.socialiniService).Add(UserInfo, socialini, out statusCode, out statusMessage);
                    // On a successful add, an upload task of type "social" keyed by the new id is
                    // queued.
                    if (statusCode == StatusCode.OK.ToString())
                    {
                        ListBoxAdd(" 添加单位[散客]成功", true);
                        ItemsUploadTaskEntity uploadTask = new ItemsUploadTaskEntity();
                        uploadTask.Items = "social";
                        uploadTask.ItemsKey = socialId;
                        uploadTask.ItemsValue = socialini.Name;
                        uploadTask.DeletionStateCode = 0;
                        uploadTask.Enabled = 1;
                        ((IItemsUploadTaskServiceAuto)DBServiceHelper.ItemsUploadTaskService).Add(BaseSystemInfo.UserInfo, uploadTask, out statusCode, out statusMessage);
                    }
                    else
                    {
                        // A failed add is only logged. The sale itself continues.
                        ListBoxAdd(" 添加单位[散客]失败", true);
                    }
                }
                string equipCode = Equip_GetEquipCode();

                // All records are gathered in these lists and written together by SaveNew2, so
                // nothing reaches the database until payment and every per-card record are ready.
                List<cardEntity> addcardmodel = new List<cardEntity>();
                List<tActivitySessionSeatEntity> addseatmodel = new List<tActivitySessionSeatEntity>();
                List<tCardFTInPosItemEntity> addftinposite = new List<tCardFTInPosItemEntity>();
                List<tcardsaledEntity> addcsmodel = new List<tcardsaledEntity>();
                List<ticketmoneyListEntity> addtcmodel = new List<ticketmoneyListEntity>();
                List<tCardResCountEntity> addccmodel = new List<tCardResCountEntity>();
                List<tCardNoAndPeopleEntity> addnatmodel = new List<tCardNoAndPeopleEntity>();

                List<CardStockEntity> cardstockupdatelst = new List<CardStockEntity>();
                List<string> Updatesalecardnos = new List<string>();

                #region 将标志为True的改为False
                // Every ID row is unmarked first. The allocation loops below mark each row "1" as
                // it is attached to a card, so a row is never given to two cards.
                for (int i = 0; i < this.Grid证件.Rows.Count; i++)
                {
                    this.Grid证件.Rows[i].Cells[Col已标注.Name].Value = "0";
                }
                #endregion
                // Pre-printed numbers are loaded as stock entities. They are both saved back with
                // the sale and listed in Updatesalecardnos, whose earlier sale records are marked
                // deleted before the new save.
                if (Grid预制票号.Rows.Count > 0)
                {
                    for (int i = 0; i < this.Grid预制票号.Rows.Count; i++)
                    {
                        CardStockEntity ce = ((ICardStockServiceAuto)DBServiceHelper.CardStockService).GetEntity(UserInfo, Grid预制票号.Rows[i].Cells[Col票号ID.Name].Value.ToString());
                        cardstockupdatelst.Add(ce);
                        Updatesalecardnos.Add(ce.Cardno);
                    }
                }
                List<PrintCardNoMsg> PrintCardNoMsglst = new List<PrintCardNoMsg>();
                // Builds the records for each summary row: card numbers, one card record per
                // ticket, its visitors, usage counts, revenue split rows, and an optional seat
                // record.
                for (int i = 0; i < this.Grid售票汇总.Rows.Count; i++)//开始售票
                {
                    DataGridViewRow dgvrow = this.Grid售票汇总.Rows[i];
                    int num5 = ConvertUtil.ToInt(dgvrow.Cells[this.Col实名购票2.Name].Value.ToString());
                    int kind_no = ConvertUtil.ToInt(dgvrow.Cells[0].Value.ToString());//票类编码
                    string sessionid = dgvrow.Cells[this.Col场次id.Name].Value.ToString();


                    ticketkindEntity ticketkind = ((IticketkindServiceAuto)DBServiceHelper.ticketkindService).GetEntity(UserInfo, kind_no.ToString());

                    bool printpdfflag = false;
                    // A ticket kind with a positive Report_ID gets a print model per card. Kinds
                    // without one are sold but not printed.
                    if (!string.IsNullOrEmpty(ticketkind.Report_ID) && ConvertUtil.ToInt(ticketkind.Report_ID) > 0)
                    {
                        printpdfflag = true;
                    }

                    int a = ConvertUtil.ToInt(dgvrow.Cells[this.Col购买数量.Name].Value.ToString());//购买数量

                    int b = ConvertUtil.ToInt(dgvrow.Cells[this.Col需录证件数.Name].Value.ToString());//需录证件数

                    int carnumber = 0;

                    // carnumber is the number of people per ticket and saletimes is the number of
                    // tickets. With quantity 3 and Col一票多人 "1", the result is one ticket for 3
                    // people. With "0", the result is three tickets for 1 person each.
                    if (!(dgvrow.Cells[this.Col一票多人.Name].Value.ToString() == "1"))//不是一票多人
                    {
                        carnumber = 1;
                    }
                    else
                    {
                        carnumber = a;
                    }

                    int saletimes = 0;

                    // When quantity is 1, a multi-person row still gets carnumber 1 and saletimes
                    // 1. It is therefore handled by the single-person branch, which matches by
                    // ticket sequence number.
                    if (carnumber > 1)
                    {
                        saletimes = 1;
                    }
                    else
                    {
                        saletimes = a;
                    }

                    // This flag chooses the allocation branch below. Only a ticket covering more
                    // than one person takes every unmarked ID row for the kind and session.
                    bool isOneYouManyPlay = (carnumber > 1) ? true : false;

                    decimal ticketPrice = ConvertUtil.ToDecimal(dgvrow.Cells[this.Col价格.Name].Value.ToString());
                    decimal shouldmoney = ConvertUtil.ToDecimal(dgvrow.Cells[this.Col应收金额.Name].Value.ToString());
                    decimal actualmoney = ConvertUtil.ToDecimal(dgvrow.Cells[this.Col实收金额.Name].Value.ToString());
                    decimal discountmoney = ConvertUtil.ToDecimal(dgvrow.Cells[this.Col优惠金额.Name].Value.ToString());

                    DateTime tickstarttime = now;
                    DateTime tickendtime = now;
                    //处理票种日期
                    if (ticketkind.ValidDateType == 0)
                    {
                        // For ValidDateType 0, validity runs from now to today's date at
                        // CheckTicketEndTime, plus TicketDays minus 1 days. With TicketDays 1 the
                        // ticket expires today. With TicketDays 3 it expires two days later at
                        // that time.
                        DateTime tmp = ConvertUtil.ToDateTime(now.ToString("yyyy-MM-dd ") + SystemInfoEntity.CheckTicketEndTime);

                        tickendtime = tmp.AddDays(ConvertUtil.ToDouble(ticketkind.TicketDays - 1));
                    }
                    else
                    {
                        // Other types use the kind's fixed date range. Both dates must be set, or
                        // .Value throws and the outer catch aborts the sale.
                        tickstarttime = ticketkind.ValidDateBegin.Value;
                        tickendtime = ticketkind.ValidDateEnd.Value;
                    }

                    string sql = "select  a.AccountID,a.AddMoney  from  CardTypeOnAccount a where isnull(a.DeletionStateCode,0)=0  and a.kind_no=" + ticketkind.Id;
                    DataTable dsT_Accounts_CardType = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                    // The sightarea_detail rows for this kind decide, per card, how many usage
                    // records, count records and revenue split rows are created.
                    sql = "select  a.* from  sightarea_detail a where isnull(a.DeletionStateCode,0)=0 and a.kind_no=" + ticketkind.Id;
                    DataTable ApaedtlDataSet = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);

                    List<sightareadetailEntity> sightareadetailEntitylist = new List<sightareadetailEntity>();
                    foreach (DataRow dR in ApaedtlDataSet.Rows)
                    {
                        sightareadetailEntity apadtletEntity = new sightareadetailEntity(dR);//当前景区内，每个目前的使用次数
                        sightareadetailEntitylist.Add(apadtletEntity);
                    }
                  
                    List<string> cardnolst = new List<string>();
                    // Without pre-printed numbers, saletimes new card numbers are requested for
                    // this kind. A failure logs the reason and returns, and the finally block
                    // releases any reserved stock.
                    if (cardstockupdatelst.Count <= 0)//预制卡未启用
                    {
                        string retmsg = "";
                        bool bret = Ticket_GetNextCardno(kind_no.ToString(), cardnolst, saletimes, out retmsg);//生成下次可用卡号
                        if (bret==false)
                        {
                            ListBoxAdd(retmsg, true);
                            return;
                        }
                    }
                    else
                    {
                        // With pre-printed numbers, the stocked cards of this kind supply the
                        // numbers. The earlier count check made their number match the quantity.
                        foreach (CardStockEntity item in cardstockupdatelst)
                        {
                            if (item.Kind_no == kind_no)
                            {
                                cardnolst.Add(item.Cardno);
                            }
                        }

                    }

                    //处理该票类的所有门票
                    for (int j = 0; j < saletimes; j++)
                    {
                        // cardnolst must hold at least saletimes numbers, because the j-th ticket
                        // takes the j-th number.
                        string cardNO = cardnolst[j];

                        // One sale record per ticket. Prices and counters are zero here because
                        // the amounts are kept on the card and visitor records.
                        tcardsaledEntity cs = new tcardsaledEntity();
                        cs.Name = "售票";
                        cs.Cardno = cardNO;
                        cs.Logiccardno = cardNO;
                        cs.Starttime = tickstarttime;
                        cs.Endtime = tickendtime;
                        cs.Kind_no = ticketkind.Id;
                        cs.Equip_group = 0;
                        cs.Allowtimes = 0;
                        cs.Condition = 0;
                        cs.Makeuser = UserInfo.Id;
                        cs.Price = 0;
                        cs.Orderno = 0;
                        cs.CheckTicketType = 0;
                        cs.AllowTimesType = 0;
                        cs.Sightarea_ZuHeID = 0;
                        cs.PassType = 0;
                        cs.Sale_TC = 0;
                        cs.SaleDate = now;
                        cs.Rectype = 0;
                        cs.DeletionStateCode = 0;
                        cs.Enabled = 1;
                        addcsmodel.Add(cs);

                        // The amount received for a ticket is unit price times people on it. A
                        // price of 50 with carnumber 3 gives 150.
                        decimal num12 = ticketPrice * carnumber;


                        // The amount due equals the amount received, so every discount field
                        // derived from their difference below is 0.
                        decimal num10 = num12;


                        // countnum counts the ID rows attached to this card and becomes the card's
                        // IDCount.
                        int countnum = 0;//实际的第几个人：同时附加时间段、场次的条件

                        // A print model is always created because later lines write to it
                        // unconditionally. It is added to PrintCardNoMsglst only when printpdfflag
                        // is set.
                        PrintCardNoMsg printmodel = new PrintCardNoMsg();
                        if (printpdfflag)
                        {
                            printmodel = new PrintCardNoMsg();
                        }

                        for (int l = 0; l < carnumber; l++)//开始循环该组合所有的证件
                        {
                            // The multi-person branch scans all ID rows on its first pass and
                            // takes every unmarked one for this kind and session. Later passes of
                            // the l loop find them already marked and add nothing.
                            if (isOneYouManyPlay)//如果是一票多人
                            {
                                for (int k = 0; k < this.Grid证件.Rows.Count; k++)
                                {
                                    DataGridViewRow row = this.Grid证件.Rows[k];
                                    // Marking the row "1" at once keeps it from being attached
                                    // again, either by a later pass or by another summary row of
                                    // the same kind and session.
                                    if (((row.Cells[0].Value.ToString() == kind_no.ToString()) && (row.Cells[Col已标注.Name].Value.ToString() == "0")) && row.Cells[10].Value.ToString() == sessionid)
                                    {
                                        string discountid = row.Cells[Col折扣方案ID.Name].Value.ToString();
                                        string staffid = row.Cells[Col人员ID.Name].Value.ToString();
                                        decimal discount3 = 0M;
                                        row.Cells[this.Col已标注.Name].Value = "1";
                                        countnum++;

                                        tCardNoAndPeopleEntity item =
                                           new tCardNoAndPeopleEntity()
                                           {
                                               Cardno = cardNO,
                                               Kind_No = kind_no,
                                               PeopleID = ConvertUtil.ToInt(staffid),
                                               DisCount = discount3,
                                               TicketSaleDiscountID = ConvertUtil.ToInt(discountid),
                                               WillMoney = num10,
                                               YouHuiMoney = 0,
                                               Rec_Money = num12,
                                               BeginDate = tickstarttime,
                                               DeletionStateCode = 0,
                                               Enabled = 1,
                                               EndDate = tickendtime,
                                               Socialno = social.Value.ToString(),
                                               SocialNM = social.Tag.ToString(),//单位名称
                                               Paidtype = paid.Paidtype,
                                               Name = row.Cells[Col证件姓名.Name].Value.ToString(),
                                               IDNumber = row.Cells[Col证件号码.Name].Value.ToString(),
                                               BSFZ = StringUtil.CheckIDCard18(row.Cells[Col证件号码.Name].Value.ToString()) == false ? 0 : 1,

                                           };
                                        addnatmodel.Add(item);

                                        if (printpdfflag)
                                        {
                                            // For real-name rows, ID numbers and names are
                                            // appended comma-separated, so a three-person ticket
                                            // prints all three.
                                            if (num5 == 1)//实名
                                            {
                                                if (string.IsNullOrEmpty(printmodel.证件号码))
                                                {
                                                    printmodel.证件号码 = row.Cells[Col证件号码.Name].Value.ToString();
                                                    printmodel.证件姓名 = row.Cells[Col证件姓名.Name].Value.ToString();
                                                }
                                                else
                                                {
                                                    printmodel.证件号码 = printmodel.证件号码 + "," + row.Cells[Col证件号码.Name].Value.ToString();
                                                    printmodel.证件姓名 = printmodel.证件姓名 + "," + row.Cells[Col证件姓名.Name].Value.ToString();
                                                }
                                            }
                                        }
                                    }
                                }

                            }
                            else//非一票多人
                            {
                                for (int k = 0; k < this.Grid证件.Rows.Count; k++)
                                {
                                    DataGridViewRow row = this.Grid证件.Rows[k];
                                    // In the single-person branch, the j-th ticket takes only the
                                    // ID row whose Col门票序号 equals j+1, so ticket 1 gets sequence 1
                                    // and ticket 2 gets sequence 2.
                                    if (((row.Cells[0].Value.ToString() == kind_no.ToString())
                                        && (row.Cells[Col已标注.Name].Value.ToString() == "0"))
                                            && row.Cells[10].Value.ToString() == sessionid
                                                && row.Cells[Col门票序号.Name].Value.ToString() == (j + 1).ToString())
                                    {
                                        string discountid = row.Cells[Col折扣方案ID.Name].Value.ToString();
                                        string staffid = row.Cells[Col人员ID.Name].Value.ToString();
                                        decimal discount3 = 0M;
                                        // The row is marked as taken, the same as in the
                                        // multi-person branch.
                                        row.Cells[this.Col已标注.Name].Value = "1";
                                        countnum++;

                                        tCardNoAndPeopleEntity item =
                                            new tCardNoAndPeopleEntity()
                                            {
                                                Cardno = cardNO,
                                                Kind_No = kind_no,
                                                PeopleID = ConvertUtil.ToInt(staffid),
                                                DisCount = discount3,
                                                TicketSaleDiscountID = ConvertUtil.ToInt(discountid),
                                                WillMoney = num10,
                                                YouHuiMoney = 0,
                                                Rec_Money = num12,
                                                BeginDate = tickstarttime,
                                                EndDate = tickendtime,
                                                Socialno = social.Value.ToString(),
                                                SocialNM = social.Tag.ToString(),//单位名称
                                                Paidtype = paid.Paidtype,
                                                DeletionStateCode = 0,
                                                Enabled = 1,
                                                Name = row.Cells[Col证件姓名.Name].Value.ToString(),
                                                IDNumber = row.Cells[Col证件号码.Name].Value.ToString(),
                                                BSFZ = StringUtil.CheckIDCard18(row.Cells[Col证件号码.Name].Value.ToString()) == false ? 0 : 1,


                                            };
                                        addnatmodel.Add(item);

                                        if (printpdfflag)
                                        {
                                            if (num5 == 1)
                                            {
                                                if (string.IsNullOrEmpty(printmodel.证件号码))
                                                {
                                                    printmodel.证件号码 = row.Cells[Col证件号码.Name].Value.ToString();
                                                    printmodel.证件姓名 = row.Cells[Col证件姓名.Name].Value.ToString();
                                                }
                                                else
                                                {
                                                    printmodel.证件号码 = printmodel.证件号码 + "," + row.Cells[Col证件号码.Name].Value.ToString();
                                                    printmodel.证件姓名 = printmodel.证件姓名 + "," + row.Cells[Col证件姓名.Name].Value.ToString();
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                        }

                        //变量打印的参数
                        if (printpdfflag)
                        {
                            // Ticket-level print fields come from the kind and the computed
                            // amounts. 包含人次 shows carnumber, the people covered by this ticket.
                            printmodel.Cardno = cardNO;
                            printmodel.KindNo = kind_no.ToString();
                            printmodel.ReportID = ticketkind.Report_ID;
                            printmodel.票类名称 = ticketkind.Name;
                            printmodel.游玩项目 = ticketkind.Description;
                            printmodel.包含人次 = carnumber.ToString();
                            printmodel.票价 = ticketPrice.ToString("N2");
                            // This is always 0.00, because num10 equals num12.
                            printmodel.优惠金额 = (num10 - num12).ToString("N2");
                            printmodel.实收金额 = num12.ToString("N2");
                            printmodel.有效期始 = tickstarttime.ToString();
                            printmodel.有效期至 = tickendtime.ToString();
                            printmodel.联系人 = paid.People;
                            printmodel.销售单位 = paid.SocialNM;

                            PrintCardNoMsglst.Add(printmodel);
                        }

                        //循环写时段场次
                        for (int k = 0; k < sightareadetailEntitylist.Count; k++)
                        {
                            sightareadetailEntity item = sightareadetailEntitylist[k];

                            // Each scenic-area detail row of the kind gives this card one usage
                            // record with zero money values and Rectype 2.
                            ticketmoneyListEntity addtcmodel1 = new ticketmoneyListEntity();
                            addtcmodel1.Cardno = cardNO;
                            addtcmodel1.Logiccardno = cardNO;
                            addtcmodel1.Passdt = now;
                            addtcmodel1.CheckIP = MachineMsg.GetAddressIP();
                            addtcmodel1.Ecuno = 220;
                            addtcmodel1.PosItem = item.PosItem;
                            addtcmodel1.TerminalSerialno = 0;
                            addtcmodel1.TerminalNum = Terminal;
                            addtcmodel1.Rectype = 2;

                            addtcmodel1.CardSerialno = 1;
                            addtcmodel1.MerchantInfoID = UserInfo.MerchantID;
                            addtcmodel1.Kind_no = ticketkind.Id;
                            addtcmodel1.PosItemType = 0;
                            addtcmodel1.BeforeMoney = 0;
                            addtcmodel1.Rec_money = 0;
                            addtcmodel1.LastMoney = 0;
                            addtcmodel1.People_id = 0;
                            addtcmodel1.IsWrite = 0;
                            addtcmodel1.DeletionStateCode = 0;

                            // Allowed uses scale with people on the ticket. A detail Allowtimes of
                            // 2 on a 3-person ticket gives 6.
                            addtcmodel1.Posttimes = ConvertUtil.ToInt(item.Allowtimes) * carnumber;//打印次数
                            addtcmodel1.Allowtimes = addtcmodel1.Posttimes;
                            addtcmodel1.Enabled = 0;
                            addtcmodel1.CreateBy = UserInfo.UserName;
                            addtcmodel1.CreateUserId = UserInfo.Id;
                            addtcmodel1.OperateOrder = 1;
                            addtcmodel1.Willmoney = 0;
                            addtcmodel1.Rebate = 1;
                            addtcmodel1.Status = 0;
                            addtcmodel1.BackMoney = 0;
                            addtcmodel1.Paymoney = 0;
                            addtcmodel1.Givemoney = 0;
                            addtcmodel1.RefundGivemoney = 0;
                            addtcmodel1.RefundPaymoney = 0;
                            addtcmodel1.LastPayMoney = 0;
                            addtcmodel1.LastGiveMoney = 0;

                            addtcmodel.Add(addtcmodel1);

                            // A matching remaining-count record for the same position item starts
                            // both counters at the usage total and carries the validity window.
                            tCardResCountEntity addccmodel1 = new tCardResCountEntity();
                            addccmodel1.Cardno = cardNO;
                            addccmodel1.AllowMoney1 = 0;
                            addccmodel1.AllowMoney2 = 0;
                            addccmodel1.AllowTimes1 = addtcmodel1.Posttimes;
                            addccmodel1.AllowTimes2 = addtcmodel1.Posttimes;
                            addccmodel1.DayConsumeTimes = 0;
                            // This timestamp comes from the local machine clock, unlike the
                            // server-based now used elsewhere.
                            addccmodel1.LastConsumeTime = DateTime.Now;
                            addccmodel1.AllowTimesNinOne = item.NInOne;
                            addccmodel1.CardPosItemID = addtcmodel1.PosItem;
                            addccmodel1.KindNo = ticketkind.Id;
                            addccmodel1.T_AccountID = 0;
                            addccmodel1.Voucher = "";
                            addccmodel1.ValidDateTimeBegin = tickstarttime;
                            addccmodel1.ValidDateTimeEnd = tickendtime;
                            addccmodel1.CardStatus = 0;
                            addccmodel.Add(addccmodel1);
                        }

                        for (int k = 0; k < sightareadetailEntitylist.Count; k++)
                        {
                            sightareadetailEntity item = sightareadetailEntitylist[k];

                            // Each detail row also gets a revenue split row for this card.
                            tCardFTInPosItemEntity addftinpositemodel2 = new tCardFTInPosItemEntity();
                            addftinpositemodel2.Name = "门票购票";
                            addftinpositemodel2.Orderno = 0;
                            addftinpositemodel2.Cardno = cardNO;
                            addftinpositemodel2.KindNo = kind_no;
                            addftinpositemodel2.CardPrice = num12;
                            addftinpositemodel2.CardPostItem = item.PosItem;
                            // The split amount is the rate times the amount received. A Sale_TC of
                            // 0.3 on 150 gives 45.
                            addftinpositemodel2.FTMoney = item.Sale_TC * num12;
                            addftinpositemodel2.Rate = item.Sale_TC;
                            addftinpositemodel2.InType = 0;
                            addftinposite.Add(addftinpositemodel2);
                        }

                        // The card record carries the ticket's price, validity, unit and visitor
                        // summary. It links to the seat record through Seatid when the row has a
                        // session.
                        cardEntity cardmodel2 = new cardEntity();
                        cardmodel2.MerchantInfoID = UserInfo.MerchantID;
                        cardmodel2.Cardno = cardNO;
                        cardmodel2.Labno = cardNO;
                        cardmodel2.Logiccardno = "";
                        cardmodel2.MediumType = 1;
                        cardmodel2.Subject = "商品销售";
                        cardmodel2.Premakedate = now;
                        cardmodel2.LevelStatus = 1;
                        cardmodel2.LevelUser = UserInfo.Id;
                        cardmodel2.Leveldate = now;
                        cardmodel2.Usedate = now;
                        cardmodel2.KindName = ticketkind.Name;
                        cardmodel2.VIPMode = ticketkind.VIPMode;
                        cardmodel2.Name = "售票";
                        cardmodel2.Makedate = now;
                        cardmodel2.Makeuser = UserInfo.Id;
                        cardmodel2.Starttime = tickstarttime;
                        cardmodel2.Endtime = tickendtime;
                        cardmodel2.Orderno = 0;
                        cardmodel2.IDCount = countnum;
                        cardmodel2.Cipher = "";
                        cardmodel2.BuildDate = now;
                        cardmodel2.Paidtype = paid.Paidtype;
                        cardmodel2.BillType = paid.BillType;
                        cardmodel2.Kind_no = kind_no;
                        cardmodel2.KindName = ticketkind.Name;
                        cardmodel2.Condition = 0;
                        cardmodel2.CardStatus = 0;
                        cardmodel2.Enabled = 1;
                        cardmodel2.DeletionStateCode = 0;
                        cardmodel2.Allowtimes = 0;
                        // Saletimes records how many people the card admits, which is carnumber.
                        cardmodel2.Saletimes = carnumber;
                        cardmodel2.Price = ticketPrice;
                        cardmodel2.Price2 = ticketPrice;
                        cardmodel2.AllowTimesType = 0;
                        cardmodel2.CardSerialno = 0;
                        cardmodel2.Lastmoney = 0;
                        cardmodel2.Lastmoney2 = 0;
                        cardmodel2.Orgprice = ticketPrice;
                        cardmodel2.Rec_money = num12;
                        cardmodel2.Will_money = num10;
                        cardmodel2.YouHuiMoney = num10 - num12;
                        cardmodel2.Backmoney = 0;
                        cardmodel2.SocialNM = social.Tag.ToString();
                        cardmodel2.Socialno = social.Value.ToString();
                        cardmodel2.Bodate = now.Date;


                        // These print fields are filled for every card, even when the model is
                        // never queued for printing.
                        printmodel.游玩日期 = now.Date.ToString("yyyy-MM-dd");//当前日期
                        printmodel.售票时间 = now.ToString("yyyy-MM-dd HH:mm:ss");
                        printmodel.打印时间 = now.ToString("yyyy-MM-dd HH:mm:ss");
                        printmodel.游玩日期 = now.ToString("yyyy-MM-dd");
                        printmodel.是否含保险 = "不含保险";
                        printmodel.保险价格 = "0";
                        printmodel.保险金额 = "0";
                        printmodel.售票员 = UserInfo.RealName;
                        printmodel.售票员id = UserInfo.Id;
                        // Builds comma-separated ID number and name lists from the visitor records
                        // already collected for this card number.
                        foreach (tCardNoAndPeopleEntity itemTmp in addnatmodel)
                        {
                            if (itemTmp.Cardno == cardmodel2.Cardno)
                            {
                                if (string.IsNullOrEmpty(cardmodel2.Idnolist))
                                {
                                    cardmodel2.Idnolist = itemTmp.IDNumber;
                                    cardmodel2.Idnamelist = itemTmp.Name;
                                }
                                else
                                {
                                    cardmodel2.Idnolist = cardmodel2.Idnolist + "," + itemTmp.IDNumber;
                                    cardmodel2.Idnamelist = cardmodel2.Idnamelist + "," + itemTmp.Name;
                                }
                            }
                        }

                        addcardmodel.Add(cardmodel2);

                        //场次不为空时处理场次
                        if (!string.IsNullOrEmpty(sessionid))
                        {
                            //查询场次实体类型
                            tActivitySessionEntity tase = ((ItActivitySessionServiceAuto)DBServiceHelper.tActivitySessionService).GetEntity(UserInfo, sessionid);

                            // A row with a session gets one seat record per ticket, with no seat
                            // position and SeatCount equal to the people on the card.
                            tActivitySessionSeatEntity seat = new tActivitySessionSeatEntity();
                            seat.ActivitySessionID = sessionid;
                            seat.Bodate = cardmodel2.Bodate;
                            seat.Activitytype = 0;
                            seat.BUsed = 1;
                            seat.BUsedTime = now;
                            seat.IVersion = 0;
                            seat.ActivitySessionPID = tase.Pid;
                            seat.ActivityID = tase.ActivityID;
                            seat.ActivityName = tase.ActivityName;

                            seat.CardNo = cardmodel2.Cardno;
                            seat.Code = StringUtil.GetNewObjId();
                            // StockCode ties this seat to the reservation made before payment, the
                            // same code the finally block would release.
                            seat.StockCode = usestockcode;
                            seat.Name = tase.Name;
                            seat.Orderno = cardmodel2.Orderno.ToString();
                            seat.Paidtype = cardmodel2.Paidtype;
                            seat.Pricearea = "";
                            seat.Priceareaid = "";
                            seat.PlaceAreaID = "";
                            seat.PlaceID = "";
                            seat.RowIndex = 0;
                            seat.SeatCount = cardmodel2.Saletimes;
                            seat.SText = "";//座位号
                            seat.ColumnIndex = 0;
                            seat.DeletionStateCode = 0;
                            seat.Enabled = 1;
                            seat.IsUseSeat = 0;
                            seat.Kind_no = cardmodel2.Kind_no;
                            // The card points to its seat through the new seat code.
                            cardmodel2.Seatid = seat.Code;
                            addseatmodel.Add(seat);

                            printmodel.价格分组 = seat.Pricearea;
                            printmodel.场次时段类型 = seat.ActivityName;
                            printmodel.场次时段 = seat.Name;
                            printmodel.座位 = seat.SText;
                            printmodel.区域 = "";

                        }
                    }
                }

                // str11 receives the status code, str12 the message and str13 the new order number
                // from SaveNew2.
                string str11 = "";
                string str12 = "";
                string str13 = "";
                ListBoxAdd("保存中,请勿关闭系统", true);
                Application.DoEvents();
                // Saves the whole sale (payment, cards, visitors, stock, seats, usage records) in
                // one call. Pre-printed numbers may already have sale records; these are marked
                // deleted by card number in the same transaction, so a failed save keeps them. On
                // failure the reserved session stock is released in the finally block.
                DBServiceHelper.Run(() =>
                {
                    if (Updatesalecardnos.Count > 0)
                    {
                        DBServiceHelper.tcardsaledService.BatchSetDeleteByCardno(UserInfo, Updatesalecardnos);
                    }
                    str13 = DBServiceHelper.tpaidformainService.SaveNew2(UserInfo, paid,
                        ticketpaywayEntityLst, payinfo, addcardmodel, addftinposite, addtcmodel, addnatmodel, cardstockupdatelst, addseatmodel, addccmodel, addcsmodel, out str11, out str12);
                    if (str11 != StatusCode.OK.ToString())
                    {
                        throw new BusinessException(str12);
                    }
                }, out str12);
                // The status is checked again outside Run so the failure path shows the message
                // and returns with isSuccess false, which triggers the stock release.
                if (str11 != StatusCode.OK.ToString())
                {
                    ListBoxAdd_Value = str12;
                    return;
                }
                // Only from here on does the finally block keep the reservation and reset the
                // form.
                isSuccess = true;

                Orderno = str13;

                string successMsg = "售票成功,售票单号为[" + Orderno + "]";
                // The printed count appears only when tickets are generated. Pre-printed sales
                // list their numbers instead.
                if (this.Grid预制票号.Rows.Count == 0)
                {
                    successMsg = successMsg + ",打印门票" + PrintCardNoMsglst.Count + "张";
                }
                ListBoxAdd(successMsg, true);

                // Print models are stamped with the order number just returned, then printed one
                // by one, each followed by a log line.
                if (this.Grid预制票号.Rows.Count == 0)
                {
                    for (int j = 0; j < PrintCardNoMsglst.Count; j++)
                    {
                        PrintCardNoMsglst[j].销售单号 = Orderno;
                        TicketCode.PrintTicket(PrintCardNoMsglst[j]);
                        ListBoxAdd("打印门票[" + PrintCardNoMsglst[j].Cardno.ToString() + "]", true);
                    }
                }
                else
                {
                    // Pre-printed sales print nothing and log each sold stock number.
                    foreach (var item in cardstockupdatelst)
                    {
                        ListBoxAdd("售出门票[" + item.Cardno + "]", true);
                    }

                }
            }
            catch (Exception exception)
            {
                // Any exception after payment lands here; the finally block releases the stock and
                // the form is kept as is because isSuccess stays false.
                ListBoxAdd_Value = exception.Message;
                return;
            }
            finally
            {
                // The guard is cleared on every path that entered the try, so another checkout can
                // start.
                HandleRecMoney = false;
                // Reserved stock is returned when the sale did not finish and a real reservation
                // code exists. With no session rows the code stays "ERROR" and nothing is
                // released.
                if (!isSuccess && usestockcode != "ERROR")
                {
                    TimeLimUseStockCancel(usestockcode);
                }
                // After a successful save the tree is reloaded and the entry data cleared. After a
                // failure the form keeps its data so the operator can retry.
                if (isSuccess)
                {
                    LoadTree();
                    EmptyData();
                }
                this.Cursor = Cursors.Default;
            }
        }

    }
}
