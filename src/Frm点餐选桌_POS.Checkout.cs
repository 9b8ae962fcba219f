/*
 * Runs the POS table form's main order button, along with its tab-switch handlers and order-lookup
 * buttons. The main handler has two paths. If the store's ActModel is 0 or a takeaway order is
 * pending, it settles the cart right away: it builds a csOrderBuy with discounted prices and a set
 * of print messages, then passes them to a payment dialog. Otherwise it places the order only:
 * after a confirmation it builds mobile bill entities and cloud print records and passes them to
 * Frm下单打印. Both paths check quantities first and clear the cart in a finally block, and only when
 * the dialog reports success. The print set holds one receipt message (打印类型 0) plus one kitchen
 * message (打印类型 1) per production store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using System.Windows.Forms;
using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;
using DotNet.Business.OneCard;
using DotNet.WinForm.Properties;
using DotNet.WinForm.CommonModule.Utilities;
using Newtonsoft.Json;
using DotNet.WinForm.CommonModule.QueryBar.VScroll;
using System.Data.OleDb;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DotNet.Business.CardRW;
using DevExpress.XtraGrid.Views.Grid;
using DotNet.WinForm.FrmCanYin;
using DotNet.WinForm.CommonModule.Session;
using System.Data.SqlClient;
using static DotNet.Utilities.StringUtil;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms.DataVisualization;
using DevExpress.XtraPrintingLinks;

namespace DotNet.WinForm
{
    public partial class Frm点餐选桌_POS : BaseForm
    {
        /// <summary>
        /// Handles the order button, whose caption switches between "结账+" and "下单+". Which path
        /// runs depends on 当前门店.ActModel and the b外带下单 flag at the moment of the click, so the same
        /// button can settle one order and then only place the next.
        /// </summary>
        private void buttonForPos6_Click(object sender, EventArgs e)
        {
            // The settle-now path runs when the store is in ActModel 0 or when a takeaway order
            // was started. Every other ActModel value falls through to the order-only path below.
            if (当前门店.ActModel == 0 || b外带下单)
            {
                #region 结账
                // Set only after payment succeeds. The outer finally reads it, so the cart is
                // cleared on success and left intact on every early return or failure.
                bool isclearall = false;
                // An empty cart shows the red cross mark and stops before any dialog or server
                // call.
                if (dataGridView1.Rows.Count == 0)
                {
                    AddTip("商品购物车为空", 2);
                    Edt打勾.Visible = false;
                    Edt打叉.Visible = true;
                    return;
                }
                try
                {
                    // Each row needs a quantity of at least 1. A null, empty or below-1 value
                    // shows the product name, scrolls that row into view and aborts with the cart
                    // untouched. The null test comes first, so the later ToString calls do not run
                    // on a null value.
                    foreach (DataGridViewRow dr in dataGridView1.Rows)
                    {
                        if (dr.Cells[Col数量.Name].Value == null || string.IsNullOrEmpty(dr.Cells[Col数量.Name].Value.ToString()) || ConvertUtil.ToInt(dr.Cells[Col数量.Name].Value.ToString()) < 1)
                        {
                            FrmMessageBox.Show("商品[" + dr.Cells[Col商品.Name].Value.ToString() + "]数量必须大于0");
                            dataGridView1.FirstDisplayedCell = dataGridView1.Rows[dr.Index].Cells[0];
                            return;
                        }
                    }

                    // Runs after validation and before Edt金额 and Edt数量 are read below, so the
                    // order and the tickets take their totals from those fields after this call.
                    CountAll();

                    // Holds every print message sent with the order. Index 0 is always the receipt
                    // built next, and kitchen messages are appended as the rows are read.
                    List<PrintMsg> PrintMsgLst = new List<PrintMsg>();

                    // The receipt message (打印类型 0) lists every cart row and goes to the checkout
                    // printer, 结算打印设备.
                    PrintMsg pmain = null;
                    pmain = new PrintMsg();
                    PrintMsgLst.Add(pmain);
                    pmain.打印类型 = 0;
                    // A fresh 32-digit hex GUID with no dashes identifies this print request.
                    pmain.请求标识 = Guid.NewGuid().ToString("N");
                    pmain.下单时间 = QueryServer.GetServerDateTime(UserInfo);
                    pmain.下单设备 = this.labelExtend3.Text;
                    pmain.所属门店 = this.Edt门店名称.Text;
                    pmain.小票描述 = this.Chk打包.Checked ? "打包" : "堂食";
                    // On the receipt, 就餐人数 is the table's people count, or empty when no table is
                    // selected (for example, takeaway).
                    pmain.就餐人数 = this.CanYinTableEntity == null ? "" : CanYinTableEntity.Peoplecount.ToString();
                    pmain.AllMoney = this.Edt金额.Text;
                    pmain.Seat = this.Edt餐桌.Text;
                    // Without a checkout printer, MachineCode and MachineKey stay unset on the
                    // receipt.
                    if (this.结算打印设备 != null)
                    {
                        pmain.MachineCode = this.结算打印设备.Code;
                        pmain.MachineKey = this.结算打印设备.MACAddr;
                    }


                    // The discount is entered on a 10-based scale: 10 means full price.
                    decimal iZK = 10;
                    if (string.IsNullOrEmpty(Edt折扣.Text))
                        iZK = 10;
                    try
                    {
                        iZK = ConvertUtil.ToDecimal(Edt折扣.Text);
                    }
                    catch (Exception)
                    {
                        FrmMessageBox.Show("折扣值[" + Edt折扣.Text + "]不合法，请重新输入");
                        Edt折扣.Focus();
                        return;
                    }

                    // Values above 10 or at most 0 fall back to 10. The division then gives a
                    // multiplier: "8.5" becomes 0.85, while "0" or "12" become 1.0, meaning no
                    // discount.
                    if (iZK > 10 || iZK <= 0)
                    {
                        iZK = 10;
                    }
                    iZK = iZK / 10;

                    // The order sent to the payment dialog. It is always a walk-in sale (SocialNO
                    // "SK", paidtype 0, JobType 2), and its token joins the user id and code with
                    // "#".
                    csOrderBuy orderBuy = new csOrderBuy();

                    orderBuy.token = UserInfo.Id + "#" + UserInfo.Code;
                    orderBuy.Buyer = "";
                    orderBuy.BuyerPhone = "";
                    orderBuy.SocialNO = "SK";
                    orderBuy.paidtype = 0;
                    orderBuy.totalnum = ConvertUtil.ToInt(this.Edt数量.Text);
                    orderBuy.remark = this.Text;
                    // "0" stands for no table when CanYinTableEntity is null.
                    orderBuy.TableID = this.CanYinTableEntity == null ? "0" : CanYinTableEntity.Id.ToString();
                    orderBuy.JobType = 2;

                    orderBuy.saleticketlist = new List<csOderBuyTicket>();

                    List<PrintMsg_Detail> PrintMsgDs = new List<PrintMsg_Detail>();

                    List<string> noTips = new List<string>();

                    // Builds one order line, one receipt line and possibly one kitchen line for
                    // each cart row, in grid order.
                    foreach (DataGridViewRow dr in dataGridView1.Rows)
                    {
                        csOderBuyTicket CSB = new csOderBuyTicket();

                        int Kind_no = ConvertUtil.ToInt(dr.Cells[Col商品ID.Name].Value.ToString());
                        string Kind_nm = dr.Cells[Col商品.Name].Value.ToString();

                        int Count = ConvertUtil.ToInt(dr.Cells[Col数量.Name].Value.ToString());
                        // The discount multiplier is applied to both the unit price and the
                        // subtotal. For example, a price of 20.00 with subtotal 40.00 at discount
                        // 8 becomes 16.00 and 32.00. The ticket lines use the same discounted
                        // values, formatted as N2.
                        decimal aPrice = ConvertUtil.ToDecimal(dr.Cells[Col单价.Name].Value.ToString()) * iZK;
                        decimal aMoney = ConvertUtil.ToDecimal(dr.Cells[Col小计.Name].Value.ToString()) * iZK;

                        CSB.ticketno = Kind_no.ToString();
                        CSB.ticketname = Kind_nm;
                        CSB.price = aPrice;
                        CSB.yajin = 0;
                        CSB.oneout = 0;
                        CSB.MainKindno = 0;
                        CSB.salenum = Count;
                        CSB.guigeid = dr.Cells[Col规格ID.Name].Value.ToString();
                        CSB.guigenm = dr.Cells[Col规格.Name].Value.ToString();

                        // No ticket IDs are attached at this stage; the list starts empty.
                        CSB.idlist = new List<csOderBuyTicketIDMsg>();

                        orderBuy.saleticketlist.Add(CSB);

                        PrintMsg_Detail pdtl = new PrintMsg_Detail();
                        pdtl.Name = Kind_nm;
                        pdtl.Guige = CSB.guigenm;
                        pdtl.Price = aPrice.ToString("N2");
                        pdtl.Count = Count.ToString();
                        pdtl.aMoney = aMoney.ToString("N2");
                        PrintMsgDs.Add(pdtl);

                        // The same PrintMsgDs list is assigned again on each pass. Because it is
                        // one list instance, the receipt ends up holding every row added so far.
                        pmain.PrintMsg_DetailLst = PrintMsgDs;


                        // A row goes to a kitchen ticket only when its production-store ID cell is
                        // non-empty and converts to a number above 0. Other rows appear only on
                        // the receipt.
                        if (!string.IsNullOrEmpty(dr.Cells[Col制餐门店ID.Name].Value.ToString())
                            && ConvertUtil.ToInt(dr.Cells[Col制餐门店ID.Name].Value.ToString()) > 0)
                        {
                            MerchantInfoEntity cmty = Get制餐门店(dr.Cells[Col制餐门店ID.Name].Value.ToString());

                            PrintMsg pms = null;
                            // Kitchen messages are matched by production store name, not ID. All
                            // rows whose stores share a name are merged into one ticket.
                            for (int i = 0; i < PrintMsgLst.Count; i++)
                            {
                                if (PrintMsgLst[i].打印类型 == 1 && PrintMsgLst[i].厨打门店 == cmty.Name)
                                {
                                    pms = PrintMsgLst[i];
                                    break;
                                }
                            }

                            // The first row for a production store creates its kitchen message,
                            // with its own request GUID and an empty detail list that the code
                            // below fills.
                            if (pms == null)
                            {
                                pms = new PrintMsg();
                                PrintMsgLst.Add(pms);
                                pms.打印类型 = 1;
                                pms.请求标识 = Guid.NewGuid().ToString("N");
                                pms.下单时间 = QueryServer.GetServerDateTime(UserInfo);
                                pms.下单设备 = this.labelExtend3.Text;
                                pms.所属门店 = this.Edt门店名称.Text;
                                pms.厨打门店 = cmty.Name;
                                pms.小票描述 = this.Chk打包.Checked ? "打包" : "堂食";
                                // On kitchen tickets, 就餐人数 carries the running item quantity for
                                // that store rather than a people count.
                                pms.就餐人数 = Count.ToString();
                                pms.AllMoney = this.Edt金额.Text;
                                pms.Seat = this.Edt餐桌.Text;
                                // Takes the first cloud printer row whose MerchantInfoID equals
                                // the production store's Id. If nothing matches, the kitchen
                                // message has no MachineCode or MachineKey.
                                if (DT_云打印机 != null && DT_云打印机.Rows.Count > 0)
                                {
                                    foreach (DataRow drmty in DT_云打印机.Rows)
                                    {
                                        if (drmty["MerchantInfoID"].ToString() == cmty.Id.ToString())
                                        {
                                            tequipiniEntity equipini = new tequipiniEntity(drmty);
                                            pms.MachineCode = equipini.Code;
                                            pms.MachineKey = equipini.MACAddr;
                                            break;
                                        }
                                    }
                                }

                                List<PrintMsg_Detail> pdls = new List<PrintMsg_Detail>();
                                pms.PrintMsg_DetailLst = pdls;

                            }
                            else
                            {
                                // Later rows for the same store add their quantity. For example,
                                // rows with quantities 2 and 3 give "2", then "5".
                                pms.就餐人数 = (ConvertUtil.ToInt(pms.就餐人数) + Count).ToString();
                            }

                            PrintMsg_Detail pdetail = new PrintMsg_Detail();
                            pdetail.Name = Kind_nm;
                            pdetail.Guige = CSB.guigenm;
                            pdetail.Price = aPrice.ToString("N2");
                            pdetail.Count = Count.ToString();
                            pdetail.aMoney = aMoney.ToString("N2");

                            pms.PrintMsg_DetailLst.Add(pdetail);
                        }
                    }

                    // Kitchen and receipt messages travel with the order as well as being passed
                    // to the payment dialog separately.
                    orderBuy.PrintMsgLst = PrintMsgLst;

                    #region 收款

                    // The payment dialog takes over collecting the money. This method only reads
                    // b支付成功 afterwards.
                    FrmChargeMoneybySevicePos frm支付 = null;
                    try
                    {
                        frm支付 = new FrmChargeMoneybySevicePos(); ;
                        frm支付.b需要明细数据 = false;
                        {
                            if (this.Frm双屏显示 != null) frm支付.Frm餐饮双屏显示 = this.Frm双屏显示;
                        }
                        // A fixed filter fragment, passed to the dialog as it stands.
                        frm支付.sWhere = " and YZDH=1 ";
                        frm支付.PrintMsgLst = PrintMsgLst;
                        // The amount charged is parsed from Edt金额 as shown after CountAll. It is
                        // not multiplied by the discount factor here.
                        frm支付.ChargeMoney = DotNet.Utilities.ConvertUtil.ToDecimal(Edt金额.Text);
                        frm支付.SaleTicketTypeCount = dataGridView1.Rows.Count;
                        frm支付.orderBuy = orderBuy;
                        frm支付.ParentText = this.Text;

                        ListBoxAdd("开始收款", true);
                        // Modal, so the code below runs only after the payment dialog closes.
                        frm支付.ShowDialog();
                        // On a failed or cancelled payment, the cart is kept (isclearall stays
                        // false), the red cross is shown and the failure is logged.
                        if (!frm支付.b支付成功)
                        {
                            AddTip("收款失败", 2);
                            Edt打勾.Visible = false;
                            Edt打叉.Visible = true;

                            ListBoxAdd("收款失败", true);
                            return;
                        }
                        else
                        {
                            this.Chk打包.Checked = false;
                            AddTip("收款成功", 1);
                            Edt打勾.Visible = true;
                            Edt打叉.Visible = false;

                            // Tells the outer finally to clear the cart once this block returns.
                            isclearall = true;

                            // After a takeaway sale, the form returns to normal mode: the takeaway
                            // flag is reset and 打包 is unchecked and enabled again.
                            if (b外带下单)
                            {
                                this.Chk打包.Checked = false;
                                this.Chk打包.Enabled = true;
                                b外带下单 = false;
                                // The controls depend on the store mode. ActModel 1 hides the
                                // discount field and shows buttonForPos19 with the "下单+" caption;
                                // other modes show the discount field and use "结账+".
                                if (当前门店.ActModel == 1)
                                {
                                    L折扣.Visible = false;
                                    Edt折扣.Visible = false;
                                    buttonForPos19.Visible = true;
                                    buttonForPos6.MyText = "下单+";
                                }
                                else
                                {
                                    L折扣.Visible = true;
                                    Edt折扣.Visible = true;
                                    buttonForPos19.Visible = false;
                                    buttonForPos6.MyText = "结账+";
                                }
                                this.销售数据清空();
                                // This handler is invoked with null sender and args, so it must
                                // not depend on either.
                                this.buttonForPos16_Click_1(null, null);
                            }

                            // Returning here still runs both finally blocks: the dialog is
                            // disposed and, because isclearall is true, the cart is cleared.
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Payment exceptions are only logged to the list box and show no message
                        // box. The outer finally still clears the cart if isclearall was already
                        // set.
                        ListBoxAdd("支付异常:" + ex.Message, true);
                        return;
                    }
                    finally
                    {
                        // The payment dialog is disposed on every exit from this block, whether
                        // success, failure or exception.
                        if (frm支付 != null)
                            frm支付.Dispose();
                    }



                    #endregion

                }
                catch (Exception ex)
                {
                    // Errors in validation or in building the order show a message box and leave
                    // the cart as it is.
                    ListBoxAdd_Value = ex.Message;
                    FrmMessageBox.Show(ex.Message);
                    return;
                }
                finally
                {
                    // Clears the cart on a successful payment, including the takeaway case, which
                    // already cleared it once above.
                    if (isclearall)
                        销售数据清空();
                }
                #endregion
            }
            else
            {
                #region 下单
                // Order-only path: the order is sent for kitchen printing and stored as a bill
                // without taking payment. fccd is declared outside the try so the finally block
                // can dispose it.
                Frm下单打印 fccd = null;
                bool isclearall = false;
                if (dataGridView1.Rows.Count == 0)
                {
                    AddTip("商品购物车为空", 2);
                    Edt打勾.Visible = false;
                    Edt打叉.Visible = true;
                    return;
                }
                // Asks for confirmation before validating. Cancelling leaves everything unchanged.
                if (FrmShowMessagePos.Show("确定下单吗?", ShowMessageButton.OKCancel) != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    foreach (DataGridViewRow dr in dataGridView1.Rows)
                    {
                        if (dr.Cells[Col数量.Name].Value == null || string.IsNullOrEmpty(dr.Cells[Col数量.Name].Value.ToString()) || ConvertUtil.ToInt(dr.Cells[Col数量.Name].Value.ToString()) < 1)
                        {
                            FrmMessageBox.Show("商品[" + dr.Cells[Col商品.Name].Value.ToString() + "]数量必须大于0");
                            dataGridView1.FirstDisplayedCell = dataGridView1.Rows[dr.Index].Cells[0];
                            return;
                        }
                    }
                    // As in the settle path, runs before Edt金额 and Edt数量 are read into the bill.
                    CountAll();

                    List<PrintMsg> PrintMsgLst = new List<PrintMsg>();

                    PrintMsg pmain = null;
                    pmain = new PrintMsg();
                    PrintMsgLst.Add(pmain);
                    pmain.打印类型 = 0;
                    pmain.请求标识 = Guid.NewGuid().ToString("N");
                    pmain.下单时间 = QueryServer.GetServerDateTime(UserInfo);
                    pmain.下单设备 = this.labelExtend3.Text;
                    pmain.所属门店 = this.Edt门店名称.Text;
                    pmain.小票描述 = this.Chk打包.Checked ? "打包" : "堂食";
                    pmain.就餐人数 = this.CanYinTableEntity == null ? "" : CanYinTableEntity.Peoplecount.ToString();
                    pmain.AllMoney = this.Edt金额.Text;
                    pmain.Seat = this.Edt餐桌.Text;
                    if (this.结算打印设备 != null)
                    {
                        pmain.MachineCode = this.结算打印设备.Code;
                        pmain.MachineKey = this.结算打印设备.MACAddr;
                    }
                    #region tMobileBillMain
                    // The bill header for the order. It gets a new object ID as Code, is a walk-in
                    // (SK / 散客) with no payment set, and uses the terminal label as Terminal.
                    DotNet.Business.OneCard.tMobileBillMainEntity tMobileBillMain1234 = new DotNet.Business.OneCard.tMobileBillMainEntity();
                    tMobileBillMain1234.Name = "餐饮下单";
                    tMobileBillMain1234.Code = DotNet.Utilities.StringUtil.GetNewObjId();
                    // BatchBZ is copied only when a table is selected. Otherwise it keeps the
                    // entity's default.
                    if (this.CanYinTableEntity != null)
                        tMobileBillMain1234.BatchBZ = this.CanYinTableEntity.BatchBZ;
                    tMobileBillMain1234.BillType = 0;
                    tMobileBillMain1234.PayCode = "";
                    tMobileBillMain1234.Payid = 0;
                    tMobileBillMain1234.Paymoney = DotNet.Utilities.ConvertUtil.ToDecimal(Edt金额.Text);
                    tMobileBillMain1234.TableID = (this.CanYinTableEntity == null ? 0 : CanYinTableEntity.Id).ToString();
                    tMobileBillMain1234.JobType = 2;
                    tMobileBillMain1234.Payid2 = 0;
                    tMobileBillMain1234.Paymoney2 = 0;
                    tMobileBillMain1234.MerchantID = UserInfo.MerchantID;
                    tMobileBillMain1234.Totalnum = DotNet.Utilities.ConvertUtil.ToInt(this.Edt数量.Text);
                    tMobileBillMain1234.Description = "";
                    tMobileBillMain1234.Enabled = 0;
                    tMobileBillMain1234.OperateID = "";
                    tMobileBillMain1234.Paidtype = 0;
                    tMobileBillMain1234.Buyer = "";
                    tMobileBillMain1234.BuyerPhone = "";
                    tMobileBillMain1234.DeletionStateCode = 0;
                    tMobileBillMain1234.Terminal = this.labelExtend3.Text;
                    // The ticket count mirrors the total quantity taken from Edt数量.
                    tMobileBillMain1234.TicketCount = tMobileBillMain1234.Totalnum;
                    tMobileBillMain1234.Orderno = 0;
                    tMobileBillMain1234.SocialNO = "SK";
                    tMobileBillMain1234.SocialNM = "散客";
                    // Creation time comes from the server. ModifiedOn reuses the same value, so
                    // both stamps match on a new bill.
                    tMobileBillMain1234.CreateOn = QueryServer.GetServerDateTime2(UserInfo);
                    tMobileBillMain1234.CreateBy = UserInfo.RealName;
                    tMobileBillMain1234.CreateUserId = UserInfo.Id;
                    tMobileBillMain1234.ModifiedOn = tMobileBillMain1234.CreateOn;
                    tMobileBillMain1234.ModifiedBy = UserInfo.RealName;
                    tMobileBillMain1234.ModifiedUserId = UserInfo.Id;
                    tMobileBillMain1234.SVCardno = "";
                    tMobileBillMain1234.OtherData = "";
                    #endregion

                    List<PrintMsg_Detail> PrintMsgDs = new List<PrintMsg_Detail>();
                    List<DotNet.Business.OneCard.tMobileBillDetailEntity> tMobileBillDetailEntityLst = new List<DotNet.Business.OneCard.tMobileBillDetailEntity>();

                    // Builds one bill detail, one receipt line and possibly one kitchen line for
                    // each row, using the same grouping rules as the settle path.
                    foreach (DataGridViewRow dr in dataGridView1.Rows)
                    {
                        int Kind_no = ConvertUtil.ToInt(dr.Cells[Col商品ID.Name].Value.ToString());
                        string Kind_nm = dr.Cells[Col商品.Name].Value.ToString();


                        int Count = ConvertUtil.ToInt(dr.Cells[Col数量.Name].Value.ToString());
                        // No discount is applied on this path. Prices and subtotals are taken from
                        // the grid exactly as they are.
                        decimal aPrice = ConvertUtil.ToDecimal(dr.Cells[Col单价.Name].Value.ToString());
                        decimal aMoney = ConvertUtil.ToDecimal(dr.Cells[Col小计.Name].Value.ToString());
                        #region tMobileBillDetail
                        DotNet.Business.OneCard.tMobileBillDetailEntity tMobileBillDetail = new DotNet.Business.OneCard.tMobileBillDetailEntity();
                        tMobileBillDetail.Code = "";
                        tMobileBillDetail.Kind_nm = Kind_nm;
                        tMobileBillDetail.Kind_no = Kind_no;
                        tMobileBillDetail.Price = aPrice;
                        tMobileBillDetail.Yajin = 0;
                        tMobileBillDetail.Salenum = Count;
                        tMobileBillDetail.Salemoney = aMoney;
                        tMobileBillDetail.Oneout = 0;
                        // Each detail row counts as one ticket, whatever its Salenum.
                        tMobileBillDetail.Ticketcount = 1;
                        tMobileBillDetail.Enabled = 1;
                        tMobileBillDetail.DeletionStateCode = 0;
                        tMobileBillDetail.CardPriceID = 0;
                        tMobileBillDetail.Guigeid = dr.Cells[Col规格ID.Name].Value.ToString();
                        tMobileBillDetail.Guigenm = dr.Cells[Col规格.Name].Value.ToString();
                        tMobileBillDetail.MainKindno = 0;
                        // Each detail records takeaway or dine-in from the 打包 checkbox at the
                        // moment the order is placed.
                        tMobileBillDetail.Description = this.Chk打包.Checked ? "打包" : "堂食";
                        tMobileBillDetailEntityLst.Add(tMobileBillDetail);
                        #endregion
                        PrintMsg_Detail pdtl = new PrintMsg_Detail();
                        pdtl.Name = Kind_nm;
                        pdtl.Guige = dr.Cells[Col规格.Name].Value.ToString(); ;
                        pdtl.Price = aPrice.ToString("N2");
                        pdtl.Count = Count.ToString();
                        pdtl.aMoney = aMoney.ToString("N2");
                        PrintMsgDs.Add(pdtl);

                        pmain.PrintMsg_DetailLst = PrintMsgDs;


                        // Same kitchen routing as the settle path: grouped by production store
                        // name, with 就餐人数 adding up the item quantities.
                        if (!string.IsNullOrEmpty(dr.Cells[Col制餐门店ID.Name].Value.ToString()) && ConvertUtil.ToInt(dr.Cells[Col制餐门店ID.Name].Value.ToString()) > 0)
                        {
                            MerchantInfoEntity cmty = Get制餐门店(dr.Cells[Col制餐门店ID.Name].Value.ToString());

                            PrintMsg pms = null;
                            for (int i = 0; i < PrintMsgLst.Count; i++)
                            {
                                if (PrintMsgLst[i].打印类型 == 1 && PrintMsgLst[i].厨打门店 == cmty.Name)
                                {
                                    pms = PrintMsgLst[i];
                                    break;
                                }
                            }

                            if (pms == null)
                            {
                                pms = new PrintMsg();
                                PrintMsgLst.Add(pms);
                                pms.打印类型 = 1;
                                pms.请求标识 = Guid.NewGuid().ToString("N");
                                pms.下单时间 = QueryServer.GetServerDateTime(UserInfo);
                                pms.下单设备 = this.labelExtend3.Text;
                                pms.所属门店 = this.Edt门店名称.Text;
                                pms.厨打门店 = cmty.Name;
                                pms.小票描述 = this.Chk打包.Checked ? "打包" : "堂食";
                                pms.就餐人数 = Count.ToString();
                                pms.AllMoney = this.Edt金额.Text;
                                pms.Seat = this.Edt餐桌.Text;
                                if (DT_云打印机 != null && DT_云打印机.Rows.Count > 0)
                                {
                                    foreach (DataRow drmty in DT_云打印机.Rows)
                                    {
                                        if (drmty["MerchantInfoID"].ToString() == cmty.Id.ToString())
                                        {
                                            tequipiniEntity equipini = new tequipiniEntity(drmty);
                                            pms.MachineCode = equipini.Code;
                                            pms.MachineKey = equipini.MACAddr;
                                            break;
                                        }
                                    }
                                }

                                List<PrintMsg_Detail> pdls = new List<PrintMsg_Detail>();
                                pms.PrintMsg_DetailLst = pdls;

                            }
                            else
                            {
                                pms.就餐人数 = (ConvertUtil.ToInt(pms.就餐人数) + Count).ToString();
                            }

                            PrintMsg_Detail pdetail = new PrintMsg_Detail();
                            pdetail.Name = Kind_nm;
                            pdetail.Guige = dr.Cells[Col规格.Name].Value.ToString(); ;
                            pdetail.Price = aPrice.ToString("N2");
                            pdetail.Count = Count.ToString();
                            pdetail.aMoney = aMoney.ToString("N2");

                            pms.PrintMsg_DetailLst.Add(pdetail);
                        }
                    }

                    // Builds one cloud print record per print message, receipt first, then the
                    // kitchen tickets in the order they were created.
                    List<CloudPrintRecordEntity> CloudPrintRecordEntityLst = new List<CloudPrintRecordEntity>();
                    foreach (PrintMsg item in PrintMsgLst)
                    {
                        CloudPrintRecordEntity CloudPrintRecord = new CloudPrintRecordEntity();
                        CloudPrintRecord.Unibz = item.请求标识;
                        CloudPrintRecord.PrintType = item.打印类型;
                        CloudPrintRecord.Mendian = item.所属门店;
                        CloudPrintRecord.Mendian2 = item.厨打门店;
                        CloudPrintRecord.Equipcode = item.MachineCode;
                        // Each record stores the whole message as JSON, details included. Unibz
                        // holds the message's request GUID, which links the record back to that
                        // message, and Printstate starts at 0.
                        CloudPrintRecord.Printmsg = Newtonsoft.Json.JsonConvert.SerializeObject(item);
                        CloudPrintRecord.Printmsg2 = "";
                        CloudPrintRecord.Printstate = 0;
                        CloudPrintRecord.Enabled = 0;
                        CloudPrintRecord.Printid = "";
                        CloudPrintRecord.Description = "";
                        CloudPrintRecordEntityLst.Add(CloudPrintRecord);
                    }


                    // Frm下单打印 receives the bill, its details, the print records and the messages,
                    // and reports the outcome through b下单成功.
                    fccd = new Frm下单打印();
                    fccd.餐桌 = this.Edt餐桌.Text;
                    fccd.tMobileBillMainEntity = tMobileBillMain1234;
                    fccd.tMobileBillDetailEntityLst = tMobileBillDetailEntityLst;
                    fccd.CloudPrintRecordEntityLst = CloudPrintRecordEntityLst;
                    fccd.PrintMsgLst = PrintMsgLst;
                    fccd.ShowDialog();
                    // Success shows the green tick and marks the cart for clearing in the finally
                    // block.
                    if (fccd.b下单成功)
                    {
                        this.Chk打包.Checked = false;
                        Edt打勾.Visible = true;
                        Edt打叉.Visible = false;
                        isclearall = true;
                    }
                    else
                    {
                        Edt打勾.Visible = false;
                        Edt打叉.Visible = true;
                        // Failure keeps the cart and shows the red cross. The finally block still
                        // disposes the dialog.
                        return;
                    }
                }
                catch (Exception ex)
                {
                    ListBoxAdd_Value = ex.Message;
                    FrmMessageBox.Show(ex.Message);
                    return;
                }
                finally
                {
                    // Runs on every exit from the try: it clears the cart only after a successful
                    // order, and it disposes the order dialog whenever one was created.
                    if (isclearall)
                        销售数据清空();
                    if (fccd != null)
                        fccd.Dispose();
                }
                #endregion
            }
        }

        /// <summary>
        /// TabIndexChanged is raised when the tab control's TabIndex property changes, not when the
        /// selected tab changes. The body is identical to tabControl1_SelectedIndexChanged below.
        /// </summary>
        private void tabControl1_TabIndexChanged(object sender, EventArgs e)
        {
            // On the table tab, the result marks are hidden and the all/free/in-use filter labels
            // are shown.
            if (tabControl1.SelectedTab == tabPage1)
            {
                Edt打勾.Visible = false;
                Edt打叉.Visible = false;
                l全部.Visible = true;
                l空闲.Visible = true;
                l在用.Visible = true;
            }
            // On the cart tab, 打包 is reset, both result marks are shown and the table filter
            // labels are hidden.
            if (tabControl1.SelectedTab == tabPage2)
            {
                this.Chk打包.Checked = false;
                Edt打勾.Visible = true;
                Edt打叉.Visible = true;
                l全部.Visible = false;
                l空闲.Visible = false;
                l在用.Visible = false;
            }
        }

        /// <summary>
        /// Opens the order lookup dialog modally and disposes it afterwards. Errors are logged and
        /// shown without being rethrown.
        /// </summary>
        private void buttonForPos4_Click(object sender, EventArgs e)
        {
            Frm餐饮查单 frm餐饮查单 = null;
            try
            {
                frm餐饮查单 = new Frm餐饮查单();
                // When a table is selected, its Id is passed so the lookup can be limited to that
                // table. Otherwise 桌子ID is left unset.
                if (this.CanYinTableEntity != null)
                    frm餐饮查单.桌子ID = this.CanYinTableEntity.Id.ToString();
                frm餐饮查单.ShowDialog();
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
                FrmMessageBox.Show(ex.Message);
            }
            finally
            {
                if (frm餐饮查单 != null)
                    frm餐饮查单.Dispose();
            }
        }

        /// <summary>
        /// Opens the same lookup dialog without a table ID, whatever table is currently selected.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            Frm餐饮查单 frm餐饮查单 = null;
            try
            {
                frm餐饮查单 = new Frm餐饮查单();
                frm餐饮查单.ShowDialog();
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
                FrmMessageBox.Show(ex.Message);
            }
            finally
            {
                if (frm餐饮查单 != null)
                    frm餐饮查单.Dispose();
            }
        }

        /// <summary>
        /// Runs when the selected tab changes, toggling the result marks and the table filter
        /// labels the same way as the TabIndexChanged handler above.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPage1)
            {
                Edt打勾.Visible = false;
                Edt打叉.Visible = false;
                l全部.Visible = true;
                l空闲.Visible = true;
                l在用.Visible = true;
            }
            if (tabControl1.SelectedTab == tabPage2)
            {
                this.Chk打包.Checked = false;
                Edt打勾.Visible = true;
                Edt打叉.Visible = true;
                l全部.Visible = false;
                l空闲.Visible = false;
                l在用.Visible = false;
            }
        }
    }
}
