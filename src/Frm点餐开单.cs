/*
 * Opens a catering bill for one or more tables. 桌子Lst is filled by the caller, or else by 输入桌号 at
 * load time. FormOnLoad copies those rows into Grd开桌, and the diner count is the only editable
 * column. Each edit runs 合计, which writes the per-row fee totals and refreshes the people and fee
 * boxes. btnPay_Click reads those boxes back, rebuilds the entities from the grid, and saves the
 * main bill, table records, table states and fee lines in a single CateringMainService.Add call.
 * The caller learns the outcome from DialogResult and, on OK, from 主单号.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DotNet.Utilities;
using DotNet.Business;
using System.Net.Sockets;
using System.Speech.Synthesis;
using System.Data.SqlClient;
using DotNet.Business.OneCard;

namespace DotNet.WinForm
{
    public partial class Frm点餐开单 : BaseForm
    {
        /// <summary>
        /// Store the bill is written for; FormOnLoad fills it from GetMerchantInfoEntity when the
        /// caller leaves it null, and btnPay_Click reads its Id for every entity.
        /// </summary>
        public DotNet.Business.OneCard.MerchantInfoEntity 当前门店=null;
        /// <summary>
        /// Source rows are read by column name (Col桌子ID, Col规定人数, Col茶位费ID and so on), so any grid
        /// handed in must use those column names.
        /// </summary>
        public List<DataGridViewRow> 桌子Lst = new List<DataGridViewRow>();
        public List<CateringDetailEntity> 茶位费Lst = new List<CateringDetailEntity>();
        /// <summary>
        /// Set to the new bill Id only after a successful save; on any other outcome it keeps its
        /// previous value.
        /// </summary>
        public string 主单号 = "";
        public Frm点餐开单()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies each chosen table row from the caller's grid into this grid, with the diner count
        /// starting at 1. 桌子Lst is filled by the caller before the form loads, or from the table codes
        /// typed when the menu opens it; each source row must have every named column non-null.
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                // A store the caller has already set is kept as is.
                if (this.当前门店 == null) this.当前门店 = this.GetMerchantInfoEntity();
                // 从菜单打开时没有选桌界面交来的桌子: 输入要开的桌号, 桌号不存在或非空闲则不打开
                if (this.桌子Lst.Count == 0 && !this.输入桌号())
                {
                    this.Close();
                    return;
                }
                // Each row is built from the grid's own cell templates, so it matches Grd开桌's
                // eight columns before any values are written.
                foreach(var row in 桌子Lst)
                {
                    DataGridViewRow TempRows1;
                    TempRows1 = new DataGridViewRow();
                    foreach (DataGridViewColumn TempItem in Grd开桌.Columns)
                    {
                        TempRows1.Cells.Add(TempItem.CellTemplate.Clone() as DataGridViewCell);
                    }
                    TempRows1.Cells[0].Value = row.Cells["Col桌子ID"].Value.ToString();
                    TempRows1.Cells[1].Value = row.Cells["Col桌子编号"].Value.ToString();
                    TempRows1.Cells[2].Value = row.Cells["Col房间"].Value.ToString();
                    TempRows1.Cells[3].Value = row.Cells["Col茶位费"].Value.ToString();
                    TempRows1.Cells[4].Value = row.Cells["Col茶位费价格"].Value.ToString();
                    TempRows1.Cells[5].Value = row.Cells["Col规定人数"].Value.ToString();
                    // Col就餐人数 is the sixth column (index 5), so this replaces the Col规定人数 value
                    // written just above; every table starts with 1 diner.
                    TempRows1.Cells[Col就餐人数.Index].Value = 1;
                    TempRows1.Cells[7].Value = row.Cells["Col茶位费ID"].Value.ToString();
                    Grd开桌.Rows.Add(TempRows1);
                }
                // The table count box is later read back by btnPay_Click as TableCount.
                this.textBoxExtend10.Text=桌子Lst.Count.ToString();
                合计();
                // If a source cell is null, .ToString() throws; the rows added so far stay in the
                // grid and only the message is shown.
                Application.DoEvents();
            }
            catch (System.Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// 输入开桌的桌号(多个用逗号分隔), 从餐桌表读出桌子、所在房间、规定人数和茶位费(票类), 作为桌子Lst;
        /// 取消、桌号不存在或桌子非空闲时返回 false
        /// </summary>
        private bool 输入桌号()
        {
            using (FrmInputBox frm = new FrmInputBox("请输入开桌桌号(多个用逗号分隔):"))
            {
                // Cancelling the input box makes FormOnLoad close the form.
                if (frm.ShowDialog(this) != DialogResult.OK) return false;
                // A throwaway grid is used so the result has the same named-column DataGridViewRow
                // shape that a caller-supplied 桌子Lst has.
                DataGridView grid = new DataGridView();
                grid.AllowUserToAddRows = false;
                foreach (string name in new[] { "Col桌子ID", "Col桌子编号", "Col房间", "Col茶位费", "Col茶位费价格", "Col规定人数", "Col茶位费ID" })
                {
                    grid.Columns.Add(name, name);
                }
                // Both the ASCII comma and the full-width comma split the input, and empty pieces
                // are dropped; "A1，,A2" yields A1 and A2, while ", ," yields nothing, so the
                // method returns false.
                foreach (string code in frm.inputText.Split(new[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var dt = DBServiceHelper.businessDbHelper.Fill(@"select t.Id, t.Code, isnull(t.Room,''), isnull(k.Name,''), isnull(k.TicketPrice,0), isnull(t.SeatCount,0), isnull(t.SeatFeeKindNo,0), isnull(t.State,0) as State
                        from CanYinTable t left join ticket_kind k on k.Id = t.SeatFeeKindNo where isnull(t.DeletionStateCode,0)=0 and t.Code=@Code", new Dictionary<string, object> { { "@Code", code.Trim() } });
                    // Only State 0 passes; one missing or busy code aborts the whole input before
                    // anything is added to 桌子Lst.
                    if (dt.Rows.Count == 0 || Convert.ToInt32(dt.Rows[0]["State"]) != 0)
                    {
                        FrmMessageBox.Show("桌号[" + code.Trim() + "]不存在或非空闲");
                        return false;
                    }
                    // The query returns eight columns in the grid's column order; resizing to 7
                    // drops the trailing State so the values line up with Col桌子ID through
                    // Col茶位费ID.
                    object[] values = dt.Rows[0].ItemArray;
                    Array.Resize(ref values, 7);
                    grid.Rows.Add(values);
                }
                foreach (DataGridViewRow row in grid.Rows)
                {
                    this.桌子Lst.Add(row);
                }
                return this.桌子Lst.Count > 0;
            }
        }

        /// <summary>
        /// 合计
        /// </summary>
        public void 合计()
        {
            // Recomputes every row from scratch, so it can safely run after any single edit.
            try{
                decimal decMoney = 0;
                int 人数=0;
                int intCount=0; 
                decimal decPrice;
                foreach (DataGridViewRow TempRow in Grd开桌.Rows)
                {
                    // A blank or negative diner count is reset to 0. Setting the cell can raise
                    // CellValueChanged and run 合计 again; that nested pass sees a valid 0 and goes
                    // no deeper. Non-numeric text makes Convert throw, and the catch leaves the
                    // totals boxes unchanged.
                    if (TempRow.Cells[Col就餐人数.Name].Value == null || string.IsNullOrEmpty(TempRow.Cells[Col就餐人数.Name].Value.ToString()) || Convert.ToInt32(TempRow.Cells[Col就餐人数.Name].Value.ToString()) < 0) TempRow.Cells[Col就餐人数.Name].Value = 0;
                    intCount=Convert.ToInt32(TempRow.Cells[Col就餐人数.Name].Value.ToString());
                    decPrice = Convert.ToDecimal(TempRow.Cells[Col茶位费价格.Name].Value.ToString());
                    // Example: 3 diners at 10 gives 30 in the row; with a second row of 2 at 15,
                    // the boxes show 5 people and "60.00".
                    TempRow.Cells[Col茶位费合计.Name].Value =intCount * decPrice;
                    decMoney += intCount * decPrice;
                    人数 += intCount;
                }
                this.textBoxExtend3.Text=人数.ToString();
                // The "N2" text is parsed back by ConvertUtil.ToDecimal as WillMoney in
                // btnPay_Click.
                this.textBoxExtend4.Text=decMoney.ToString("N2");
            }
            catch (System.Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // On a modal form, setting DialogResult closes it.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void Grd开桌_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Programmatic value changes made while no row is current are ignored here.
                if (this.Grd开桌.CurrentRow == null) return;
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
                // Only diner-count edits trigger a recalculation; writes to Col茶位费合计 inside 合计 do
                // not, which prevents endless recursion.
                if (this.Grd开桌.Columns[e.ColumnIndex] == this.Col就餐人数)
                {
                    合计();
                }
            }
            catch (System.Exception ex)
            {
                ListBoxAdd("异常:" + ex.Message, true);
            }
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling the form blocks a second click during the save; the finally block
                // re-enables it on every path, including the early returns.
                this.Enabled = false;
                if (this.Grd开桌.Rows.Count == 0)
                {
                    ListBoxAdd("桌子为空", true);
                    // The Cancel result closes the form without saving anything.
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;  return ;
                }
                this.茶位费Lst.Clear();
                var main = new CateringMainEntity();
                main.Id = StringUtil.GetNewObjId();
                main.Code = main.Id;
                main.ShopID = this.当前门店.Id.ToString() ;
                main.CaterType =0;
                main.Name =this.textBoxExtend1.Text;
                main.Phone = this.textBoxExtend2.Text;
                main.State =1;
                main.OrderTime = QueryServer.GetServerDateTime2(UserInfo);
                main.ActTime = main.OrderTime;
                main.FreeUser = 0;
                main.DiscountUser = 0;
                main.ActUser =ConvertUtil.ToInt(UserInfo.Id);
                main.OrderUser = main.ActUser;
                main.CancelReason ="";
                // People, table count and money come from the boxes filled by 合计 and FormOnLoad,
                // not from the grid.
                main.CountPeople= ConvertUtil.ToInt(this.textBoxExtend3.Text);
                main.TableCount=ConvertUtil.ToInt(this.textBoxExtend10.Text);
                main.WillMoney=ConvertUtil.ToDecimal(this.textBoxExtend4.Text);
                main.DiscountMoney = 0;
                main.DiscountMoney2 =0;
                main.FreeMoney = 0;
                main.Discount =0;
                main.RecMoney = 0;
                main.BrokeMoney =0;
                main.BrokeUser =0;
                main.BrokeMsg = "";
                main.Description = "";
                var tablelst=new List<CanYinTableEntity>();
                var tablrRecordLst = new List<CateringTableRcordEntity>();
                string 房间描述 = "";
                // Every check in this loop returns before the Add call, so a rejected row saves
                // nothing for any table.
                foreach (DataGridViewRow TempRow in Grd开桌.Rows)
                {
                    if (TempRow.Cells[Col就餐人数.Name].Value == null || string.IsNullOrEmpty(TempRow.Cells[Col就餐人数.Name].Value.ToString()) || Convert.ToInt32(TempRow.Cells[Col就餐人数.Name].Value.ToString()) < 0) TempRow.Cells[Col就餐人数.Name].Value = 0;
                    var 就餐人数 = Convert.ToInt32(TempRow.Cells[Col就餐人数.Name].Value.ToString());
                    if (!(就餐人数 > 0))
                    {
                        ListBoxAdd("餐桌[" + TempRow.Cells[Col桌子编号.Name].Value.ToString() + "]就餐人数必须大于0", true);
                        return;
                    }
                    // Table state is re-read from the service at save time, because the table may
                    // have been opened elsewhere after the form loaded.
                    var tableinfo= DBServiceHelper.CanYinTableService.GetEntity(UserInfo,TempRow.Cells[Col桌子ID.Name].Value.ToString());
                    // This check rejects only State 1.
                    if(tableinfo.State==1)
                    {
                        ListBoxAdd_Value="桌子【"+tableinfo.Code+"】非空闲，开单失败";
                        return;
                    }
                    tableinfo.State =1;
                    tableinfo.MainID = main.Id;
                    tablelst.Add(tableinfo);

                    var tabrecord = new CateringTableRcordEntity();
                    tabrecord.Id = StringUtil.GetNewObjId();
                    tabrecord.Code = TempRow.Cells[Col桌子编号.Name].Value.ToString();
                    tabrecord.Name = TempRow.Cells[Col房间.Name].Value.ToString();
                    // Builds "Room[Code]" entries joined by ';', for example "大厅[A1];包间[B2]",
                    // which is stored in CancelReason below.
                    if (房间描述 != "") 房间描述 += ";";
                    房间描述 += TempRow.Cells[Col房间.Name].Value.ToString() + "["+ TempRow.Cells[Col桌子编号.Name].Value.ToString() +"]";
                    tabrecord.MainBill = main.Id;
                    tabrecord.TableID = tableinfo.Id.ToString();
                    tabrecord.ShopID = this.当前门店.Id.ToString();
                    tabrecord.CountPeople =就餐人数;
                    tabrecord.Enabled=1;
                    tablrRecordLst.Add(tabrecord);

                    decimal 茶位费合计=0;
                    // A fee line is created only for a positive row total, so tables with no seat
                    // fee add nothing to 茶位费Lst.
                    if (TempRow.Cells[Col茶位费合计.Name].Value != null ) 茶位费合计 = ConvertUtil.ToDecimal( TempRow.Cells[Col茶位费合计.Name].Value.ToString());
                    if (茶位费合计 > 0)
                    {
                        var youhui = new CateringDetailEntity();
                        youhui.Id = StringUtil.GetNewObjId();
                        youhui.Code ="";
                        youhui.Name =TempRow.Cells[Col茶位费.Name].Value.ToString();
                        youhui.MainBill = main.Id;
                        youhui.TableID = tableinfo.Id.ToString();
                        youhui.ShopID = this.当前门店.Id.ToString();
                        youhui.Ticketno =ConvertUtil.ToInt(TempRow.Cells[Col茶位费ID.Name].Value.ToString());                        
                        youhui.Price =ConvertUtil.ToDecimal(TempRow.Cells[Col茶位费价格.Name].Value.ToString());
                        youhui.SaleCount = 就餐人数;
                        youhui.Sate = 0;
                        youhui.SaleType = 0;                                             
                        youhui.OrderTime = main.ActTime;
                        youhui.FreeMoney = 0;
                        youhui.DiscountMoney = 0;
                        youhui.DiscountMoney2 = 0;
                        youhui.Discount = 0;
                        youhui.RecMoney = 0;
                        // A blank or negative total is reset to 0 before it is copied into
                        // WillMoney.
                        if (TempRow.Cells[Col茶位费合计.Name].Value == null || string.IsNullOrEmpty(TempRow.Cells[Col茶位费合计.Name].Value.ToString()) || Convert.ToDecimal(TempRow.Cells[Col茶位费合计.Name].Value.ToString()) < 0) TempRow.Cells[Col茶位费合计.Name].Value = 0;
                        youhui.WillMoney = ConvertUtil.ToDecimal(TempRow.Cells[Col茶位费合计.Name].Value.ToString());
                        youhui.CancelReason = "";
                        youhui.Description = "";
                        youhui.BillState = 0;
                        youhui.Orderno = 0;
                        youhui.Enabled = 1;
                        youhui.SortCode = 1;
                        // 茶位费Lst is cleared at the start of each 下单, so a retry after a failed
                        // save sends only this attempt's fee lines.
                        this.茶位费Lst.Add(youhui);
                    }
                   


                }
                main.CancelReason = 房间描述;
                string strStatus = "";
                string strMsg = "";
                // The main bill, fee lines, updated table states and table records go in one call;
                // success is signalled through strStatus rather than an exception.
                DotNet.Business.OneCard.DBServiceHelper.CateringMainService.Add(DotNet.Utilities.BaseSystemInfo.UserInfo, main, this.茶位费Lst, tablelst, tablrRecordLst, ref strStatus, ref strMsg);
                if (strStatus == StatusCode.OK.ToString())
                {
                    this.主单号 = main.Id;
                    ListBoxAdd_Value = "餐饮开桌下单["+ main.Id +"]成功";
                    // Setting OK closes the modal form, and the caller then reads 主单号.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    // On failure the form stays open, so the user can adjust and retry.
                    ListBoxAdd_Value = "餐饮开桌下单失败" + strMsg;                                             
                }
            }
            catch (System.Exception ex)
            {
                ListBoxAdd("异常:" + ex.Message, true);
            }
            finally
            {
                this.Enabled = true;
            }
        }

        private void Grd开桌_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Setting CurrentCell to null ends the edit in progress. That commits a typed
                // diner count, so CellValueChanged refreshes the totals before the pointer reaches
                // 下单.
                if (Grd开桌.CurrentCell != null && Grd开桌.CurrentCell.IsInEditMode)
                {
                    Grd开桌.CurrentCell = null;
                }
            }
            catch (System.Exception ex)
            {
                this.ListBoxAdd_ShowBox = ex.Message;
            }
        }
    }
}
