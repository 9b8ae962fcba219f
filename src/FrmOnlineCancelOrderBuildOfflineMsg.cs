/*
 * Back-fills offline refund records for an order that was already refunded online. On load the
 * form makes sure it has an order, either the public field set by the caller or one looked up from
 * a typed order id, and lists that order's detail rows that have no refund record yet. The confirm
 * button turns the ticked rows into a set of refund records. These are a negative pay-way line, a
 * negative payment-main row, negated POS split items, cards and resource counts set to status 2,
 * and one refund record per card. All of them go to tpaidformainService.BackTicket in a single
 * call. The grid is reloaded after every confirm attempt, whatever the outcome.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using DotNet.Business.OneCard;
using System.Data;

namespace DotNet.WinForm
{
    public partial class FrmOnlineCancelOrderBuildOfflineMsg : BaseForm
    {
        /// <summary>
        /// Callers may set this before showing the form; if it is still null, FormOnLoad prompts
        /// for an order id instead.
        /// </summary>
        public tbticketsaleEntity tbticketsaleEntity = null;
        public FrmOnlineCancelOrderBuildOfflineMsg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// The order entity must be non-null before LoadData runs, because LoadData and the confirm
        /// handler both dereference it.
        /// </summary>
        public override void FormOnLoad()
        {
            // 菜单打开时没有订单: 按订单号取; 没有这个订单时关闭
            if (tbticketsaleEntity == null)
            {
                FrmInputBox input = new FrmInputBox("请输入订单号:");
                // Cancelling the input box leaves the entity null, which takes the close path
                // below.
                tbticketsaleEntity = input.ShowDialog() == DialogResult.OK ? DBServiceHelper.tbticketsaleService.GetEntityBytb_ticketsale_id(UserInfo, input.inputText) : null;
                // Both checks are needed: the lookup may return null or an entity without an Id.
                if (tbticketsaleEntity == null || tbticketsaleEntity.Id == null)
                {
                    ListBoxAdd("没有这个订单", true);
                    // Returning after Close keeps the lines below from running against a missing
                    // order.
                    this.Close();
                    return;
                }
            }
            // Fills comboBox1 with pay ways; its SelectedValue becomes TPayWayid in the confirm
            // handler.
            ComboBoxSelect.GetPayWay(this.UserInfo, comboBox1, "");

            // Going through the string drops the sub-second part, so the stored time matches what
            // the picker's yyyy-MM-dd HH:mm:ss format shows.
            this.dateTimePicker1.Value = ConvertUtil.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            this.Edt票类名称.Text = tbticketsaleEntity.Tb_ticketsale_id;
            LoadData();
        }

        /// <summary>
        /// Rebinds the grid to the order's detail rows whose code has no tbackticket row for this
        /// order number, so rows disappear once their refund is saved.
        /// </summary>
        public void LoadData()
        {
            // 选择 starts at 0, which matches the checkbox column's FalseValue, so every row loads
            // unticked. 退款金额 defaults to the ticket price. Orderno is concatenated unquoted as a
            // number.
            string sql = @"select 0 as 选择,  a.code ,a.Name,a.Salenum as 预订数量, a.id as 明细id, 
                   a.Ticketprice as 退款金额  from tb_ticketsale_List a  where a.tb_ticketsale_id ='" + SqlQuote(tbticketsaleEntity.Tb_ticketsale_id) +
                "'  and a.code not in (select cardno from tbackticket where orderno=" + tbticketsaleEntity.Orderno + ")  ";
            DataTable dt = DBServiceHelper.businessDbHelper.Fill(sql);

            // With auto-generation off, only the designer columns are shown, bound by
            // DataPropertyName; 预订数量 is queried but not displayed.
            this.dataGridViewExtend1.AutoGenerateColumns = false;
            this.dataGridViewExtend1.DataSource = dt;

        }

        private void dataGridViewExtend1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header, so header clicks are ignored. Only clicks on the 选择
            // column are passed on to DataGridViewSelectSingle.
            if (e.RowIndex >= 0 && this.dataGridViewExtend1.Rows[e.RowIndex].Cells[e.ColumnIndex] == this.dataGridViewExtend1.Rows[e.RowIndex].Cells[Col选择.Name])
                DataGridViewSelectSingle(this.dataGridViewExtend1, e, false);
        }

        private void buttonExtend8_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is set before the confirmation prompt. If the user cancels, the
                // return still passes through finally, which restores the cursor and reloads the
                // grid.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if (FrmShowMessage.Show("是否已确认退票时间、退票票号、退款金额、退款方式与线上一致？", ShowMessageButton.OKCancel) != DialogResult.OK)
                    return;

                List<tbticketsaleListEntity> enList = new List<tbticketsaleListEntity>();

                // Builds the SQL IN list. It starts with a space, each code is added quoted with a
                // trailing comma, and a closing '0' is added after the loop. For codes A1 and B2
                // the list becomes " 'A1','B2','0'".
                string cardnostr = " ";
                decimal allTotalMoney = 0;
                for (int i = 0; i < this.dataGridViewExtend1.Rows.Count; i++)
                {
                    DataGridViewRow dr = this.dataGridViewExtend1.Rows[i];
                    // A ticked row holds "1", the column's TrueValue.
                    if (dr.Cells[Col选择.Name].Value.ToString() == "1")
                    {
                        // Each ticked detail is re-read by its hidden 明细id and marked Rstate 1
                        // before being passed to BackTicket.
                        tbticketsaleListEntity ten = DBServiceHelper.tbticketsaleListService.GetEntity(this.UserInfo, dr.Cells[Col明细id.Name].Value.ToString());
                        ten.Rstate = 1;
                        // The total comes from the grid's 退款金额 cells, not the stored prices. For
                        // rows showing 50 and 30 it is 80, which is recorded as -80 below.
                        allTotalMoney += ConvertUtil.ToDecimal(dr.Cells[Col退款金额.Name].Value.ToString());
                        enList.Add(ten);
                        cardnostr += "'" + SqlQuote(ten.Code) + "',";
                    }
                }
                // With nothing ticked, only a message is shown; finally still reloads the grid.
                if (enList.Count == 0)
                {
                    this.ListBoxAdd_Value = "请先选择退票票号";
                    return;

                }
                cardnostr += "'0'";

                // Stays -1 unless tSaleType has a row matching the order type; only the first
                // row's code is used.
                int savemode = -1;
                string sql = "select code   from  tSaleType(nolock)  where enabled=" + tbticketsaleEntity.Ordertype + "";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(sql);
                if (dt.Rows.Count > 0)
                {
                    savemode = ConvertUtil.ToInt(dt.Rows[0]["code"].ToString());
                }

                // The picker value is used as the time on every record built below, so it must
                // match the online refund time.
                DateTime currentTime = this.dateTimePicker1.Value;

                // The pay-way line is added with a null pay-info value.
                Dictionary<ticketpaywayEntity, tPayInfoEntity> dictionary = new Dictionary<ticketpaywayEntity, tPayInfoEntity>();
                ticketpaywayEntity ten1 = new ticketpaywayEntity();
                ten1.Code = Guid.NewGuid().ToString();
                ten1.Name = "[门票购票金额退款]";
                ten1.Orderno = 0;
                // Refund amounts are stored as negatives of the selected total.
                ten1.Rec_money = -1 * allTotalMoney;
                ten1.JieSuanMoney = -1 * allTotalMoney;
                ten1.Add_date = currentTime;
                ten1.Bodate = tbticketsaleEntity.Bodate;
                ten1.SaleDate = tbticketsaleEntity.CreateOn;
                ten1.SaleUser = tbticketsaleEntity.CreateUserId;
                ten1.SaleIP = "";
                ten1.Userid = this.UserInfo.Id;
                ten1.DeletionStateCode = 0;
                ten1.Enabled = 1;
                ten1.Paidtype = savemode;
                ten1.BillType = 1;
                ten1.CreateBy = this.UserInfo.RealName;
                ten1.CreateOn = currentTime;
                ten1.CreateUserId = this.UserInfo.Id;
                ten1.Windowsno = "0";
                ten1.Socialno = tbticketsaleEntity.Socialno;
                ten1.SocialNM = tbticketsaleEntity.Socialname;
                // SelectedValue.ToString() throws when no pay way is selected; the catch below
                // then shows the exception message.
                ten1.TPayWayid = ConvertUtil.ToInt(comboBox1.SelectedValue.ToString());
                ten1.OperateOrder = 1;
                ten1.UseDate = tbticketsaleEntity.GetTicketTime;
                ten1.MerchantInfoID = this.UserInfo.MerchantID;

                dictionary.Add(ten1, null);

                // The original payment-main row for the order supplies booking, phone, people, pay
                // detail and social fields. PreOrderNo links the new row back to its Id.
                tpaidformainEntity oldtpai = DBServiceHelper.tpaidformainService.GetEntity(DotNet.Utilities.BaseSystemInfo.UserInfo, tbticketsaleEntity.Orderno.ToString());
                tpaidformainEntity offlineTpai = new tpaidformainEntity();
                offlineTpai.Code = Guid.NewGuid().ToString();
                offlineTpai.Name = "门票购票金额退款";
                offlineTpai.Userid = this.UserInfo.Id;
                offlineTpai.Dt = currentTime;
                offlineTpai.Totalmoney = -1 * allTotalMoney;
                offlineTpai.Totalmoney2 = -1 * allTotalMoney;
                offlineTpai.Addtotalmoney = 0;
                offlineTpai.Givetotalmoney = 0;
                offlineTpai.SalePCIP = "";
                offlineTpai.DeletionStateCode = 0;
                offlineTpai.Enabled = 1;
                offlineTpai.TerminalNum = this.UserInfo.EquipCode;
                offlineTpai.CreateOn = currentTime;
                offlineTpai.CreateBy = this.UserInfo.RealName;
                offlineTpai.CreateUserId = this.UserInfo.Id;
                offlineTpai.MerchantInfoID = this.UserInfo.MerchantID;
                offlineTpai.Windowsno = "0";
                offlineTpai.Bookno = oldtpai.Bookno;
                offlineTpai.Paidtype = savemode;
                offlineTpai.BillType = 1;
                offlineTpai.Phone = oldtpai.Phone;
                offlineTpai.People = oldtpai.People;
                // Both counts use the number of ticked detail rows, not the number of card rows
                // found later.
                offlineTpai.SaleCount = enList.Count;
                offlineTpai.PayDetail = oldtpai.PayDetail;
                offlineTpai.PreOrderNo = oldtpai.Id;
                offlineTpai.TicketCount = enList.Count;
                offlineTpai.Socialno = oldtpai.Socialno;
                offlineTpai.SocialNM = oldtpai.SocialNM;
                offlineTpai.CreateOn = currentTime;
                offlineTpai.ModifiedOn = currentTime;

                List<tCardFTInPosItemEntity> OldPosItemList = new List<tCardFTInPosItemEntity>();
                List<cardEntity> NewcardList = new List<cardEntity>();
                List<tbackticketEntity> tbList = new List<tbackticketEntity>();
                List<tCardResCountEntity> cardResOldList = new List<tCardResCountEntity>();

                // Loads the order's cards whose cardno is in the ticked list; the padding '0'
                // keeps the IN list valid.
                string sql2 = "select  *  from  card where orderno =" + tbticketsaleEntity.Orderno + " and cardno in(" + cardnostr + ")";
                DataTable dt2 = DBServiceHelper.businessDbHelper.Fill(sql2);
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    cardEntity cenModel = new cardEntity(dt2.Rows[i]);

                    // A single already-refunded card aborts the whole confirm before BackTicket is
                    // called, so nothing is saved for any card.
                    if (cenModel.CardStatus == 2)
                    {
                        ListBoxAdd("门票[" + cenModel.Cardno + "]状态为已退票，不可重复退票", true);
                        return;
                    }

                    // POS split items are matched on card number, order number, and OperateID
                    // equal to the order number.
                    string sql3 = "select  * from  t_CardFTInPosItem a where a.Cardno='" + SqlQuote(cenModel.Cardno) + "' and a.orderno=" + cenModel.Orderno + " and a.OperateID=" + cenModel.Orderno + "";
                    DataTable dtPosItem = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(DotNet.Utilities.BaseSystemInfo.UserInfo, sql3);
                    foreach (DataRow dr in dtPosItem.Rows)
                    {
                        tCardFTInPosItemEntity PosOldModel = new tCardFTInPosItemEntity(dr);

                        tCardFTInPosItemEntity posItem = new tCardFTInPosItemEntity();
                        posItem.Name = "门票退款";
                        posItem.Orderno = PosOldModel.Orderno;
                        posItem.Cardno = PosOldModel.Cardno;
                        posItem.KindNo = PosOldModel.KindNo;
                        // A null price stays null; otherwise it is negated, e.g. 40 becomes -40.
                        // FTMoney below follows the same rule.
                        posItem.CardPrice = PosOldModel.CardPrice == null ? posItem.CardPrice = null : posItem.CardPrice = -1 * PosOldModel.CardPrice.GetValueOrDefault();
                        posItem.CardPostItem = PosOldModel.CardPostItem;
                        posItem.FTMoney = PosOldModel.FTMoney == null ? posItem.FTMoney = null : posItem.FTMoney = -1 * PosOldModel.FTMoney.GetValueOrDefault();
                        posItem.Rate = PosOldModel.Rate;
                        posItem.InType = PosOldModel.InType;

                        OldPosItemList.Add(posItem);

                    }

                    // The full received amount becomes the card's refund amount, and status 2
                    // marks it refunded.
                    cenModel.Backmoney = cenModel.Rec_money;
                    cenModel.CardStatus = 2;
                    NewcardList.Add(cenModel);

                    // Every resource-count row for this card and order is marked status 2 as well.
                    string sql4 = "select  a.*  from t_Card_ResCount(nolock) a where a.Cardno='" + SqlQuote(cenModel.Cardno) + "'  and a.orderno=" + tbticketsaleEntity.Orderno;
                    DataTable dt3 = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(DotNet.Utilities.BaseSystemInfo.UserInfo, sql4);
                    for (int j = 0; j < dt3.Rows.Count; j++)
                    {
                        tCardResCountEntity OldcardResCount = new tCardResCountEntity(dt3.Rows[j]);
                        OldcardResCount.CardStatus = 2;
                        cardResOldList.Add(OldcardResCount);
                    }

                    //退票记录
                    tbackticketEntity tb = new tbackticketEntity();
                    // The refund record copies the card's sale fields. BackBL 1 and BackFixM equal
                    // to Backmoney record a full refund at the chosen time.
                    tb.Cardno = cenModel.Cardno;
                    tb.Orderno = cenModel.Orderno;
                    tb.Kind_no = cenModel.Kind_no;
                    tb.Saletimes = cenModel.Saletimes;
                    tb.Backmoney = cenModel.Backmoney;
                    tb.Price = cenModel.Price;
                    tb.KindName = cenModel.KindName;
                    tb.VIPMode = cenModel.VIPMode;
                    tb.Price2 = cenModel.Price2;
                    tb.BackBL = 1;
                    tb.Paidtype = savemode;
                    tb.BackFixM = cenModel.Backmoney;
                    tb.Socialno = oldtpai.Socialno;
                    tb.SocialNM = oldtpai.SocialNM;
                    tb.BackTicketStatus = "线上自动退票";
                    tb.Seatid = cenModel.Seatid;
                    tb.SaleUser = cenModel.CreateUserId;
                    tb.SaleDate = cenModel.CreateOn;
                    tb.Bodate = cenModel.Bodate;
                    tb.UseDate = cenModel.Usedate;
                    tb.DeletionStateCode = 0;
                    tb.Enabled = 1;
                    tb.MerchantInfoID = UserInfo.MerchantID;
                    tb.CreateOn = currentTime;
                    tb.ModifiedOn = currentTime;
                    tb.Idnamelist = cenModel.Idnamelist;
                    tb.Idnolist = cenModel.Idnolist;
                    tb.Bookid = cenModel.Bookid;
                    tb.Saletype = cenModel.Saletype;
                    tb.Supplier = cenModel.Supplier;
                    tb.StockCode = cenModel.StockCode;
                    tb.ActivitySessionID = cenModel.ActivitySessionID;
                    tb.SellWithId = cenModel.SellWithId;
                    tb.Passdt = currentTime;
                    tb.Subject = "商品销售";
                    tbList.Add(tb);
                }

                // Every list built above goes to BackTicket in one call. Success is judged only by
                // returnCode matching StatusCode.OK.
                string result = DBServiceHelper.tpaidformainService.BackTicket(this.UserInfo, offlineTpai, dictionary, NewcardList, tbList, OldPosItemList, cardResOldList, tbticketsaleEntity, enList, out var returnCode, out var returnInfo);

                if (returnCode != StatusCode.OK.ToString())
                {
                    // On failure, returnInfo is shown in the message list next to the order id.
                    ListBoxAdd("订单ID[" + tbticketsaleEntity.Tb_ticketsale_id + "]退票失败" + returnInfo + "]，返回未处理", true);
                }
                else
                {
                    ListBoxAdd("订单ID[" + tbticketsaleEntity.Tb_ticketsale_id + "]补录退票成功", true);
                }

            }
            catch (Exception ex)
            {

                // Any exception in the handler, such as a missing pay way or a null cell value, is
                // shown as a message instead of propagating.
                ListBoxAdd_Value = ex.Message;
            }

            finally
            {
                // Reloading here drops the rows that now have refund records and resets all ticks,
                // whether the confirm succeeded, failed or was cancelled.
                LoadData();
                this.Cursor = System.Windows.Forms.Cursors.Default;

            }
        }
    }
}
