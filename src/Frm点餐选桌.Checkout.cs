/*
 * Runs the checkout for a restaurant ordering form and supplies the buttons that scroll, move
 * through and switch its order screens. The checkout handler reads the cart rows in dataGridView1
 * and builds one store receipt plus one kitchen ticket per food-workstation merchant. The current
 * store's ActModel picks the path: 0 sends a csOrderBuy through the payment dialog
 * FrmChargeMoneybySevicePos, and 1 builds a mobile bill with cloud print records and hands them to
 * Frm下单打印. Both paths read the shared fields CanYinTableEntity and 结算打印设备, and call 销售数据清空 only
 * after success. The remaining handlers move the category and dish panels by one item height
 * within bounds, step the cart selection, set the tick/cross indicators when tabs change, and open
 * Frm餐饮查单.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Utilities;
using DotNet.Business.OneCard;
using System.Data;
using Microsoft.VisualBasic.PowerPacks;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using Newtonsoft.Json;

namespace DotNet.WinForm
{
    public partial class Frm点餐选桌 : BaseForm
    {
        #region 支付方法 按钮事件

        /// <summary>
        /// Checkout entry point. The two ActModel blocks are separate if statements, so a store
        /// whose ActModel is neither 0 nor 1 gets no action at all when this button is pressed.
        /// </summary>
        private void buttonForPos6_Click(object sender, EventArgs e)
        {
            if (当前门店.ActModel == 0)
            {
                #region 门店后台独立结账
                // Set to true only after the payment dialog reports success. The outer finally
                // reads it, so a failed, cancelled or faulted payment leaves the cart as it was.
                bool b = false;
                // An empty cart shows the red cross with a message and builds nothing.
                if (dataGridView1.Rows.Count == 0)
                {
                    Edt提示.Text = "商品购物车为空";
                    Edt打勾.Visible = false;
                    Edt打叉.Visible = true;
                    return;
                }
                try
                {
                    #region
                    foreach (DataGridViewRow dr in dataGridView1.Rows)
                    {
                        // Every row must have a quantity of at least 1. The first row that fails
                        // stops the checkout and scrolls the grid to that row, and this happens
                        // before any order or print data exists.
                        if (string.IsNullOrEmpty(dr.Cells[Col数量.Name].Value.ToString())
                            || ConvertUtil.ToInt(dr.Cells[Col数量.Name].Value.ToString()) < 1
                           )
                        {
                            FrmMessageBox.Show("商品[" + dr.Cells[Col商品.Name].Value.ToString() + "]数量必须大于0");
                            dataGridView1.FirstDisplayedCell = dataGridView1.Rows[dr.Index].Cells[0];
                            return;
                        }
                    }

                    #endregion
                    // CountAll runs after validation and before Edt金额 and Edt数量 are copied into
                    // the order and print messages below.
                    CountAll();

                    #region 组织数据

                    // Index 0 is always the store receipt, with 打印类型 0. Kitchen tickets with 打印类型
                    // 1 are appended later, one for each distinct workstation merchant name found
                    // in the cart.
                    List<PrintMsg> PrintMsgLst = new List<PrintMsg>();
                    PrintMsg PrintMsg门店 = null;

                    PrintMsg门店 = new PrintMsg();
                    PrintMsgLst.Add(PrintMsg门店);
                    PrintMsg门店.打印类型 = 0;
                    // The "N" format gives 32 hex digits with no hyphens. Every receipt and ticket
                    // gets its own value.
                    PrintMsg门店.请求标识 = Guid.NewGuid().ToString("N");
                    PrintMsg门店.下单时间 = QueryServer.GetServerDateTime(UserInfo);
                    PrintMsg门店.下单设备 = labelExtend3.Text;
                    PrintMsg门店.所属门店 = Edt门店名称.Text;
                    PrintMsg门店.小票描述 = Chk打包.Checked ? "打包" : "堂食";
                    // Left as an empty string when no table is selected; otherwise it holds the
                    // table's people count.
                    PrintMsg门店.就餐人数 = CanYinTableEntity == null ? "" : CanYinTableEntity.Peoplecount.ToString();
                    PrintMsg门店.AllMoney = Edt金额.Text;
                    PrintMsg门店.Seat = Edt餐桌.Text;
                    // MachineCode and MachineKey are filled only when a settlement printer is
                    // configured. Otherwise they keep their default values.
                    if (结算打印设备 != null)
                    {
                        PrintMsg门店.MachineCode = 结算打印设备.Code;
                        PrintMsg门店.MachineKey = 结算打印设备.MACAddr;
                    }

                    csOrderBuy orderBuy = new csOrderBuy();
                    // Joins the user's Id and Code with '#'. For example, Id 5 and Code "A01" give
                    // "5#A01".
                    orderBuy.token = UserInfo.Id + "#" + UserInfo.Code;
                    orderBuy.Buyer = "";
                    orderBuy.BuyerPhone = "";
                    orderBuy.SocialNO = "SK";
                    orderBuy.paidtype = 0;
                    orderBuy.totalnum = ConvertUtil.ToInt(Edt数量.Text);
                    orderBuy.remark = Text;
                    // The string "0" stands in for the table ID when no table is selected.
                    orderBuy.TableID = CanYinTableEntity == null ? "0" : CanYinTableEntity.Id.ToString();

                    ///餐饮查询条件为 orderl
                    orderBuy.JobType = 2;
                    orderBuy.saleticketlist = new List<csOderBuyTicket>();

                    List<PrintMsg_Detail> PrintMsg_DetailLstC = new List<PrintMsg_Detail>();
                    foreach (DataGridViewRow dr in dataGridView1.Rows)
                    {
                        csOderBuyTicket info = new csOderBuyTicket();

                        // The product entity is fetched from the service once per cart row. Its Id
                        // and Name are used for the order line, while price, quantity and subtotal
                        // come from the grid cells.
                        int i商品ID = ConvertUtil.ToInt(dr.Cells[Col商品ID.Name].Value.ToString());
                        ticketkindEntity 商品 = DBServiceHelper.ticketkindService.GetEntity(UserInfo, i商品ID.ToString());
                        int 数量 = ConvertUtil.ToInt(dr.Cells[Col数量.Name].Value.ToString());
                        decimal 单价 = ConvertUtil.ToDecimal(dr.Cells[Col单价.Name].Value.ToString());
                        decimal 小计 = ConvertUtil.ToDecimal(dr.Cells[Col小计.Name].Value.ToString());

                        info.ticketno = 商品.Id.ToString();
                        info.ticketname = 商品.Name;
                        info.price = 单价;
                        info.oneout = 0;
                        info.MainKindno = 0;
                        info.salenum = 数量;
                        info.guigeid = dr.Cells[Col规格ID.Name].Value.ToString();
                        info.guigenm = dr.Cells[Col规格.Name].Value.ToString();
                        // Each order line starts with an empty ID list.
                        info.idlist = new List<csOderBuyTicketIDMsg>();
                        orderBuy.saleticketlist.Add(info);

                        PrintMsg_Detail PrintMsg_DetailM = new PrintMsg_Detail();
                        PrintMsg_DetailM.Name = 商品.Name;
                        PrintMsg_DetailM.Guige = info.guigenm;
                        PrintMsg_DetailM.Price = 单价.ToString("N2");
                        PrintMsg_DetailM.Count = 数量.ToString();
                        PrintMsg_DetailM.aMoney = 小计.ToString("N2");
                        PrintMsg_DetailLstC.Add(PrintMsg_DetailM);
                        // The same list object is assigned again on every row. After the loop, the
                        // store receipt therefore lists every cart row in grid order.
                        PrintMsg门店.PrintMsg_DetailLst = PrintMsg_DetailLstC;

                        #region 分配明细到每个订单打印单 按食品工作台设备
                        // Only rows with a positive 制餐门店ID are also copied to a kitchen ticket.
                        // Rows with an empty or zero ID appear only on the store receipt.
                        if (!string.IsNullOrEmpty(dr.Cells[Col制餐门店ID.Name].Value.ToString())
                            && ConvertUtil.ToInt(dr.Cells[Col制餐门店ID.Name].Value.ToString()) > 0)
                        {
                            MerchantInfoEntity 食品工作台门店 = DBServiceHelper.MerchantInfoService.GetEntity(UserInfo, dr.Cells[Col制餐门店ID.Name].Value.ToString());
                            //查找已经分配的门店
                            PrintMsg PrintMsgCook = null;
                            // Existing kitchen tickets are matched by merchant name, not by ID.
                            // Two merchants that share a name would therefore share one ticket.
                            for (int i = 0; i < PrintMsgLst.Count; i++)
                            {
                                if (PrintMsgLst[i].打印类型 == 1 && PrintMsgLst[i].厨打门店 == 食品工作台门店.Name)
                                {
                                    PrintMsgCook = PrintMsgLst[i];
                                    break;
                                }
                            }
                            if (PrintMsgCook == null)
                            {
                                PrintMsgCook = new PrintMsg();
                                PrintMsgLst.Add(PrintMsgCook);
                                PrintMsgCook.打印类型 = 1;
                                PrintMsgCook.请求标识 = Guid.NewGuid().ToString("N");
                                PrintMsgCook.下单时间 = QueryServer.GetServerDateTime(UserInfo);
                                PrintMsgCook.下单设备 = labelExtend3.Text;
                                PrintMsgCook.所属门店 = Edt门店名称.Text;
                                PrintMsgCook.厨打门店 = 食品工作台门店.Name;
                                PrintMsgCook.小票描述 = Chk打包.Checked ? "打包" : "堂食";
                                // On kitchen tickets, 就餐人数 carries an item count, not a guest
                                // count. It starts at the first row's quantity and grows with each
                                // later row for the same merchant; for example, rows of 2 and 3
                                // give "2" and then "5".
                                PrintMsgCook.就餐人数 = 数量.ToString();
                                PrintMsgCook.AllMoney = Edt金额.Text;
                                PrintMsgCook.Seat = Edt餐桌.Text;

                                // Looks up undeleted equipment of type 9 registered to the
                                // workstation merchant and uses the first row returned. If nothing
                                // is found, the ticket has no machine code or key.
                                DataTable dtt = DBServiceHelper.businessDbHelper.Fill(UserInfo, "select * from tequip_ini where  isnull(DeletionStateCode,0) =0 and equip_type=9  and MerchantInfoID=" + 食品工作台门店.Id.ToString());
                                if (dtt != null && dtt.Rows.Count > 0)
                                {
                                    tequipiniEntity tequipiniEntity = new tequipiniEntity(dtt.Rows[0]);
                                    PrintMsgCook.MachineCode = tequipiniEntity.Code;
                                    PrintMsgCook.MachineKey = tequipiniEntity.MACAddr;
                                }
                                // A new ticket starts with an empty detail list so the shared
                                // append below works the same for new and existing tickets.
                                List<PrintMsg_Detail> PrintMsg_DetailLst = new List<PrintMsg_Detail>();
                                PrintMsgCook.PrintMsg_DetailLst = PrintMsg_DetailLst;
                            }
                            else
                            {
                                PrintMsgCook.就餐人数 = (ConvertUtil.ToInt(PrintMsgCook.就餐人数) + 数量).ToString();
                            }

                            PrintMsg_Detail PrintMsg_DetailS = new PrintMsg_Detail();
                            PrintMsg_DetailS.Name = 商品.Name;
                            PrintMsg_DetailS.Guige = info.guigenm;
                            PrintMsg_DetailS.Price = 单价.ToString("N2");
                            PrintMsg_DetailS.Count = 数量.ToString();
                            PrintMsg_DetailS.aMoney = 小计.ToString("N2");
                            // The detail is appended whether the ticket was just created or found
                            // in the list.
                            PrintMsgCook.PrintMsg_DetailLst.Add(PrintMsg_DetailS);
                        }
                        #endregion
                    }

                    // The same list, including all kitchen tickets, is also handed to the payment
                    // form below.
                    orderBuy.PrintMsgLst = PrintMsgLst;
                    #endregion
                    #region 开始收款
   
                    FrmChargeMoneybySevicePos frmPos = null;
                    try
                    {
                        frmPos = new FrmChargeMoneybySevicePos();
                        //餐饮业不需要明细数据
                        frmPos.b需要明细数据 = false;
                        // The second-screen display is passed on only when this form has one.
                        if (this.Frm双屏显示 != null) { frmPos.Frm双屏显示 = this.Frm双屏显示; }

                        frmPos.sWhere = " and YZDH=1 ";
                        frmPos.PrintMsgLst = PrintMsgLst;
                        // The charge amount is parsed from Edt金额. SaleTicketTypeCount is the
                        // number of cart rows, not the total quantity.
                        frmPos.ChargeMoney = ConvertUtil.ToDecimal(Edt金额.Text);
                        frmPos.SaleTicketTypeCount = dataGridView1.Rows.Count;
                        frmPos.orderBuy = orderBuy;
                        frmPos.ParentText = this.Text;
                        ListBoxAdd("开始收款", true);
                        // Modal call: the outcome is read from b支付成功 after the dialog closes.
                        frmPos.ShowDialog();
                        // A failed payment shows the cross and logs the failure. It returns with b
                        // still false, so the finally blocks dispose the dialog but keep the cart.
                        if (!frmPos.b支付成功)
                        {
                            Edt提示.Text = "收款失败";
                            Edt打勾.Visible = false;
                            Edt打叉.Visible = true;
                            ListBoxAdd("收款失败", true);
                            return;
                        }

                        // After a successful payment, the packing checkbox is reset for the next
                        // order.
                        Chk打包.Checked = false;
                        Edt提示.Text = "收款成功";
                        Edt打勾.Visible = true;
                        Edt打叉.Visible = false;

                        b = true;
                    }
                    catch (Exception ex)
                    {
                        // Errors thrown while the payment dialog runs are only logged here. The
                        // inner finally still disposes the dialog, and the outer finally skips
                        // clearing because b is false.
                        ListBoxAdd("支付异常:" + ex.Message, true);
                        return;
                    }
                    finally
                    {
                        if (frmPos != null) { frmPos.Dispose(); }
                    }

                    #endregion
                }
                catch (Exception ex)
                {
                    // Errors thrown during validation or data building, such as a failed service
                    // lookup, are logged and shown in a message box.
                    ListBoxAdd_Value = ex.Message;
                    FrmMessageBox.Show(ex.Message);
                }
                finally
                {
                    // Cart data is cleared only when payment succeeded.
                    if (b) { 销售数据清空(); }
                }
                #endregion
            }

            // Order-placing path: it builds a mobile bill and print records and leaves the rest to
            // Frm下单打印.
            if (当前门店.ActModel == 1)
            {
                #region Round100 餐饮

                // Declared outside the try block so the finally block can dispose it on every
                // exit.
                Frm下单打印 Frm下单打印 = null;
                bool bPay = false;
                if (dataGridView1.Rows.Count == 0)
                {
                    Edt提示.Text = "商品购物车为空";
                    Edt打勾.Visible = false;
                    Edt打叉.Visible = true;
                    return;
                }
                // Cancelling the confirmation returns before validation or any data building.
                if (FrmShowMessagePos.Show("确定下单吗?", ShowMessageButton.OKCancel) != DialogResult.OK) { return; }
                try
                {
                    #region
                    foreach (DataGridViewRow dr in dataGridView1.Rows)
                    {
                        if (string.IsNullOrEmpty(dr.Cells[Col数量.Name].Value.ToString())
                            || ConvertUtil.ToInt(dr.Cells[Col数量.Name].Value.ToString()) < 1
                           )
                        {
                            FrmMessageBox.Show("商品[" + dr.Cells[Col商品.Name].Value.ToString() + "]数量必须大于0");
                            dataGridView1.FirstDisplayedCell = dataGridView1.Rows[dr.Index].Cells[0];
                            return;
                        }
                    }
                    #endregion

                    CountAll();

                    #region 组织数据
                    List<PrintMsg> PrintMsgLst = new List<PrintMsg>();
                    PrintMsg PrintMsg门店 = null;

                    PrintMsg门店 = new PrintMsg();
                    PrintMsgLst.Add(PrintMsg门店);
                    PrintMsg门店.打印类型 = 0;
                    PrintMsg门店.请求标识 = Guid.NewGuid().ToString("N");
                    PrintMsg门店.下单时间 = QueryServer.GetServerDateTime(UserInfo);
                    PrintMsg门店.下单设备 = labelExtend3.Text;
                    PrintMsg门店.所属门店 = Edt门店名称.Text;
                    PrintMsg门店.小票描述 = Chk打包.Checked ? "打包" : "堂食";
                    PrintMsg门店.就餐人数 = CanYinTableEntity == null ? "" : CanYinTableEntity.Peoplecount.ToString();
                    PrintMsg门店.AllMoney = Edt金额.Text;
                    PrintMsg门店.Seat = Edt餐桌.Text;
                    if (结算打印设备 != null)
                    {
                        PrintMsg门店.MachineCode = 结算打印设备.Code;
                        PrintMsg门店.MachineKey = 结算打印设备.MACAddr;
                    }

                    // Main bill record for the order. The amount and count come from the
                    // recalculated total fields, and the customer fields default to a walk-in
                    // ("SK"/"散客").
                    tMobileBillMainEntity tMobileBillMainEntity = new tMobileBillMainEntity();
                    tMobileBillMainEntity.Name = "餐饮下单";
                    tMobileBillMainEntity.Code = StringUtil.GetNewObjId();
                    if (CanYinTableEntity != null) { tMobileBillMainEntity.BatchBZ = CanYinTableEntity.BatchBZ; }//同一桌批量下单，都赋值为桌台批次标志
                    tMobileBillMainEntity.BillType = 0;
                    tMobileBillMainEntity.PayCode = "";
                    tMobileBillMainEntity.Payid = 0;
                    // Paymoney takes the displayed total. Payid, Payid2 and Paymoney2 are zeroed.
                    tMobileBillMainEntity.Paymoney = ConvertUtil.ToDecimal(Edt金额.Text);
                    tMobileBillMainEntity.TableID = (CanYinTableEntity == null ? 0 : CanYinTableEntity.Id).ToString();
                    tMobileBillMainEntity.JobType = 2;
                    tMobileBillMainEntity.Payid2 = 0;
                    tMobileBillMainEntity.Paymoney2 = 0.00M;
                    tMobileBillMainEntity.MerchantID = UserInfo.MerchantID;
                    tMobileBillMainEntity.Totalnum = ConvertUtil.ToInt(Edt数量.Text);
                    tMobileBillMainEntity.Description = "";
                    tMobileBillMainEntity.Enabled = 0;
                    tMobileBillMainEntity.OperateID = "";
                    tMobileBillMainEntity.Paidtype = 0;
                    tMobileBillMainEntity.Buyer = "";
                    tMobileBillMainEntity.BuyerPhone = "";
                    tMobileBillMainEntity.DeletionStateCode = 0;
                    tMobileBillMainEntity.Terminal = labelExtend3.Text;
                    // TicketCount copies the total quantity just set in Totalnum.
                    tMobileBillMainEntity.TicketCount = tMobileBillMainEntity.Totalnum;
                    tMobileBillMainEntity.Orderno = 0;
                    tMobileBillMainEntity.SocialNO = "SK";
                    tMobileBillMainEntity.SocialNM = "散客";
                    // ModifiedOn is copied from CreateOn, so both timestamps hold the same server
                    // time. Note that the print messages use GetServerDateTime, not
                    // GetServerDateTime2.
                    tMobileBillMainEntity.CreateOn = QueryServer.GetServerDateTime2(UserInfo);
                    tMobileBillMainEntity.CreateBy = UserInfo.RealName;
                    tMobileBillMainEntity.CreateUserId = UserInfo.Id;
                    tMobileBillMainEntity.ModifiedOn = tMobileBillMainEntity.CreateOn;
                    tMobileBillMainEntity.ModifiedBy = UserInfo.RealName;
                    tMobileBillMainEntity.ModifiedUserId = UserInfo.Id;
                    tMobileBillMainEntity.SVCardno = "";
                    tMobileBillMainEntity.OtherData = "";

                    List<PrintMsg_Detail> PrintMsg_DetailLstC = new List<PrintMsg_Detail>();
                    List<tMobileBillDetailEntity> tMobileBillDetailEntityLst = new List<tMobileBillDetailEntity>();

                    #region 明细
                    foreach (DataGridViewRow dr in dataGridView1.Rows)
                    {
                        #region 组织tMobileBillDetailEntity数据

                        int i商品ID = ConvertUtil.ToInt(dr.Cells[Col商品ID.Name].Value.ToString());
                        ticketkindEntity 商品 = DBServiceHelper.ticketkindService.GetEntity(UserInfo, i商品ID.ToString());
                        int 数量 = ConvertUtil.ToInt(dr.Cells[Col数量.Name].Value.ToString());
                        decimal 单价 = ConvertUtil.ToDecimal(dr.Cells[Col单价.Name].Value.ToString());
                        decimal 小计 = ConvertUtil.ToDecimal(dr.Cells[Col小计.Name].Value.ToString());

                        tMobileBillDetailEntity info = new tMobileBillDetailEntity();
                        info.Code = "";
                        info.Kind_nm = 商品.Name;
                        info.Kind_no = i商品ID;
                        info.Price = 单价;
                        info.Salenum = 数量;
                        info.Salemoney = 小计;
                        info.Oneout = 0;
                        // Each detail has Ticketcount 1 whatever its Salenum. Salemoney is the row
                        // subtotal from the grid.
                        info.Ticketcount = 1;
                        info.Enabled = 1;
                        info.DeletionStateCode = 0;
                        info.CardPriceID = 0;
                        info.Guigeid = dr.Cells[Col规格ID.Name].Value.ToString();
                        info.Guigenm = dr.Cells[Col规格.Name].Value.ToString();
                        info.MainKindno = 0;

                        tMobileBillDetailEntityLst.Add(info);
                        #endregion
                        #region 组织门店打印数据

                        PrintMsg_Detail PrintMsg_DetailM = new PrintMsg_Detail();
                        PrintMsg_DetailM.Name = 商品.Name;
                        // Here the spec text is read straight from the grid cell, not from a
                        // detail object as in the payment path.
                        PrintMsg_DetailM.Guige = dr.Cells[Col规格.Name].Value.ToString();
                        PrintMsg_DetailM.Price = 单价.ToString("N2");
                        PrintMsg_DetailM.Count = 数量.ToString();
                        PrintMsg_DetailM.aMoney = 小计.ToString("N2");
                        PrintMsg_DetailLstC.Add(PrintMsg_DetailM);
                        PrintMsg门店.PrintMsg_DetailLst = PrintMsg_DetailLstC;
                        #endregion
                        #region 分配明细到每个订单打印单 按食品工作台设备
                        // Same per-merchant kitchen ticket grouping as in the payment path, keyed
                        // by merchant name.
                        if (!string.IsNullOrEmpty(dr.Cells[Col制餐门店ID.Name].Value.ToString())
                            && ConvertUtil.ToInt(dr.Cells[Col制餐门店ID.Name].Value.ToString()) > 0)
                        {
                            MerchantInfoEntity 食品工作台门店 = DBServiceHelper.MerchantInfoService.GetEntity(UserInfo, dr.Cells[Col制餐门店ID.Name].Value.ToString());
                            //查找已经分配的门店
                            PrintMsg PrintMsgCook = null;
                            for (int i = 0; i < PrintMsgLst.Count; i++)
                            {
                                if (PrintMsgLst[i].打印类型 == 1 && PrintMsgLst[i].厨打门店 == 食品工作台门店.Name)
                                {
                                    PrintMsgCook = PrintMsgLst[i];
                                    break;
                                }
                            }
                            if (PrintMsgCook == null)
                            {
                                PrintMsgCook = new PrintMsg();
                                PrintMsgLst.Add(PrintMsgCook);
                                PrintMsgCook.打印类型 = 1;
                                PrintMsgCook.请求标识 = Guid.NewGuid().ToString("N");
                                PrintMsgCook.下单时间 = QueryServer.GetServerDateTime(UserInfo);
                                PrintMsgCook.下单设备 = labelExtend3.Text;
                                PrintMsgCook.所属门店 = Edt门店名称.Text;
                                PrintMsgCook.厨打门店 = 食品工作台门店.Name;
                                PrintMsgCook.小票描述 = Chk打包.Checked ? "打包" : "堂食";
                                // As in the payment path, this field holds the running item
                                // quantity for the workstation.
                                PrintMsgCook.就餐人数 = 数量.ToString();
                                PrintMsgCook.AllMoney = Edt金额.Text;
                                PrintMsgCook.Seat = Edt餐桌.Text;

                                // Takes the first undeleted type-9 device of the workstation
                                // merchant. Without one, the ticket's MachineCode stays unset and
                                // so does Equipcode in its print record.
                                DataTable dtt = DBServiceHelper.businessDbHelper.Fill(UserInfo, "select * from tequip_ini where  isnull(DeletionStateCode,0) =0 and equip_type=9  and MerchantInfoID=" + 食品工作台门店.Id.ToString());
                                if (dtt != null && dtt.Rows.Count > 0)
                                {
                                    tequipiniEntity tequipiniEntity = new tequipiniEntity(dtt.Rows[0]);
                                    PrintMsgCook.MachineCode = tequipiniEntity.Code;
                                    PrintMsgCook.MachineKey = tequipiniEntity.MACAddr;
                                }
                                List<PrintMsg_Detail> PrintMsg_DetailLst = new List<PrintMsg_Detail>();
                                PrintMsgCook.PrintMsg_DetailLst = PrintMsg_DetailLst;
                            }
                            else
                            {
                                PrintMsgCook.就餐人数 = (ConvertUtil.ToInt(PrintMsgCook.就餐人数) + 数量).ToString();
                            }

                            PrintMsg_Detail PrintMsg_DetailS = new PrintMsg_Detail();
                            PrintMsg_DetailS.Name = 商品.Name;
                            PrintMsg_DetailS.Guige = dr.Cells[Col规格.Name].Value.ToString();
                            PrintMsg_DetailS.Price = 单价.ToString("N2");
                            PrintMsg_DetailS.Count = 数量.ToString();
                            PrintMsg_DetailS.aMoney = 小计.ToString("N2");
                            PrintMsgCook.PrintMsg_DetailLst.Add(PrintMsg_DetailS);
                        }
                        #endregion
                    }
                    #endregion

                    #region 打印通知
                    // Builds one cloud print record per message, in list order, so the store
                    // receipt comes first. Each record starts with Printstate 0.
                    List<CloudPrintRecordEntity> CloudPrintRecordEntityLst = new List<CloudPrintRecordEntity>();
                    foreach (PrintMsg item in PrintMsgLst)
                    {
                        CloudPrintRecordEntity CloudPrintRecordEntity = new CloudPrintRecordEntity();
                        CloudPrintRecordEntity.Unibz = item.请求标识;
                        CloudPrintRecordEntity.PrintType = item.打印类型;
                        CloudPrintRecordEntity.Mendian = item.所属门店;
                        CloudPrintRecordEntity.Mendian2 = item.厨打门店;
                        CloudPrintRecordEntity.Equipcode = item.MachineCode;
                        // Serialization happens after the detail loop, so the JSON includes each
                        // message's complete detail list.
                        CloudPrintRecordEntity.Printmsg = Newtonsoft.Json.JsonConvert.SerializeObject(item);
                        CloudPrintRecordEntity.Printmsg2 = "";
                        CloudPrintRecordEntity.Printstate = 0;
                        CloudPrintRecordEntity.Enabled = 0;
                        CloudPrintRecordEntity.Printid = "";
                        CloudPrintRecordEntity.Description = "";
                        CloudPrintRecordEntityLst.Add(CloudPrintRecordEntity);
                    }
                    #endregion
                    
                    //开始下单
                    Frm下单打印 = new Frm下单打印();
                    // The dialog receives the bill, its details, the print records and the raw
                    // messages. Saving and printing happen inside it.
                    Frm下单打印.餐桌 = Edt餐桌.Text;
                    Frm下单打印.tMobileBillMainEntity = tMobileBillMainEntity;
                    Frm下单打印.tMobileBillDetailEntityLst = tMobileBillDetailEntityLst;
                    Frm下单打印.CloudPrintRecordEntityLst = CloudPrintRecordEntityLst;
                    Frm下单打印.PrintMsgLst = PrintMsgLst;
                    Frm下单打印.ShowDialog();
                    // Only b下单成功 decides success. In this path Edt提示 is not updated; only the
                    // tick/cross indicators change.
                    if (Frm下单打印.b下单成功)
                    {
                        Chk打包.Checked = false;
                        Edt打勾.Visible = true;
                        Edt打叉.Visible = false;
                        bPay = true;
                    }
                    else
                    {
                        Edt打勾.Visible = false;
                        Edt打叉.Visible = true;
                    }
                    #endregion
                    // The return runs inside try, so the finally block still clears the cart on
                    // success and disposes the dialog.
                    return;
                }
                catch (Exception ex)
                {
                    ListBoxAdd_Value = ex.Message;
                    FrmMessageBox.Show(ex.Message);
                    return;
                }
                finally
                {
                    // Clearing happens before disposal. Both checks run on every exit, including
                    // the validation and cancel returns.
                    if (bPay) { 销售数据清空(); }
                    if (Frm下单打印 != null) { Frm下单打印.Dispose(); }
                }

                #endregion
            }
        }

        #endregion

        /// <summary>
        /// 往下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonForPos17_Click(object sender, EventArgs e)
        {
            // Without any category buttons there is no item height to scroll by.
            if (菜品分类Lst.Count == 0)
            {
                return;
            }
            // Moves the category carrier down by the first category button's height. This reveals
            // earlier items and assumes all buttons share that height.
            p_大类载体2.Top = p_大类载体2.Top + 菜品分类Lst[0].Height;
            // The carrier never moves below its starting position; Top is capped at 0.
            if (p_大类载体2.Top >= 0)
            {
                p_大类载体2.Top = 0;
                return;
            }
            // Lower bound for Top: the carrier may scroll until its bottom sits 50 pixels above
            // the viewport bottom. For example, a carrier 800 high in a viewport 400 high gives
            // -(800 - 350) = -450.
            int i = -1 * (p_大类载体2.Height - (p_大类底层2.Height - 50));
            if (p_大类载体2.Top < i)
            {
                p_大类载体2.Top = i;
                // A carrier shorter than the viewport minus 50 gives a positive bound, so Top is
                // pinned back to 0.
                if (p_大类载体2.Top >= 0)
                {
                    p_大类载体2.Top = 0;
                }
            }
        }
        /// <summary>
        /// 往上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonForPos18_Click(object sender, EventArgs e)
        {
            if (菜品分类Lst.Count == 0)
            {
                return;
            }
            // Moves the category carrier up by one item height to reveal later items, using the
            // same limits of 0 at the top and the computed bound at the bottom.
            p_大类载体2.Top = p_大类载体2.Top - 菜品分类Lst[0].Height;
            if (p_大类载体2.Top >= 0)
            {
                p_大类载体2.Top = 0;
                return;
            }
            int i = -1 * (p_大类载体2.Height - (p_大类底层2.Height - 50));
            if (p_大类载体2.Top < i)
            {
                p_大类载体2.Top = i;
                if (p_大类载体2.Top >= 0)
                {
                    p_大类载体2.Top = 0;
                }
            }
        }

        private void buttonForPos11_Click(object sender, EventArgs e)
        {
            if (菜品Lst.Count == 0)
            {
                return;
            }
            // Moves the dish carrier up by the first dish button's height. The same 0 cap and
            // 50-pixel bottom bound apply as for categories.
            p_商品2.Top = p_商品2.Top - 菜品Lst[0].Height;
            if (p_商品2.Top >= 0)
            {
                p_商品2.Top = 0;
                return;
            }
            // For example, a dish carrier 1200 high in a viewport 500 high stops at Top = -(1200 -
            // 450) = -750.
            int i = -1 * (p_商品2.Height - (p_商品底层2.Height - 50));
            if (p_商品2.Top < i)
            {
                p_商品2.Top = i;
                if (p_商品2.Top >= 0)
                {
                    p_商品2.Top = 0;
                }
            }
        }

        private void buttonForPos12_Click(object sender, EventArgs e)
        {
            if (菜品Lst.Count == 0)
            {
                return;
            }
            // Moves the dish carrier down by one dish height, toward the first dishes. The same
            // clamping applies.
            p_商品2.Top = p_商品2.Top + 菜品Lst[0].Height;
            if (p_商品2.Top >= 0)
            {
                p_商品2.Top = 0;
                return;
            }
            int i = -1 * (p_商品2.Height - (p_商品底层2.Height - 50));
            if (p_商品2.Top < i)
            {
                p_商品2.Top = i;
                if (p_商品2.Top >= 0)
                {
                    p_商品2.Top = 0;
                }
            }
        }

        private void buttonForPos20_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            // Selects the previous cart row. On the first row the index clamps to 0, so the
            // selection stays put.
            int i = dataGridView1.CurrentRow.Index - 1;
            if (i < 0)
            {
                i = 0;
                dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[0];
                return;
            }
            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[0];
        }

        private void buttonForPos23_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            // Selects the next cart row. An index at or past the last row clamps to Count - 1; for
            // example, with 5 rows and row 3 current, i = 4 equals the last index and is selected.
            int i = dataGridView1.CurrentRow.Index + 1;
            if (i >= dataGridView1.Rows.Count - 1)
            {
                i = dataGridView1.Rows.Count - 1;
                dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[0];
                return;
            }
            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[0];
        }

        /// <summary>
        /// Same body as tabControl1_SelectedIndexChanged. tabPage1 hides both result indicators and
        /// shows the three labels; tabPage2 unticks packing, shows both indicators and hides the
        /// labels.
        /// </summary>
        private void tabControl1_TabIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPage1)
            {
                Edt打勾.Visible = false;
                Edt打叉.Visible = false;
                label8.Visible = true;
                label5.Visible = true;
                label6.Visible = true;
            }
            if (tabControl1.SelectedTab == tabPage2)
            {
                Chk打包.Checked = false;
                Edt打勾.Visible = true;
                Edt打叉.Visible = true;
                label8.Visible = false;
                label5.Visible = false;
                label6.Visible = false;
            }
        }

        private void buttonForPos4_Click(object sender, EventArgs e)
        {
            // Opens the order query form, filtered to the selected table when there is one, and
            // always disposes the form afterwards.
            Frm餐饮查单 frm = null;
            try
            {
                frm = new Frm餐饮查单();
                if (CanYinTableEntity != null) { frm.桌子ID = CanYinTableEntity.Id.ToString(); }
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
                FrmMessageBox.Show(ex.Message);
            }
            finally
            {
                if (frm != null) { frm.Dispose(); }
            }
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            // Same as the query button but without a table filter.
            Frm餐饮查单 frm = null;
            try
            {
                frm = new Frm餐饮查单();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
                FrmMessageBox.Show(ex.Message);
            }
            finally
            {
                if (frm != null) { frm.Dispose(); }
            }
        }

        /// <summary>
        /// Selecting tabPage2 also resets the packing checkbox, so a packing choice never carries
        /// over from the ordering tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPage1)
            {
                Edt打勾.Visible = false;
                Edt打叉.Visible = false;
                label8.Visible = true;
                label5.Visible = true;
                label6.Visible = true;
            }
            if (tabControl1.SelectedTab == tabPage2)
            {
                Chk打包.Checked = false;
                Edt打勾.Visible = true;
                Edt打叉.Visible = true;
                label8.Visible = false;
                label5.Visible = false;
                label6.Visible = false;
            }
        }
    }
}
