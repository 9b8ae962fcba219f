/*
 * Handles a room booking for a walk-in guest in three stages: reserving rooms on the server,
 * pricing each night, then collecting payment. Each "添加申请" click sends a room request to the
 * server, confirms the request exists in the local database, and then prices every night of the
 * stay. It stores one RoomRent entry per night in 房间租金清单列表 and adds one summary row to
 * grdOrganize. That list holds every price: 合计 recomputes the row amounts and the two total boxes
 * from it after each change. The lower grid shows the selected row's nights, where prices can be
 * edited and nights marked for this payment. Paying builds an order and a booking payload for the
 * charge dialog, while removing a row or cancelling releases the reservation through SQL updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DotNet.Utilities;
using DotNet.Business.CardRW;
using SocketClient;
using DevComponents.DotNetBar.Controls;
using Newtonsoft.Json;
using DotNet.Business.OneCard;
using DotNet.WinForm.Logic;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
namespace DotNet.WinForm
{
    /// <summary>
    /// Modal booking dialog: DialogResult OK closes it after a paid booking or after
    /// cancel-and-exit, and Cancel is set when loading fails.
    /// </summary>
    public class Frm预订房间 : DotNet.WinForm.BaseForm
    {
        /// <summary>
        /// Nightly rent entries for every request on the form, matched to grid rows by OperateID
        /// and to detail rows by OperateID plus UseDate. A request adds one entry per night, and
        /// removing the request deletes all entries with its OperateID.
        /// </summary>
        private List<RoomRent> 房间租金清单列表 = new List<RoomRent>();

        public Frm预订房间()
        {
            InitializeComponent();
            // Registers the request grid in the base form's 忽略格式化表格 list.
            忽略格式化表格.Add(grdOrganize);
        }

        /// <summary>
        /// Left empty; the form's setup runs in the FormOnLoad override below.
        /// </summary>
        private void Frm预订房间_Load(object sender, EventArgs e)
        {
           
        }

         /// <summary>
         /// Sets the form's starting state: the room-type list for this merchant, a one-night stay
         /// from today to tomorrow, and a room count of 1.
         /// </summary>
         public override void FormOnLoad()
        {
            try
            {
                // The extra filter limits room types to rows whose VipPicCount column equals the
                // current merchant id.
                ComboBoxSelect.Get房间类型(UserInfo, Edt房间类型, " VipPicCount='" + UserInfo.MerchantID + "'");
                dateTimePicker1.Value = System.DateTime.Now.Date;
                dateTimePicker2.Value = System.DateTime.Now.Date.AddDays(1);
                comboBox1.Text="1";
            }
            catch (System.Exception ex)
            {
                ListBoxAdd_ShowBox = "异常:" + ex.Message;
                // Setting DialogResult on a modal form closes it, so a failed load does not leave
                // an empty form open.
                this.DialogResult = DialogResult.Cancel;
                return;
            }
        }

        /// <summary>
        /// Reserves rooms for one request and shows its pricing. It validates the input, asks the
        /// server to reserve rooms, and checks the local record. It then prices each night into
        /// 房间租金清单列表 and appends a summary row; 合计 in finally refreshes the totals.
        /// </summary>
        private void buttonExtend3_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // SelectedValue is dereferenced when the request entity is built, so a typed but
                // unmatched text must be rejected here.
                if (string.IsNullOrEmpty(Edt房间类型.Text) || Edt房间类型.SelectedValue == null)
                {
                    ListBoxAdd_ShowBox = "请先选择房间类型";
                    return;
                }
                // Non-numeric text makes Convert.ToInt32 throw, which lands in the catch and shows
                // the exception message instead of this prompt.
                if (string.IsNullOrEmpty(comboBox1.Text) || Convert.ToInt32(comboBox1.Text) < 1)
                {
                    ListBoxAdd_ShowBox = "申请的房间数量必须大于0";
                    comboBox1.Focus();
                    return;
                }
                // Requires at least one night; a checkout on the check-in day would produce an
                // empty night range.
                if (dateTimePicker2.Value.Date <= dateTimePicker1.Value.Date)
                {
                    ListBoxAdd_ShowBox = "退房日期必须大于入住日期";
                    return;
                }

                var entity = new csApplyRoom();
                // This fresh id ties together the server request, the local tRoomUseApplyRecord
                // row, the grid row and every nightly RoomRent entry.
                entity.OperateID = StringUtil.GetNewObjId();
                entity.MerchantID = "" + UserInfo.MerchantID;
                entity.RoomType = Edt房间类型.SelectedValue.ToString();
                entity.RoomText = "";
                entity.ApplyType = 1;
                entity.Floor = "";
                entity.RoomCount = ConvertUtil.ToInt(comboBox1.Text);
                entity.bDate = this.dateTimePicker1.Value.ToString("yyyy-MM-dd");
                // eDate is the last night slept, not the checkout day. For check-in on day 10 and
                // checkout on day 13, bDate is day 10 and eDate is day 12, giving three nights.
                entity.eDate = this.dateTimePicker2.Value.AddDays(-1).ToString("yyyy-MM-dd");
                entity.UserID = Terminal;
                var posReqHeader = new PosReqHeader();
                posReqHeader.head = new reqHeader();
                posReqHeader.head.partnerid = "-1";
                posReqHeader.head.key = "<partner-key>";
                // A new nonce per request makes the signature differ on every call even though
                // partnerid and key are fixed.
                posReqHeader.head.noncestr = StringUtil.GetNewObjId();
                posReqHeader.head.targetname = "doApplyRoom2";
                posReqHeader.head.deviceno = Terminal;
                // The signed text is partnerid, key, "#", nonce, "#" joined in that order; the
                // server must rebuild the same string to match the MD5.
                string signContent = posReqHeader.head.partnerid + posReqHeader.head.key + "#" + posReqHeader.head.noncestr + "#";
                string md5sign = SecretUtil.md5(signContent);
                posReqHeader.head.sign = md5sign;
                // The payload travels as Base64 of the JSON-serialized request entity.
                posReqHeader.data = SecretUtil.EncodeBase64(Newtonsoft.Json.JsonConvert.SerializeObject(entity));

                string jsonString = Newtonsoft.Json.JsonConvert.SerializeObject(posReqHeader);

                string serverip = this.GetSystemInfo().ServerIP;
                int httpport = ConvertUtil.ToInt(this.GetSystemInfo().CZCOM);
                // Network type 1 switches to the secondary server address and HttpPort2; otherwise
                // the port comes from the CZCOM setting.
                if (Equip_GetEquipNettype() == 1)
                {
                    serverip = this.GetSystemInfo().ServerIP2;
                    httpport = ConvertUtil.ToInt(GetSystemInfo().HttpPort2);
                }
                // An empty address or a port of 0 stops here before any request is sent.
                if (serverip == "" || httpport == 0)
                {
                    FrmShowMessage.Show("未配置服务端IP");
                    return;
                }
                string url2 = "http://" + serverip + ":" + httpport + "/api/Ticket/POSAction";
                string result = HttpService.PostJson(jsonString, url2);
                if (string.IsNullOrEmpty(result))
                {
                    FrmShowMessage.Show("查询服务器返回为空");
                    return;
                }
                var posActionRsp = Newtonsoft.Json.JsonConvert.DeserializeObject<PosActionRsp>(result);
                if (posActionRsp == null)
                {
                    FrmShowMessage.Show("查询服务器返回为空");
                    return;
                }
                ListBoxAdd("提交分配坐席返回:" + posActionRsp.head.describe + "(" + posActionRsp.head.code + ")", false);
                // Only code 1000 counts as success; any other code shows the server's describe
                // text and adds no row.
                if (posActionRsp.head.code != 1000)
                {
                    FrmShowMessage.Show("分配房间失败：" + posActionRsp.head.describe);
                    return;
                }
                //检查该条记录是否存在有效的
                string sql = "select 1  from  tRoomUseApplyRecord where  Enabled=0  and  OperateID='" + SqlText(entity.OperateID) + "'";
                // The server's success is not enough on its own: the request must also appear
                // locally with Enabled=0. In this form 0 marks an open request, 1 a released one
                // and 2 one included in a payment.
                var dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(sql);
                if (dt.Rows.Count == 0)
                {
                    FrmShowMessage.Show("分配房间失败");
                    return;
                }

              // tk is the room type record. It supplies the weekday and usual prices, and tk.Id
              // goes into the entries and the grid row.
              var tk=  ((IticketkindServiceAuto)(DBServiceHelper.ticketkindService)).GetEntity(UserInfo, entity.RoomType);
              decimal AllPrice = 0;
              // Both ends are set to noon and the loop runs while dt1.Date <= dt2.Date, so it
              // includes eDate. Day 10 to day 12 yields three entries.
              DateTime dt1 = Convert.ToDateTime(entity.bDate + " 12:00:00");
              DateTime dt2 = Convert.ToDateTime(entity.eDate + " 12:00:00");
              // Each night takes the first price that applies: a special price row for that date,
              // then a positive weekday price on tk, then tk.UsualPrice. Every branch adds one
              // entry, moves to the next day and adds the price to AllPrice.
              while (dt1.Date <= dt2.Date)
              {
                  //先检查特殊定价政策
                  string strsql = "select  *  from RoomTypeSpecialPrice(nolock) where RoomTypeID='" + SqlText(tk.Id) + "'  and SelectDate ='" + dt1.ToString("yyyy-MM-dd") + "' ";
                  // Only the first matching special-price row is used if several exist for the
                  // same date.
                  DataTable dtspacilPrice = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(strsql);
                  if (dtspacilPrice.Rows.Count > 0)
                  {
                      var entityRoom = new RoomRent();
                      entityRoom.OperateID = entity.OperateID;
                      entityRoom.RoomTypeID = tk.Id.ToString();
                      entityRoom.RoomType = Edt房间类型.Text;
                      entityRoom.UseDate = dt1.ToString("yyyy-MM-dd");
                      entityRoom.PriceType = dtspacilPrice.Rows[0]["GroupNM"].ToString();
                      entityRoom.DefaultPrice = dtspacilPrice.Rows[0]["Price"].ToString();
                      entityRoom.LowPrice = dtspacilPrice.Rows[0]["LowPrice"].ToString();
                      entityRoom.Price = dtspacilPrice.Rows[0]["Price"].ToString();
                      entityRoom.b此次支付 = true;
                      // For a special price, DefaultPrice and the effective Price are both the
                      // row's Price column.
                      AllPrice += Convert.ToDecimal(dtspacilPrice.Rows[0]["Price"].ToString());
                      this.房间租金清单列表.Add(entityRoom);
                      dt1 = dt1.AddDays(1);
                      continue;
                  }
                  // DayOfWeek.ToString yields the English enum names whatever the UI culture,
                  // which is why the cases below compare against "Monday" through "Sunday".
                  string weekday = dt1.DayOfWeek.ToString();
                  //判断是不是有时段的价格策略
                  string month = "";
                  decimal weekprice_r = 0;
                  decimal weekpricelow_r = 0;
                  // b turns true only when the night's weekday price is set and greater than zero;
                  // otherwise the usual price is used.
                  bool b = false;
                  switch (weekday)
                  {
                      case "Monday" :
                          if (tk.MoneyDayPrice != null && tk.MoneyDayPrice > 0)
                          {
                              month = "周一价格";
                              weekprice_r =(decimal) tk.MoneyDayPrice;
                              weekpricelow_r =(decimal)tk.MoneyDayLowPrice;
                              b = true;
                          }
                          break;
                      case "Tuesday":
                          if (tk.ThuesDayPrice != null && tk.ThuesDayPrice > 0)
                          {
                              month = "周二价格";
                              weekprice_r = (decimal)tk.ThuesDayPrice;
                              weekpricelow_r = (decimal)tk.ThuesDayLowPrice;
                              b = true;
                          }
                          break;
                      case "Wednesday":
                          if (tk.ThirstDayPrice != null && tk.ThirstDayPrice > 0)
                          {
                              month = "周三价格";
                              weekprice_r = (decimal)tk.ThirstDayPrice;
                              weekpricelow_r = (decimal)tk.ThirstDayLowPrice;
                              b = true;
                          }
                          break;
                      case "Thursday":
                          if (tk.FourthDayPrice != null && tk.FourthDayPrice > 0)
                          {
                              month = "周四价格";
                              weekprice_r = (decimal)tk.FourthDayPrice;
                              weekpricelow_r = (decimal)tk.FourthDayLowPrice;
                              b = true;
                          }
                          break;
                      case "Friday":
                          if (tk.FiveDayPrice != null && tk.FiveDayPrice > 0)
                          {
                              month = "周五价格";
                              weekprice_r = (decimal)tk.FiveDayPrice;
                              weekpricelow_r = (decimal)tk.FiveDayLowPrice;
                              b = true;
                          }
                          break;
                      case "Saturday":
                          if (tk.SixDayPrice != null && tk.SixDayPrice > 0)
                          {
                              month = "周六价格";
                              weekprice_r = (decimal)tk.SixDayPrice;
                              weekpricelow_r = (decimal)tk.SixDayLowPrice;
                              b = true;
                          }
                          break;
                      case "Sunday":
                          if (tk.SunDayPrice != null && tk.SunDayPrice > 0)
                          {
                              month = "周日价格";
                              weekprice_r = (decimal)tk.SunDayPrice;
                              weekpricelow_r = (decimal)tk.SunDayLowPrice;
                              b = true;
                          }
                          break;
                  }
                  if (b)
                  {
                      var entityRoom = new RoomRent();
                      entityRoom.OperateID = entity.OperateID;
                      entityRoom.RoomTypeID = tk.Id.ToString();
                      entityRoom.RoomType = Edt房间类型.Text;
                      entityRoom.UseDate = dt1.ToString("yyyy-MM-dd");
                      entityRoom.PriceType = month;
                      entityRoom.DefaultPrice = weekprice_r.ToString();
                      // A weekday low price of 0 falls back to the weekday price itself, so
                      // LowPrice is never shown as 0 here.
                      entityRoom.LowPrice   = weekpricelow_r==0?weekprice_r.ToString():weekpricelow_r.ToString();
                      entityRoom.Price = weekprice_r.ToString();
                      AllPrice += weekprice_r;
                      entityRoom.b此次支付 = true;
                      this.房间租金清单列表.Add(entityRoom);
                      dt1 = dt1.AddDays(1);
                      continue;
                  }
                  var entityRoom2 = new RoomRent();
                  entityRoom2.OperateID = entity.OperateID;
                  entityRoom2.RoomTypeID = tk.Id.ToString();
                  entityRoom2.RoomType = Edt房间类型.Text;
                  entityRoom2.UseDate = dt1.ToString("yyyy-MM-dd");
                  entityRoom2.PriceType = "平常价格";
                  entityRoom2.DefaultPrice = tk.UsualPrice.ToString();
                  // The usual low price falls back to the usual price when it is 0 or null.
                  entityRoom2.LowPrice = (tk.UsualLowPrice==0|| tk.UsualLowPrice==null)? tk.UsualPrice.ToString(): tk.UsualLowPrice.ToString();
                  entityRoom2.Price = tk.UsualPrice.ToString();
                  // AllPrice is the cost of one room over all nights. At 200 per night for three
                  // nights it reaches 600.
                  AllPrice =AllPrice+(decimal)tk.UsualPrice;
                  entityRoom2.b此次支付 = true;
                  this.房间租金清单列表.Add(entityRoom2);
                  dt1 = dt1.AddDays(1);
              }

                    // The row is built cell by cell from the column templates, so the indices
                    // below follow the column order in InitializeComponent. That order is: type
                    // id, request id, name, check-in, checkout, nights, per-room rent, per-room
                    // paid, count, receivable and paid amount.
                    var dgvRow = new DataGridViewRow();
                    foreach (DataGridViewColumn col in grdOrganize.Columns)
                    {
                        dgvRow.Cells.Add((DataGridViewCell)col.CellTemplate.Clone());
                    }
                    dgvRow.Cells[0].Value = tk.Id;
                    dgvRow.Cells[1].Value = entity.OperateID;
                    dgvRow.Cells[2].Value = tk.Name;
                    dgvRow.Cells[3].Value = this.dateTimePicker1.Value.ToString("yyyy-MM-dd");
                    // The row keeps the real checkout date, not eDate; the release SQL relies on
                    // this by using UseDate < checkout.
                    dgvRow.Cells[4].Value = this.dateTimePicker2.Value.ToString("yyyy-MM-dd");
                    int cc = 0;
                    DateTime t1 = Convert.ToDateTime(this.dateTimePicker1.Value.ToString("yyyy-MM-dd") + "  12:00:00");
                    DateTime t2 = Convert.ToDateTime(this.dateTimePicker2.Value.ToString("yyyy-MM-dd") + "  12:10:00");
                    // Counts nights by stepping the check-in date until it reaches the checkout
                    // date; day 10 to day 13 gives cc = 3.
                    while (t1.Date < t2.Date)
                    {
                        t1 = t1.AddDays(1);
                        cc += 1;
                    }
                    dgvRow.Cells[5].Value = cc;
                    dgvRow.Cells[6].Value = AllPrice.ToString("N2");
                    dgvRow.Cells[7].Value = AllPrice.ToString("N2");
                    dgvRow.Cells[8].Value = comboBox1.Text;
                    // The receivable amount is room count times AllPrice: 2 rooms at 600 gives
                    // 1,200.00.
                    dgvRow.Cells[9].Value = ((decimal)Convert.ToInt32(comboBox1.Text) * AllPrice).ToString("N2");
                    dgvRow.Cells[10].Value = dgvRow.Cells[8].Value;
                    grdOrganize.Rows.Add(dgvRow);
                    // Scrolls the grid so the newly added row is visible.
                    grdOrganize.FirstDisplayedCell = grdOrganize.Rows[grdOrganize.Rows.Count - 1].Cells[Col房间类型.Name];
            }
            catch (Exception ex)
            {
                this.ListBoxAdd_ShowBox = "异常:" + ex.Message;
                return;
            }
            finally
            {
                // Runs on every exit, including the validation returns, so the totals always match
                // the grid.
                合计();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal; a null value
        /// becomes an empty string through Convert.ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Recomputes every grid row and both totals from 房间租金清单列表. For each row it sums the Price
        /// of matching entries into per-room rent, and sums only the entries flagged 此次支付 into
        /// per-room paid. Each sum is multiplied by the room count. Example: three nights at 200
        /// with the first two flagged and 2 rooms gives 600 and 400 per room, and 1,200 and 800 for
        /// the row.
        /// </summary>
        private void 合计()
        {
            try
            {
            //计算总的应交款和实际交款
                decimal c应交款 = 0;
                decimal c实交款 = 0;
                int c房间总数 = 0;
                    foreach (DataGridViewRow r in grdOrganize.Rows)
                    {
                        decimal single_all_price = 0;
                        decimal single_this_price=0;
                        foreach (RoomRent rent in 房间租金清单列表)
                        {
                            // Scans the whole list for every row; matching is by OperateID only.
                            if ( rent.OperateID == r.Cells[Col申请单号.Name].Value.ToString())
                            {
                                single_all_price += ConvertUtil.ToDecimal(rent.Price);
                                if (rent.b此次支付)
                                    single_this_price += ConvertUtil.ToDecimal(rent.Price);

                            }
                        }
                        r.Cells[Col单间价格.Name].Value =single_all_price.ToString("N2");
                        r.Cells[Col单间实收.Name].Value = single_this_price.ToString("N2");

                        r.Cells[Col应收金额.Name].Value = (single_all_price* ConvertUtil.ToInt(r.Cells[Col申请房间数量.Name].Value.ToString())).ToString("N2");
                        r.Cells[Col实收金额.Name].Value = (single_this_price * ConvertUtil.ToInt(r.Cells[Col申请房间数量.Name].Value.ToString())).ToString("N2");
                        c应交款 += Convert.ToDecimal(r.Cells[Col应收金额.Name].Value.ToString());
                        c房间总数 += Convert.ToInt32(r.Cells[Col申请房间数量.Name].Value.ToString());
                        c实交款 += Convert.ToDecimal(r.Cells[Col实收金额.Name].Value.ToString());
                }
                // The totals are written as formatted text, and the pay handler reads them back
                // through ConvertUtil.ToDecimal.
                this.Edt应交款.Text = c应交款.ToString("N2");
                Edt实交款.Text = c实交款.ToString("N2");
                
            }
            catch (Exception ex)
            {
                ListBoxAdd_ShowBox= ex.Message;
                return;
            }
        }
        /// <summary>
        /// Handles the 移除 button column by releasing one request and removing its row.
        /// </summary>
        private void grdOrganize_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks report RowIndex -1 and are ignored.
                if (grdOrganize.CurrentRow == null || e.RowIndex < 0)
                    return;
                if (grdOrganize.Columns[e.ColumnIndex] == Col移除)
                {
                        if (FrmShowMessage.Show("确定取消已经分配的房间吗？", ShowMessageButton.OKCancel) != DialogResult.OK) return;
                        string OperateID = grdOrganize.CurrentRow.Cells[Col申请单号.Name].Value.ToString();
                        string ApplyCount = grdOrganize.CurrentRow.Cells[Col申请房间数量.Name].Value.ToString();
                        string RoomTypeID = grdOrganize.CurrentRow.Cells[Col房间类型ID.Name].Value.ToString();
                        string bUseDate = grdOrganize.CurrentRow.Cells[Col入住日期.Name].Value.ToString();
                        string eUseDate = grdOrganize.CurrentRow.Cells[Col退房日期.Name].Value.ToString();
                        List<string> list = new List<string>();
                        // Two statements run as one batch: mark the request released (Enabled=1)
                        // and return its room count to the usage counters.
                        list.Add("update tRoomUseApplyRecord set Enabled=1   where OperateID='" + SqlText(OperateID) + "' ");
                        // The date filter is half-open, [check-in, checkout), matching the nights
                        // reserved. UseCount and UseCount2 both drop by the room count.
                        list.Add("update tRoomTypeUseInDate set UseCount =UseCount-" + ConvertUtil.ToInt(ApplyCount) + ",UseCount2 =UseCount2-" + ConvertUtil.ToInt(ApplyCount) + "   where  MerchantID='" + UserInfo.MerchantID + "'  and RoomTypeID ='" + SqlText(RoomTypeID) + "' and UseDate >='" + SqlText(bUseDate) + "' and UseDate <'" + SqlText(eUseDate) + "'  ");
                        // Local entries and the row are removed only when the batch reports
                        // affected rows; otherwise the form stays unchanged.
                        if (DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.BatchExecuteNonQuery(UserInfo, list) > 0)
                        {
                            // The index advances only when nothing is removed, because List.Remove
                            // shifts the following entries down into slot i.
                            for (int i = 0; i < this.房间租金清单列表.Count; )
                            {
                                RoomRent rent = 房间租金清单列表[i];
                                if (rent.OperateID == OperateID)
                                {
                                    this.房间租金清单列表.Remove(rent);
                                }
                                else i++;
                            }
                            // Removing the current row can change the selection, which reloads the
                            // detail grid through grdOrganize_SelectionChanged.
                            grdOrganize.Rows.Remove(grdOrganize.CurrentRow);
                            合计();
                        }
                        else
                        {
                            FrmShowMessage.Show("事务更新失败，无法取消，请重试");
                            return;
                        }

                   
                }
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show(ex.Message);
                return;
            }

        }

        /// <summary>
        /// Lock object for the HandleRecMoney check-and-set below.
        /// </summary>
        private object Mutext = new object();
        /// <summary>
        /// True while a payment is being handled. Application.DoEvents inside the handler can
        /// process another click, and this flag makes that second entry return at once.
        /// </summary>
        private bool HandleRecMoney = false;
        /// <summary>
        /// Builds the order and booking payload from the rows and nightly entries, then opens the
        /// charge dialog. A confirmed charge closes the form with OK; any other outcome re-enables
        /// the form for another try.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Read in finally to choose between closing the form and re-enabling it.
            bool Success = false;
            lock (Mutext)
            {
                if (HandleRecMoney)
                {
                    return;
                }
                this.HandleRecMoney = true;
            }
            try
            {
                this.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                // Lets the disabled state and wait cursor paint before the work below.
                Application.DoEvents();
                if (string.IsNullOrEmpty(Edt联系人姓名.Text))
                {
                    FrmShowMessage.Show("请先填写账户姓名");
                    Edt联系人姓名.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(Edt联系人手机.Text))
                {
                    FrmShowMessage.Show("请先填写账户手机信息");
                    Edt联系人手机.Focus();
                    return;
                }
                // At least one reserved request is required before payment.
                if (grdOrganize.Rows.Count == 0)
                {
                    FrmShowMessage.Show("未申请房间，请先申请分配房间");
                    return;
                }
                if (ConvertUtil.ToDecimal(Edt实交款.Text) < 0)
                {
                    FrmShowMessage.Show("实收金额不能小于0");
                    Edt实交款.Focus();
                    return;
                }
                // Server time, not the local clock, stamps the booking (LoginDate) and the bill
                // (BillDateTime).
                DateTime dt1 = QueryServer.GetServerDateTime2(UserInfo);
                var entity = new csOrderBuy();
                entity.token = UserInfo.Id + "#" + UserInfo.Code;
                entity.Buyer  = Edt联系人姓名.Text;
                entity.BuyerPhone = Edt联系人手机.Text;
                entity.SocialNO = "SK";
                entity.paidtype = 0;
                entity.remark = this.Text;
                entity.JobType = 3;
                entity.RoomOperType = 1;
                entity.saleticketlist = new List<csOderBuyTicket>();
                // tt is the booking payload serialized into entity.OtherData. It holds the header
                // tt1, one pay bill, one book-list entry per grid row and one detail per room per
                // night. It also carries the 批量更新 statements.
                var tt=new HotelBook();
                var tt1 = new tRoomUseInBookEntity();
                tt.tRoomUseInBookEntity = tt1;
                tt1.Code = DotNet.Utilities.StringUtil.GetNewObjId();
                tt1.Id = tt1.Code;
                tt1.OperateID = "";
                tt1.UserNM = Edt联系人姓名.Text;
                tt1.UserPhone = Edt联系人手机.Text;
                tt1.IDNumber = Edt联系人证件.Text;
                tt1.MerchantID = "" + UserInfo.MerchantID;
                tt1.LoginDate = dt1;
                tt1.State = 1;
                tt1.BillType =1;
                tt1.PayState = 1;
                // BookMoney is the receivable total, PayMoney the amount paid now, and OweMoney
                // the difference. Receivable 1,200 and paid 800 leave 400 owed.
                tt1.BookMoney = ConvertUtil.ToDecimal(Edt应交款.Text);
                tt1.PayMoney = ConvertUtil.ToDecimal(Edt实交款.Text);
                tt1.BackMoney = 0;
                tt1.CheckMoney = 0;
                tt1.OweMoney = ConvertUtil.ToDecimal(Edt应交款.Text) - ConvertUtil.ToDecimal(Edt实交款.Text);
                tt1.Orderno = 0;
                tt1.Socialno = "SK";
                tt1.Socialname = "散客";
                tt1.Saleno = "";
                // Starts at 0 and is raised in the loop below by room count once per night.
                tt1.BookCount = 0;
                tt1.CheckCount = 0;
                tt1.CanCelCount = 0;
                tt1.Des = this.textBoxExtend4.Text;
                var e2 = new tRoomUseInPayBillEntity();
                tt.缴费记录.Add(e2);
                e2.Id = StringUtil.GetNewObjId();
                e2.TMobileBillMainID = tt1.Id;
                e2.Orderno = "0";
                e2.BillType = 0;
                e2.AllMoney = ConvertUtil.ToDecimal(Edt应交款.Text);
               
              
                e2.BillDateTime = dt1;

                
               tt.tRoomUseInDetailEntityLst =new List<tRoomUseInDetailEntity>();
               tt.tRoomUseInBookLstEntityLst = new List<tRoomUseInBookLstEntity>();
               int TotalCount = 0;
                // One book-list entry per grid row, plus tickets and details for each of its
                // nights.
                foreach (DataGridViewRow r in grdOrganize.Rows)
                {
                   
                    string RoomOrderNo = r.Cells[Col申请单号.Name].Value.ToString();
                    // The release-to-paid update (Enabled=2) is added to the payload's 批量更新 list
                    // rather than run here.
                    tt.批量更新.Add("update tRoomUseApplyRecord set Enabled=2   where OperateID='" + SqlText(RoomOrderNo) + "'");
                    string RoomNum = r.Cells[Col申请房间数量.Name].Value.ToString();
                    string RoomRYTypeID = r.Cells[Col房间类型ID.Name].Value.ToString();
                    string RoomType = r.Cells[Col房间类型.Name].Value.ToString();
                    var tRoomUseInBookLstEntity1 = new tRoomUseInBookLstEntity();
                    tRoomUseInBookLstEntity1.Id = StringUtil.GetNewObjId();
                    tRoomUseInBookLstEntity1.Code = tRoomUseInBookLstEntity1.Id;
                    tRoomUseInBookLstEntity1.OrderID = tt1.Id;
                    tRoomUseInBookLstEntity1.RoomTypeID = RoomRYTypeID;
                    tRoomUseInBookLstEntity1.BookCount = ConvertUtil.ToInt(RoomNum);
                    tRoomUseInBookLstEntity1.BeginUseDate = r.Cells[Col入住日期.Name].Value.ToString();
                    tRoomUseInBookLstEntity1.EndUseDate = r.Cells[Col退房日期.Name].Value.ToString();
                    tt.tRoomUseInBookLstEntityLst.Add(tRoomUseInBookLstEntity1);
                    int zj = 0;
                    // Walks every nightly entry of this request, whether or not it is paid now.
                    foreach (RoomRent entityRoom in 房间租金清单列表)
                    {
                        if (entityRoom.OperateID == RoomOrderNo)
                        {
                            zj += 1;
                            // Adds the room count once per night, so 2 rooms for 3 nights add 6.
                            tt1.BookCount += ConvertUtil.ToInt(RoomNum); //累加预定数量
                            if (entityRoom.b此次支付)
                            {
                                // TotalCount, which becomes entity.totalnum, counts only nights
                                // flagged for this payment times the room count.
                                TotalCount += ConvertUtil.ToInt(RoomNum);
                                // One ticket line per paid night, priced at that night's effective
                                // price, with salenum equal to the room count.
                                var csOderBuyTicket = new csOderBuyTicket();
                                csOderBuyTicket.ticketno = RoomRYTypeID;
                                csOderBuyTicket.ticketname = RoomType;
                                csOderBuyTicket.price = ConvertUtil.ToDecimal(entityRoom.Price);
                                csOderBuyTicket.oneout = 0;
                                csOderBuyTicket.MainKindno = 0;
                                csOderBuyTicket.salenum = ConvertUtil.ToInt(RoomNum);
                                csOderBuyTicket.idlist = new List<csOderBuyTicketIDMsg>();
                                entity.saleticketlist.Add(csOderBuyTicket);
                           }
                            //生成入住详细
                            for (int i = 0; i < ConvertUtil.ToInt(RoomNum); i++)
                            {
                                var tRoomUseInDetailEntity11 = new tRoomUseInDetailEntity();
                                tRoomUseInDetailEntity11.Code =StringUtil.GetNewObjId();
                                tRoomUseInDetailEntity11.Id = tRoomUseInDetailEntity11.Code;
                                tRoomUseInDetailEntity11.OrderID = tt1.Id;
                                tRoomUseInDetailEntity11.RoomID =  "";
                                tRoomUseInDetailEntity11.RoomText =  "";
                                tRoomUseInDetailEntity11.RoomArea = "";
                                tRoomUseInDetailEntity11.MerchantID = tt1.MerchantID;
                                tRoomUseInDetailEntity11.BillType = 0;
                                // HotelBuildType 0 stamps the bill on the night's own date at
                                // HotelBuildTime; any other value stamps it on the following day.
                                if (SystemInfoEntity.HotelBuildType == 0)
                                    tRoomUseInDetailEntity11.BillDateTime = ConvertUtil.ToDateTime(entityRoom.UseDate + " " + SystemInfoEntity.HotelBuildTime);
                                else
                                    tRoomUseInDetailEntity11.BillDateTime = ConvertUtil.ToDateTime(entityRoom.UseDate + " " + SystemInfoEntity.HotelBuildTime).AddDays(1);
                                tRoomUseInDetailEntity11.BillDate = entityRoom.UseDate;
                                tRoomUseInDetailEntity11.PayBillID = "";
                                tRoomUseInDetailEntity11.Orderno = "";
                                tRoomUseInDetailEntity11.PriceType = entityRoom.PriceType;
                                tRoomUseInDetailEntity11.DefaultPrice= ConvertUtil.ToDecimal(entityRoom.DefaultPrice);
                                tRoomUseInDetailEntity11.LowPrice = ConvertUtil.ToDecimal(entityRoom.LowPrice);
                                tRoomUseInDetailEntity11.Price = ConvertUtil.ToDecimal(entityRoom.Price);
                                tRoomUseInDetailEntity11.AllMoney = tRoomUseInDetailEntity11.Price;
                                tRoomUseInDetailEntity11.RoomTypeID = RoomRYTypeID;
                                tRoomUseInDetailEntity11.PayState = 0;
                                tRoomUseInDetailEntity11.Enabled = entityRoom.b此次支付?1:0;
                                tRoomUseInDetailEntity11.ICount = 1;
                                tRoomUseInDetailEntity11.OldBillID = "";
                                tt.tRoomUseInDetailEntityLst.Add(tRoomUseInDetailEntity11);
                            }
                        }
                    }
                    // State holds nights times rooms for the row: 3 nights × 2 rooms = 6.
                    tRoomUseInBookLstEntity1.State = zj * ConvertUtil.ToInt(RoomNum);
                }
                entity.totalnum = TotalCount;
                entity.OtherData = Newtonsoft.Json.JsonConvert.SerializeObject(tt);
                try
                {
                    using (FrmChargeMoneybySevice frm = new FrmChargeMoneybySevice())
                    {
                        // Passes an extra filter clause to the charge dialog.
                        frm.sWhere = " and DYSK=1 ";
                        frm.ChargeMoney = ConvertUtil.ToDecimal(Edt实交款.Text);
                        frm.orderBuy = entity;
                        frm.ParentText = this.Text;
                        ListBoxAdd("开始收款", true);
                        // Closing the dialog without OK returns, and finally re-enables the form.
                        if (frm.ShowDialog() != DialogResult.OK)
                        {
                            ListBoxAdd("收款取消", true);
                            return;
                        }
                        // The payment counts as done only when the dialog exposes a non-null
                        // tMobileBillMainEntity_成功; its receipt number comes from
                        // csOrderPayQueryRes.
                        tMobileBillMainEntity entityMobile = frm.tMobileBillMainEntity_成功;
                        if (entityMobile != null)
                        {
                            var orderno = frm.csOrderPayQueryRes;
                            ListBoxAdd("入住成功,收款单号为[" + orderno.orderno + "]", true);
                        
                            Success = true;
                        }
                        else
                        {
                            FrmShowMessage.Show("入住失败");
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    FrmShowMessage.Show("支付异常:" + ex.Message);
                    return;
                }
                
            }
            catch (System.Exception ex)
            {
                ListBoxAdd_ShowBox = ex.Message;
                return;
            }
            finally
            {
                // Clears the re-entry flag on every exit so the button works again.
                this.HandleRecMoney = false;
                if (Success)
                {
                    // After a successful payment the form closes with OK instead of being
                    // re-enabled.
                    this.DialogResult = DialogResult.OK;
                }
                else
                    this.Enabled = true;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Releases every still-open request on the form and closes it. Each request is re-checked
        /// locally before it is released, and with no rows the form closes without a prompt.
        /// </summary>
        private void 取消ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //删除掉已经创建的坐席分配
                if (grdOrganize.Rows.Count > 0)
                {
                    if (FrmShowMessage.Show("确定取消退出?", ShowMessageButton.OKCancel) != DialogResult.OK) return;
                    List<string> sqllist = new List<string>();

                    foreach (DataGridViewRow r in grdOrganize.Rows)
                    {
                        string id = r.Cells[Col申请单号.Name].Value.ToString();
                        string ApplyCount = r.Cells[Col申请房间数量.Name].Value.ToString();
                        string RoomTypeID = r.Cells[Col房间类型ID.Name].Value.ToString();
                        string bUseDate = r.Cells[Col入住日期.Name].Value.ToString();
                        string eUseDate = r.Cells[Col退房日期.Name].Value.ToString();
                        // Only requests still at Enabled=0 are released, so counters are not
                        // lowered again for requests already released or paid.
                        string sqlchk = "select  a.*  from  tRoomUseApplyRecord(nolock) a where  OperateID='" + SqlText(id) + "'  and   Enabled=0 ";
                        DataTable dtchk = DBServiceHelper.businessDbHelper.Fill(sqlchk);
                        if (dtchk.Rows.Count > 0)
                        {
                            sqllist.Add("update tRoomUseApplyRecord set Enabled=1   where OperateID='" + SqlText(id) + "' ");
                            // Same release pair as the row removal: Enabled=1, and usage counters
                            // lowered by the room count for UseDate in [check-in, checkout).
                            sqllist.Add("update tRoomTypeUseInDate set UseCount =UseCount-" + ConvertUtil.ToInt(ApplyCount) + ",UseCount2 =UseCount2-" + ConvertUtil.ToInt(ApplyCount) + "   where  MerchantID='" + UserInfo.MerchantID + "'  and RoomTypeID ='" + SqlText(RoomTypeID) + "' and UseDate >='" + SqlText(bUseDate) + "' and UseDate <'" + SqlText(eUseDate) + "'  ");
                        }

                    }
                    if (sqllist.Count > 0)
                    {
                        // The batch result is not checked; the form closes either way.
                        DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.BatchExecuteNonQuery(UserInfo, sqllist);
                    }
                }

                // The form closes with OK on this path too, including when there were no rows.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ListBoxAdd_ShowBox=ex.Message;
                return;
            }
        }

        /// <summary>
        /// Ends a price edit left open when the mouse leaves the grid.
        /// </summary>
        private void dataGridViewExtend4_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (dataGridViewExtend4.CurrentCell != null && dataGridViewExtend4.CurrentCell.IsInEditMode)
                {
                    // Clearing CurrentCell ends the edit and commits the typed value, which raises
                    // CellValueChanged so the entry and totals update.
                    dataGridViewExtend4.CurrentCell = null;
                }
            }
            catch (System.Exception ex)
            {
                ListBoxAdd_ShowBox = ex.Message;
                return;
            }

        }
       

        /// <summary>
        /// Keeps the detail grid in step with the selected request: clears it, then reloads that
        /// request's nights.
        /// </summary>
        private void grdOrganize_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                dataGridViewExtend4.Rows.Clear();
                if (grdOrganize.CurrentRow == null)
                    return;
                Load租金明细(grdOrganize.CurrentRow.Cells[Col申请单号.Name].Value.ToString());
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show(ex.Message);
                return;
            }
        }

        /// <summary>
        /// True while Load租金明细 fills the detail grid, so the price-change handler does not write
        /// back during loading.
        /// </summary>
        private bool b加载中 = false;
        /// <summary>
        /// Fills the detail grid with the entries for one OperateID, in list order, which is night
        /// order for each request.
        /// </summary>
        private void Load租金明细(string OperateID)
        {
            try
            {
                b加载中 = true;
                dataGridViewExtend4.Rows.Clear();
                foreach (RoomRent rent in this.房间租金清单列表)
                {
                    if (rent.OperateID == OperateID)
                    {
                        var dgvRow = new DataGridViewRow();
                        foreach (DataGridViewColumn col in dataGridViewExtend4.Columns)
                        {
                            dgvRow.Cells.Add((DataGridViewCell)col.CellTemplate.Clone());
                        }
                        // The indices follow the detail grid's column order: request id, room
                        // type, date, price type, default, low, effective price and paid mark.
                        dgvRow.Cells[0].Value = rent.OperateID;
                        dgvRow.Cells[1].Value = rent.RoomType;
                        dgvRow.Cells[2].Value = rent.UseDate;
                        dgvRow.Cells[3].Value = rent.PriceType;
                        dgvRow.Cells[4].Value = rent.DefaultPrice;
                        dgvRow.Cells[5].Value = rent.LowPrice;
                        dgvRow.Cells[6].Value = rent.Price;
                        // The √ mark is display only; the flag that counts is RoomRent.b此次支付.
                        dgvRow.Cells[7].Value = rent.b此次支付 ? "√" : "";
                        dataGridViewExtend4.Rows.Add(dgvRow);
                    }
                }
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show(ex.Message);
                return;
            }
            finally
            {
                b加载中 = false;
            }
        }
        /// <summary>
        /// Copies an edited effective price back into the matching entry, found by OperateID plus
        /// UseDate. The price is stored as text, and 合计 in finally converts it when re-totalling.
        /// </summary>
        private void dataGridViewExtend4_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dataGridViewExtend4.Columns[e.ColumnIndex] == Col生效价格)
                {
                    if (b加载中)
                        return;
                    foreach (RoomRent rent in this.房间租金清单列表)
                    {
                        if (rent.OperateID == dataGridViewExtend4.Rows[e.RowIndex].Cells[Col申请单号3.Name].Value.ToString()
                            && rent.UseDate == dataGridViewExtend4.Rows[e.RowIndex].Cells[Col入住日期2.Name].Value.ToString())
                        {
                            rent.Price = dataGridViewExtend4.Rows[e.RowIndex].Cells[Col生效价格.Name].Value.ToString();
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show("异常" + ex.Message);
                return;
            }
            finally
            {
               合计();
            }
        }

        /// <summary>
        /// Marks every night in the detail grid as paid now, both in the grid and in the matching
        /// entries, then re-totals.
        /// </summary>
        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow r in dataGridViewExtend4.Rows)
                {
                    r.Cells[Col此次支付.Name].Value = "√";
                    foreach (RoomRent rent2 in this.房间租金清单列表)
                    {
                        if (rent2.OperateID == r.Cells[Col申请单号3.Name].Value.ToString() &&
                            rent2.UseDate == r.Cells[Col入住日期2.Name].Value.ToString())
                        {
                            rent2.b此次支付 = true;
                            break;
                        }

                    }
                }
                // Repaints the updated marks before 合计 runs.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show("异常" + ex.Message);
                return;
            }
            finally
            {
                合计();
            }
        }

        /// <summary>
        /// Marks the first N nights of the selected request as paid now and clears the rest. N is
        /// the number in comboBoxExtend1.
        /// </summary>
        private void buttonExtend2_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(comboBoxExtend1.Text))
                {
                    FrmShowMessage.Show("请填写天数");
                    comboBoxExtend1.Focus();
                    return;
                }
                if (grdOrganize.CurrentRow == null)
                    return;
                int day = ConvertUtil.ToInt(comboBoxExtend1.Text);
                // The cut-off is check-in plus N days. With check-in on day 10 and N = 2, days 10
                // and 11 are flagged and day 12 is cleared.
                DateTime dt1 = Convert.ToDateTime(grdOrganize.CurrentRow.Cells[Col入住日期.Name].Value.ToString() + " 12:00:00").AddDays(day);
                foreach (DataGridViewRow r in dataGridViewExtend4.Rows)
                {
                       DateTime dt2 =  Convert.ToDateTime(r.Cells[Col入住日期2.Name].Value.ToString()  + " 12:00:00");
                       bool b = false;
                       if (dt2.Date < dt1.Date)
                       {
                           r.Cells[Col此次支付.Name].Value =  "√";
                           b = true;
                       }
                       else
                       {
                           r.Cells[Col此次支付.Name].Value =  "";
                       }
                        // Writes the same flag to the matching entry so 合计 and the payment use it.
                        foreach (RoomRent rent2 in this.房间租金清单列表)
                        {
                            if (rent2.OperateID == r.Cells[Col申请单号3.Name].Value.ToString()&&
                                rent2.UseDate == r.Cells[Col入住日期2.Name].Value.ToString())
                            {
                                    rent2.b此次支付 = b;
                                    break;
                            }
                       
                        }
                }
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show("异常" + ex.Message);
                return;
            }
            finally
            {
                合计();
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard dispose: releases the designer component container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The column order of both grids sets the cell indices used when rows are
        /// built by hand. It also wires btnPay to toolStripMenuItem1_Click and btnCancel to
        /// 取消ToolStripMenuItem_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm预订房间));
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelExtend9 = new LabelExtend();
            this.Edt联系人手机 = new TextBoxExtend();
            this.labelExtend5 = new LabelExtend();
            this.Edt联系人证件 = new TextBoxExtend();
            this.labelExtend4 = new LabelExtend();
            this.Edt联系人姓名 = new TextBoxExtend();
            this.labelExtend3 = new LabelExtend();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.buttonExtend3 = new ButtonExtend();
            this.labelExtend8 = new LabelExtend();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend2 = new LabelExtend();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.labelExtend1 = new LabelExtend();
            this.labelExtend12 = new LabelExtend();
            this.Edt房间类型 = new System.Windows.Forms.ComboBox();
            this.grdOrganize = new DataGridViewExtend();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBoxExtend4 = new TextBoxExtend();
            this.labelExtend11 = new LabelExtend();
            this.btnCancel = new ButtonExtend();
            this.btnPay = new ButtonExtend();
            this.Edt应交款 = new TextBoxExtend();
            this.labelExtend15 = new LabelExtend();
            this.labelExtend20 = new LabelExtend();
            this.Edt实交款 = new TextBoxExtend();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabControl7 = new System.Windows.Forms.TabControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend4 = new DataGridViewExtend();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelExtend10 = new LabelExtend();
            this.comboBoxExtend1 = new ComboBoxExtend();
            this.labelExtend7 = new LabelExtend();
            this.buttonExtend2 = new ButtonExtend();
            this.buttonExtend1 = new ButtonExtend();
            this.labelExtend6 = new LabelExtend();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.Col申请单号3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col入住日期2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col价格类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col默认价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col最低价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col生效价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col此次支付 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col房间类型ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col申请单号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col房间类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col入住日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col退房日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col入住天数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col单间价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col单间实收 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col申请房间数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col应收金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col实收金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col移除 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrganize)).BeginInit();
            this.panel3.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabControl7.SuspendLayout();
            this.tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend4)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel2.Controls.Add(this.labelExtend9);
            this.panel2.Controls.Add(this.Edt联系人手机);
            this.panel2.Controls.Add(this.labelExtend5);
            this.panel2.Controls.Add(this.Edt联系人证件);
            this.panel2.Controls.Add(this.labelExtend4);
            this.panel2.Controls.Add(this.Edt联系人姓名);
            this.panel2.Controls.Add(this.labelExtend3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1028, 72);
            this.panel2.TabIndex = 227;
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("楷体", 22F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.labelExtend9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend9.Location = new System.Drawing.Point(785, 6);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(75, 60);
            this.labelExtend9.TabIndex = 248;
            this.labelExtend9.Text = "办理\r\n预订";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt联系人手机
            // 
            this.Edt联系人手机.BackColor = System.Drawing.SystemColors.Window;
            this.Edt联系人手机.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Edt联系人手机.Location = new System.Drawing.Point(457, 7);
            this.Edt联系人手机.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Edt联系人手机.Name = "Edt联系人手机";
            this.Edt联系人手机.Size = new System.Drawing.Size(263, 29);
            this.Edt联系人手机.TabIndex = 222;
            this.Edt联系人手机.TextLen = 0;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend5.Location = new System.Drawing.Point(378, 11);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(74, 22);
            this.labelExtend5.TabIndex = 221;
            this.labelExtend5.Text = "登记手机";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt联系人证件
            // 
            this.Edt联系人证件.BackColor = System.Drawing.SystemColors.Window;
            this.Edt联系人证件.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Edt联系人证件.Location = new System.Drawing.Point(89, 38);
            this.Edt联系人证件.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Edt联系人证件.Name = "Edt联系人证件";
            this.Edt联系人证件.Size = new System.Drawing.Size(263, 29);
            this.Edt联系人证件.TabIndex = 220;
            this.Edt联系人证件.TextLen = 0;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend4.Location = new System.Drawing.Point(12, 42);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(74, 21);
            this.labelExtend4.TabIndex = 219;
            this.labelExtend4.Text = "登记证件";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt联系人姓名
            // 
            this.Edt联系人姓名.BackColor = System.Drawing.SystemColors.Window;
            this.Edt联系人姓名.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Edt联系人姓名.Location = new System.Drawing.Point(89, 6);
            this.Edt联系人姓名.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Edt联系人姓名.Name = "Edt联系人姓名";
            this.Edt联系人姓名.Size = new System.Drawing.Size(263, 29);
            this.Edt联系人姓名.TabIndex = 218;
            this.Edt联系人姓名.TextLen = 0;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend3.Location = new System.Drawing.Point(10, 10);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(74, 22);
            this.labelExtend3.TabIndex = 217;
            this.labelExtend3.Text = "登记姓名";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.buttonExtend3);
            this.panel1.Controls.Add(this.labelExtend8);
            this.panel1.Controls.Add(this.dateTimePicker2);
            this.panel1.Controls.Add(this.labelExtend2);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.labelExtend1);
            this.panel1.Controls.Add(this.labelExtend12);
            this.panel1.Controls.Add(this.Edt房间类型);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 72);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1028, 70);
            this.panel1.TabIndex = 228;
            // 
            // comboBox1
            // 
            this.comboBox1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBox1.Location = new System.Drawing.Point(384, 3);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(200, 32);
            this.comboBox1.TabIndex = 244;
            this.comboBox1.Text = "1";
            // 
            // buttonExtend3
            // 
            this.buttonExtend3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend3.FlatAppearance.BorderSize = 2;
            this.buttonExtend3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend3.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtend3.Image = global::DotNet.WinForm.Properties.Resources.add;
            this.buttonExtend3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend3.Location = new System.Drawing.Point(599, 7);
            this.buttonExtend3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend3.Name = "buttonExtend3";
            this.buttonExtend3.Size = new System.Drawing.Size(124, 55);
            this.buttonExtend3.TabIndex = 242;
            this.buttonExtend3.Text = "添加申请";
            this.buttonExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend3.UseVisualStyleBackColor = true;
            this.buttonExtend3.Click += new System.EventHandler(this.buttonExtend3_Click);
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend8.Location = new System.Drawing.Point(297, 38);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(82, 24);
            this.labelExtend8.TabIndex = 241;
            this.labelExtend8.Text = "退房日期";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(385, 37);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(199, 27);
            this.dateTimePicker2.TabIndex = 240;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend2.Location = new System.Drawing.Point(4, 39);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(82, 24);
            this.labelExtend2.TabIndex = 239;
            this.labelExtend2.Text = "入住日期";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(89, 37);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(201, 27);
            this.dateTimePicker1.TabIndex = 238;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend1.Location = new System.Drawing.Point(300, 6);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(82, 24);
            this.labelExtend1.TabIndex = 219;
            this.labelExtend1.Text = "预订数量";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend12
            // 
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend12.Location = new System.Drawing.Point(5, 6);
            this.labelExtend12.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new System.Drawing.Size(82, 24);
            this.labelExtend12.TabIndex = 189;
            this.labelExtend12.Text = "房间类型";
            this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt房间类型
            // 
            this.Edt房间类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edt房间类型.FormattingEnabled = true;
            this.Edt房间类型.Location = new System.Drawing.Point(89, 4);
            this.Edt房间类型.Name = "Edt房间类型";
            this.Edt房间类型.Size = new System.Drawing.Size(201, 28);
            this.Edt房间类型.TabIndex = 188;
            // 
            // grdOrganize
            // 
            this.grdOrganize.AllowUserToAddRows = false;
            this.grdOrganize.AllowUserToDeleteRows = false;
            this.grdOrganize.BackgroundColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.grdOrganize.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.grdOrganize.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdOrganize.ColumnHeadersHeight = 40;
            this.grdOrganize.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdOrganize.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col房间类型ID,
            this.Col申请单号,
            this.Col房间类型,
            this.Col入住日期,
            this.Col退房日期,
            this.Col入住天数,
            this.Col单间价格,
            this.Col单间实收,
            this.Col申请房间数量,
            this.Col应收金额,
            this.Col实收金额,
            this.Col移除});
            this.grdOrganize.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdOrganize.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdOrganize.EnableHeadersVisualStyles = false;
            this.grdOrganize.Location = new System.Drawing.Point(0, 0);
            this.grdOrganize.MultiSelect = false;
            this.grdOrganize.Name = "grdOrganize";
            this.grdOrganize.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOrganize.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdOrganize.RowHeadersVisible = false;
            this.grdOrganize.RowHeadersWidth = 50;
            this.grdOrganize.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdOrganize.RowTemplate.Height = 30;
            this.grdOrganize.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdOrganize.Size = new System.Drawing.Size(1020, 148);
            this.grdOrganize.TabIndex = 229;
            this.grdOrganize.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOrganize_CellClick);
            this.grdOrganize.SelectionChanged += new System.EventHandler(this.grdOrganize_SelectionChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel3.Controls.Add(this.textBoxExtend4);
            this.panel3.Controls.Add(this.labelExtend11);
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Controls.Add(this.btnPay);
            this.panel3.Controls.Add(this.Edt应交款);
            this.panel3.Controls.Add(this.labelExtend15);
            this.panel3.Controls.Add(this.labelExtend20);
            this.panel3.Controls.Add(this.Edt实交款);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 622);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1028, 91);
            this.panel3.TabIndex = 230;
            // 
            // textBoxExtend4
            // 
            this.textBoxExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend4.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxExtend4.Location = new System.Drawing.Point(120, 48);
            this.textBoxExtend4.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.textBoxExtend4.Name = "textBoxExtend4";
            this.textBoxExtend4.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxExtend4.Size = new System.Drawing.Size(446, 37);
            this.textBoxExtend4.TabIndex = 252;
            this.textBoxExtend4.TextLen = 0;
            // 
            // labelExtend11
            // 
            this.labelExtend11.AutoSize = true;
            this.labelExtend11.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend11.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend11.Location = new System.Drawing.Point(17, 51);
            this.labelExtend11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend11.Name = "labelExtend11";
            this.labelExtend11.Size = new System.Drawing.Size(101, 30);
            this.labelExtend11.TabIndex = 251;
            this.labelExtend11.Text = "预订备注";
            this.labelExtend11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCancel.FlatAppearance.BorderSize = 2;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = global::DotNet.WinForm.Properties.Resources.Cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(700, 11);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 66);
            this.btnCancel.TabIndex = 250;
            this.btnCancel.Text = "取消\r\n退出\r\n";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.取消ToolStripMenuItem_Click);
            // 
            // btnPay
            // 
            this.btnPay.BackColor = System.Drawing.Color.Beige;
            this.btnPay.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPay.FlatAppearance.BorderSize = 2;
            this.btnPay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPay.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPay.Image = global::DotNet.WinForm.Properties.Resources.金钱2;
            this.btnPay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPay.Location = new System.Drawing.Point(573, 11);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(106, 66);
            this.btnPay.TabIndex = 249;
            this.btnPay.Text = "收款\r\n结算";
            this.btnPay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPay.UseVisualStyleBackColor = false;
            this.btnPay.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // Edt应交款
            // 
            this.Edt应交款.BackColor = System.Drawing.SystemColors.Window;
            this.Edt应交款.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Edt应交款.ForeColor = System.Drawing.Color.Black;
            this.Edt应交款.Location = new System.Drawing.Point(120, 6);
            this.Edt应交款.Margin = new System.Windows.Forms.Padding(4);
            this.Edt应交款.Name = "Edt应交款";
            this.Edt应交款.ReadOnly = true;
            this.Edt应交款.Size = new System.Drawing.Size(168, 37);
            this.Edt应交款.TabIndex = 243;
            this.Edt应交款.Text = "0";
            this.Edt应交款.TextLen = 0;
            // 
            // labelExtend15
            // 
            this.labelExtend15.AutoSize = true;
            this.labelExtend15.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend15.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend15.Location = new System.Drawing.Point(16, 8);
            this.labelExtend15.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend15.Name = "labelExtend15";
            this.labelExtend15.Size = new System.Drawing.Size(101, 30);
            this.labelExtend15.TabIndex = 241;
            this.labelExtend15.Text = "应收金额";
            this.labelExtend15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend20
            // 
            this.labelExtend20.AutoSize = true;
            this.labelExtend20.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend20.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend20.ForeColor = System.Drawing.Color.Maroon;
            this.labelExtend20.Location = new System.Drawing.Point(294, 9);
            this.labelExtend20.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend20.Name = "labelExtend20";
            this.labelExtend20.Size = new System.Drawing.Size(101, 30);
            this.labelExtend20.TabIndex = 242;
            this.labelExtend20.Text = "实收金额";
            this.labelExtend20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt实交款
            // 
            this.Edt实交款.BackColor = System.Drawing.SystemColors.Window;
            this.Edt实交款.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Edt实交款.ForeColor = System.Drawing.Color.OrangeRed;
            this.Edt实交款.Location = new System.Drawing.Point(398, 6);
            this.Edt实交款.Margin = new System.Windows.Forms.Padding(4);
            this.Edt实交款.Name = "Edt实交款";
            this.Edt实交款.ReadOnly = true;
            this.Edt实交款.Size = new System.Drawing.Size(168, 37);
            this.Edt实交款.TabIndex = 245;
            this.Edt实交款.Text = "0";
            this.Edt实交款.TextLen = 0;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage3);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(0, 142);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(1028, 480);
            this.tabControl3.TabIndex = 232;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tabControl7);
            this.tabPage3.Controls.Add(this.splitter1);
            this.tabPage3.Controls.Add(this.grdOrganize);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1020, 447);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "申请成功列表";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabControl7
            // 
            this.tabControl7.Controls.Add(this.tabPage7);
            this.tabControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl7.Location = new System.Drawing.Point(0, 153);
            this.tabControl7.Name = "tabControl7";
            this.tabControl7.SelectedIndex = 0;
            this.tabControl7.Size = new System.Drawing.Size(1020, 294);
            this.tabControl7.TabIndex = 231;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.dataGridViewExtend4);
            this.tabPage7.Controls.Add(this.panel4);
            this.tabPage7.Location = new System.Drawing.Point(4, 29);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(1012, 261);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "租金金额计划";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend4
            // 
            this.dataGridViewExtend4.AllowUserToAddRows = false;
            this.dataGridViewExtend4.AllowUserToDeleteRows = false;
            this.dataGridViewExtend4.BackgroundColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.dataGridViewExtend4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewExtend4.ColumnHeadersHeight = 40;
            this.dataGridViewExtend4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col申请单号3,
            this.Column5,
            this.Col入住日期2,
            this.Col价格类型,
            this.Col默认价格,
            this.Col最低价格,
            this.Col生效价格,
            this.Col此次支付});
            this.dataGridViewExtend4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend4.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewExtend4.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend4.Location = new System.Drawing.Point(0, 36);
            this.dataGridViewExtend4.MultiSelect = false;
            this.dataGridViewExtend4.Name = "dataGridViewExtend4";
            this.dataGridViewExtend4.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend4.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewExtend4.RowHeadersWidth = 50;
            this.dataGridViewExtend4.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend4.RowTemplate.Height = 30;
            this.dataGridViewExtend4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewExtend4.Size = new System.Drawing.Size(1012, 225);
            this.dataGridViewExtend4.TabIndex = 234;
            this.dataGridViewExtend4.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend4_CellValueChanged);
            this.dataGridViewExtend4.MouseLeave += new System.EventHandler(this.dataGridViewExtend4_MouseLeave);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Controls.Add(this.labelExtend10);
            this.panel4.Controls.Add(this.comboBoxExtend1);
            this.panel4.Controls.Add(this.labelExtend7);
            this.panel4.Controls.Add(this.buttonExtend2);
            this.panel4.Controls.Add(this.buttonExtend1);
            this.panel4.Controls.Add(this.labelExtend6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1012, 36);
            this.panel4.TabIndex = 240;
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend10.Location = new System.Drawing.Point(369, 6);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(26, 21);
            this.labelExtend10.TabIndex = 260;
            this.labelExtend10.Text = "天";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend1
            // 
            this.comboBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.comboBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend1.FormattingEnabled = true;
            this.comboBoxExtend1.Items.AddRange(new object[] {
            "2",
            "5",
            "10",
            "15",
            "30"});
            this.comboBoxExtend1.Location = new System.Drawing.Point(259, 3);
            this.comboBoxExtend1.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxExtend1.Name = "comboBoxExtend1";
            this.comboBoxExtend1.Size = new System.Drawing.Size(106, 29);
            this.comboBoxExtend1.TabIndex = 259;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend7.Location = new System.Drawing.Point(229, 6);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(26, 21);
            this.labelExtend7.TabIndex = 258;
            this.labelExtend7.Text = "前";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonExtend2
            // 
            this.buttonExtend2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend2.FlatAppearance.BorderSize = 2;
            this.buttonExtend2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend2.Image = global::DotNet.WinForm.Properties.Resources.SelectAll;
            this.buttonExtend2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend2.Location = new System.Drawing.Point(406, 1);
            this.buttonExtend2.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend2.Name = "buttonExtend2";
            this.buttonExtend2.Size = new System.Drawing.Size(106, 33);
            this.buttonExtend2.TabIndex = 257;
            this.buttonExtend2.Text = "指定天数";
            this.buttonExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend2.UseVisualStyleBackColor = true;
            this.buttonExtend2.Click += new System.EventHandler(this.buttonExtend2_Click);
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.SelectAll;
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(132, 1);
            this.buttonExtend1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(78, 33);
            this.buttonExtend1.TabIndex = 256;
            this.buttonExtend1.Text = "所有";
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = true;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend6.Location = new System.Drawing.Point(6, 6);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(122, 21);
            this.labelExtend6.TabIndex = 242;
            this.labelExtend6.Text = "此次支付天数：";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Silver;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 148);
            this.splitter1.Margin = new System.Windows.Forms.Padding(4);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1020, 5);
            this.splitter1.TabIndex = 230;
            this.splitter1.TabStop = false;
            this.splitter1.Tag = "0";
            // 
            // Col申请单号3
            // 
            this.Col申请单号3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col申请单号3.HeaderText = "申请单号";
            this.Col申请单号3.Name = "Col申请单号3";
            this.Col申请单号3.ReadOnly = true;
            this.Col申请单号3.Visible = false;
            this.Col申请单号3.Width = 94;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column5.HeaderText = "房间类型";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 94;
            // 
            // Col入住日期2
            // 
            this.Col入住日期2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col入住日期2.HeaderText = "日期";
            this.Col入住日期2.Name = "Col入住日期2";
            this.Col入住日期2.ReadOnly = true;
            this.Col入住日期2.Width = 64;
            // 
            // Col价格类型
            // 
            this.Col价格类型.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col价格类型.DataPropertyName = "价格类型";
            this.Col价格类型.HeaderText = "价格类型";
            this.Col价格类型.Name = "Col价格类型";
            this.Col价格类型.ReadOnly = true;
            this.Col价格类型.Width = 94;
            // 
            // Col默认价格
            // 
            this.Col默认价格.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col默认价格.DataPropertyName = "默认价格";
            this.Col默认价格.HeaderText = "默认价格";
            this.Col默认价格.MaxInputLength = 200;
            this.Col默认价格.Name = "Col默认价格";
            this.Col默认价格.ReadOnly = true;
            this.Col默认价格.Width = 94;
            // 
            // Col最低价格
            // 
            this.Col最低价格.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col最低价格.HeaderText = "最低价格";
            this.Col最低价格.Name = "Col最低价格";
            this.Col最低价格.ReadOnly = true;
            this.Col最低价格.Width = 94;
            // 
            // Col生效价格
            // 
            this.Col生效价格.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.SandyBrown;
            this.Col生效价格.DefaultCellStyle = dataGridViewCellStyle5;
            this.Col生效价格.HeaderText = "生效价格(点击编辑)";
            this.Col生效价格.Name = "Col生效价格";
            this.Col生效价格.Width = 164;
            // 
            // Col此次支付
            // 
            this.Col此次支付.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col此次支付.HeaderText = "此次支付";
            this.Col此次支付.Name = "Col此次支付";
            this.Col此次支付.ReadOnly = true;
            this.Col此次支付.Width = 94;
            // 
            // Col房间类型ID
            // 
            this.Col房间类型ID.DataPropertyName = "id";
            this.Col房间类型ID.Frozen = true;
            this.Col房间类型ID.HeaderText = "Column7";
            this.Col房间类型ID.Name = "Col房间类型ID";
            this.Col房间类型ID.Visible = false;
            // 
            // Col申请单号
            // 
            this.Col申请单号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col申请单号.Frozen = true;
            this.Col申请单号.HeaderText = "申请单号";
            this.Col申请单号.Name = "Col申请单号";
            this.Col申请单号.ReadOnly = true;
            this.Col申请单号.Visible = false;
            this.Col申请单号.Width = 94;
            // 
            // Col房间类型
            // 
            this.Col房间类型.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col房间类型.DataPropertyName = "房间类型";
            this.Col房间类型.Frozen = true;
            this.Col房间类型.HeaderText = "房间类型";
            this.Col房间类型.Name = "Col房间类型";
            this.Col房间类型.ReadOnly = true;
            this.Col房间类型.Width = 94;
            // 
            // Col入住日期
            // 
            this.Col入住日期.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col入住日期.DataPropertyName = "押金";
            this.Col入住日期.Frozen = true;
            this.Col入住日期.HeaderText = "入住日期";
            this.Col入住日期.Name = "Col入住日期";
            this.Col入住日期.ReadOnly = true;
            this.Col入住日期.Width = 94;
            // 
            // Col退房日期
            // 
            this.Col退房日期.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col退房日期.DataPropertyName = "总房间数量";
            this.Col退房日期.Frozen = true;
            this.Col退房日期.HeaderText = "退房日期";
            this.Col退房日期.MaxInputLength = 200;
            this.Col退房日期.Name = "Col退房日期";
            this.Col退房日期.ReadOnly = true;
            this.Col退房日期.Width = 94;
            // 
            // Col入住天数
            // 
            this.Col入住天数.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col入住天数.HeaderText = "入住天数";
            this.Col入住天数.Name = "Col入住天数";
            this.Col入住天数.ReadOnly = true;
            this.Col入住天数.Width = 94;
            // 
            // Col单间价格
            // 
            this.Col单间价格.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col单间价格.HeaderText = "单间租金";
            this.Col单间价格.Name = "Col单间价格";
            this.Col单间价格.ReadOnly = true;
            this.Col单间价格.Width = 94;
            // 
            // Col单间实收
            // 
            this.Col单间实收.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Col单间实收.DefaultCellStyle = dataGridViewCellStyle6;
            this.Col单间实收.HeaderText = "单间实收";
            this.Col单间实收.Name = "Col单间实收";
            this.Col单间实收.ReadOnly = true;
            this.Col单间实收.Width = 94;
            // 
            // Col申请房间数量
            // 
            this.Col申请房间数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Col申请房间数量.DefaultCellStyle = dataGridViewCellStyle7;
            this.Col申请房间数量.HeaderText = "预订数量";
            this.Col申请房间数量.Name = "Col申请房间数量";
            this.Col申请房间数量.ReadOnly = true;
            this.Col申请房间数量.Width = 94;
            // 
            // Col应收金额
            // 
            this.Col应收金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col应收金额.HeaderText = "应收租金";
            this.Col应收金额.Name = "Col应收金额";
            this.Col应收金额.ReadOnly = true;
            this.Col应收金额.Width = 94;
            // 
            // Col实收金额
            // 
            this.Col实收金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col实收金额.DataPropertyName = "实收金额";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Col实收金额.DefaultCellStyle = dataGridViewCellStyle8;
            this.Col实收金额.HeaderText = "实收金额";
            this.Col实收金额.Name = "Col实收金额";
            this.Col实收金额.ReadOnly = true;
            this.Col实收金额.Width = 94;
            // 
            // Col移除
            // 
            this.Col移除.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col移除.HeaderText = "移除";
            this.Col移除.Image = ((System.Drawing.Image)(resources.GetObject("Col移除.Image")));
            this.Col移除.Name = "Col移除";
            this.Col移除.ReadOnly = true;
            this.Col移除.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col移除.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col移除.Text = null;
            this.Col移除.Width = 64;
            // 
            // Frm预订房间
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 713);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl3);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm预订房间";
            this.Text = "预订房间";
            this.Load += new System.EventHandler(this.Frm预订房间_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrganize)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabControl7.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend4)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel2;
        private TextBoxExtend Edt联系人手机;
        private LabelExtend labelExtend5;
        private TextBoxExtend Edt联系人证件;
        private LabelExtend labelExtend4;
        private TextBoxExtend Edt联系人姓名;
        private LabelExtend labelExtend3;
        private System.Windows.Forms.Panel panel1;
        private LabelExtend labelExtend12;
        private System.Windows.Forms.ComboBox Edt房间类型;
        private LabelExtend labelExtend1;
        private LabelExtend labelExtend8;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private LabelExtend labelExtend2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private ButtonExtend buttonExtend3;
        /// <summary>
        /// One row per reserved request; rows are added only in buttonExtend3_Click and removed
        /// through the 移除 column.
        /// </summary>
        private DataGridViewExtend grdOrganize;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// Read-only receivable total, written only by 合计 and read back when the booking is built.
        /// </summary>
        private TextBoxExtend Edt应交款;
        private LabelExtend labelExtend15;
        private LabelExtend labelExtend20;
        /// <summary>
        /// Read-only total for this payment, written by 合计 and passed to the charge dialog as
        /// ChargeMoney.
        /// </summary>
        private TextBoxExtend Edt实交款;
        private ButtonExtend btnCancel;
        private ButtonExtend btnPay;
        private LabelExtend labelExtend9;
        private TextBoxExtend textBoxExtend4;
        private LabelExtend labelExtend11;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.TabControl tabControl7;
        private System.Windows.Forms.TabPage tabPage7;
        /// <summary>
        /// Nightly detail of the selected request, rebuilt on every selection change.
        /// </summary>
        public DataGridViewExtend dataGridViewExtend4;
        /// <summary>
        /// Room count for the next request, from 1 to 10 in its list; free text is also accepted
        /// and validated on submit.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Panel panel4;
        private LabelExtend labelExtend6;
        private ButtonExtend buttonExtend2;
        private ButtonExtend buttonExtend1;
        private LabelExtend labelExtend10;
        /// <summary>
        /// Day count N for the 指定天数 button.
        /// </summary>
        private ComboBoxExtend comboBoxExtend1;
        private LabelExtend labelExtend7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col申请单号3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col入住日期2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col价格类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col默认价格;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col最低价格;
        /// <summary>
        /// The only editable column in the detail grid; edits flow back to the entries through
        /// CellValueChanged.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Col生效价格;
        /// <summary>
        /// Read-only paid mark, changed only by the 所有 and 指定天数 buttons.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Col此次支付;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col房间类型ID;
        /// <summary>
        /// Hidden request id used to match grid rows to entries and to build the release and
        /// payment SQL.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Col申请单号;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col房间类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col入住日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col退房日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col入住天数;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col单间价格;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col单间实收;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col申请房间数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col应收金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col实收金额;
        /// <summary>
        /// Button column whose click releases the row's request.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col移除;

    }
}
