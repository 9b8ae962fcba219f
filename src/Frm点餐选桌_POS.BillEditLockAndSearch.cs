/*
 * Handles the POS table screen's checkout-with-bill-edit, screen lock, unlock login, takeaway mode
 * and live dish search. The checkout handler finds the table's unsettled mobile bills by batch tag
 * and opens the bill-edit dialog. Unless that dialog cleared the table, it rebuilds the bill's
 * detail rows into an order and print message and hands them to the payment form. Sales data and
 * table status are reset only after a clear or a successful payment. The lock, unlock and
 * full-screen handlers share the b刷新 and bClose flags, and a timer polls the search box to reload
 * dishes only when its text changes.
 */
using DotNet.Business;
using DotNet.Business.CardRW;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using DotNet.WinForm.Logons;
using DotNet.WinForm.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    public partial class Frm点餐选桌_POS : BaseForm
    {
        #region 服务定义事件
        private void buttonForPos19_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the outer finally can dispose the dialog on every path,
            // including the early return when no bill is pending.
            Frm结账改单 fm结账改单 = null;
            try
            {
                // Set only after payment succeeds; the inner finally reads it to decide whether to
                // clear sales data and refresh the table.
                bool b成功 = false;
                #region 验证
                // Selects bill mains for this table's batch tag that are not yet turned into an
                // order (Orderno null or 0) and not deleted; doubling single quotes keeps a quote
                // in the tag from ending the SQL literal.
                String sWhere = "  select  id from tMobileBillMain where BatchBZ = '" +
                    (CanYinTableEntity.BatchBZ ?? "").Replace("'", "''") + "'  and isnull(Orderno,0)=0    and isnull(DeletionStateCode,0)=0 ";
                DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, sWhere);
                if (dt.Rows.Count == 0)
                {
                    this.AddTip("待结算账单为空", 2);

                    // Edt打勾 and Edt打叉 act as a tick/cross result indicator; each failure path
                    // shows the cross, and only the payment-success path shows the tick.
                    Edt打勾.Visible = false;
                    Edt打叉.Visible = true;
                    return;
                }
                #endregion
                fm结账改单 = new Frm结账改单();
                fm结账改单.门店名称 = Edt门店名称.Text;
                fm结账改单.餐桌 = Edt餐桌.Text;
                fm结账改单.下单设备 = this.labelExtend3.Text;
                fm结账改单.结算打印设备 = this.结算打印设备;
                fm结账改单.CanYinTableEntity = CanYinTableEntity;
                // Any result other than OK skips both clearing and payment; the dialog is still
                // disposed in the outer finally.
                if (fm结账改单.ShowDialog() == DialogResult.OK)
                {
                    //清台
                    if (fm结账改单.b已清台)
                    {
                        // A table already cleared in the dialog needs no payment, so sales data is
                        // reset straight away.
                        this.销售数据清空();

                        //更新餐桌状态
                        this.buttonForPos16_Click_1(null, null);
                    }
                    else
                    {
                        #region 同步修改
                        try
                        {
                            #region 计算金额
                            decimal ldec订单金额 = new decimal(0);
                            int li数量 = 0;
                            #region SQL
                            // Reads the live detail rows of the same mains as the check above; the
                            // Chinese aliases are the column keys the loops below read.
                            String sql = @" select  a.kind_no as 商品,a.Kind_nm as 商品名称,a.guigenm as 规格,a.price as 价格,a.salenum as 数量,a.salemoney as 金额 ,a.guigeid, a.guigenm
                                             from tMobileBillDetail a
                                             where a.mainid in (select  id from tMobileBillMain where BatchBZ = '" +
                                                (CanYinTableEntity.BatchBZ ?? "").Replace("'", "''") + @"'  and isnull(Orderno,0)=0  and isnull(DeletionStateCode,0)=0  )  and ISNULL(a.DeletionStateCode,0)=0 ";
                            DataTable dtMobileBill = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                            // Checked again because mains can exist whose detail rows are all
                            // deleted, and the edit dialog has run since the first check.
                            if (dtMobileBill.Rows.Count == 0)
                            {
                                this.AddTip("待结算账单为空", 2);

                                Edt打勾.Visible = false;
                                Edt打叉.Visible = true;
                                return;
                            }
                            // Totals span every detail row, including rows with zero or negative
                            // quantity that the order loop below skips.
                            foreach (DataRow dr in dtMobileBill.Rows)
                            {
                                ldec订单金额 = ldec订单金额 + DotNet.Utilities.ConvertUtil.ToDecimal(dr["金额"].ToString());
                                li数量 = li数量 + DotNet.Utilities.ConvertUtil.ToInt(dr["数量"].ToString());

                            }
                            // Applies the dialog's discount and rounds to two places by formatting
                            // with N2 and parsing back, e.g. 123.45 × 0.9 = 111.105 becomes
                            // 111.11.
                            ldec订单金额 = DotNet.Utilities.ConvertUtil.ToDecimal((ldec订单金额 * fm结账改单.折扣).ToString("N2"));
                            #endregion
                            #endregion
                            #region  提交
                            //订单打印模型
                            List<DotNet.Business.OneCard.PrintMsg> PrintMsgLst1 = new List<DotNet.Business.OneCard.PrintMsg>();
                            DotNet.Business.OneCard.PrintMsg Pr = null;

                            // A single print message of type 0 carries the whole bill; its detail
                            // list is filled in the order loop.
                            Pr = new DotNet.Business.OneCard.PrintMsg();
                            PrintMsgLst1.Add(Pr);
                            Pr.打印类型 = 0;
                            // A fresh request id per checkout, in N format: 32 hex digits with no
                            // hyphens.
                            Pr.请求标识 = Guid.NewGuid().ToString("N");

                            // Order time comes from the server clock, not the local machine.
                            Pr.下单时间 = QueryServer.GetServerDateTime(UserInfo);
                            Pr.下单设备 = this.labelExtend3.Text;
                            // Guest count is empty when there is no table entity.
                            Pr.就餐人数 = CanYinTableEntity == null ? "" : CanYinTableEntity.Peoplecount.ToString();
                            Pr.所属门店 = Edt门店名称.Text;
                            Pr.小票描述 = "";
                            Pr.AllMoney = ldec订单金额.ToString();

                            Pr.Seat = Edt餐桌.Text;
                            // Printer code and MAC key are filled only when a settlement printer
                            // is set; otherwise they stay unset.
                            if (this.结算打印设备 != null)
                            {
                                Pr.MachineCode = this.结算打印设备.Code;
                                Pr.MachineKey = this.结算打印设备.MACAddr;
                            }
                            //创建订单

                            DotNet.Business.OneCard.csOrderBuy orderBuy1 = new DotNet.Business.OneCard.csOrderBuy();
                            // The token joins the user id and code with '#'.
                            orderBuy1.token = UserInfo.Id + "#" + UserInfo.Code;
                            orderBuy1.Buyer = "";
                            orderBuy1.BuyerPhone = "";
                            orderBuy1.SocialNO = "SK";
                            orderBuy1.paidtype = 0;
                            orderBuy1.totalnum = li数量;
                            orderBuy1.remark = this.Text;
                            orderBuy1.TableID = CanYinTableEntity == null ? "0" : CanYinTableEntity.Id.ToString();
                            orderBuy1.JobType = 2;
                            // Carries the table's batch tag with the order so it stays tied to the
                            // bills read above.
                            orderBuy1.OtherData = CanYinTableEntity.BatchBZ;
                            orderBuy1.saleticketlist = new List<DotNet.Business.OneCard.csOderBuyTicket>();

                            List<DotNet.Business.OneCard.PrintMsg_Detail> MsgDetaillst1 = new List<DotNet.Business.OneCard.PrintMsg_Detail>();
                            List<String> strs = new List<string>();
                            foreach (DataRow dr in dtMobileBill.Rows)
                            {
                                int licount = DotNet.Utilities.ConvertUtil.ToInt(dr["数量"].ToString());
                                // Lines with zero or negative quantity are left off both the order
                                // and the printed details.
                                if (licount <= 0) continue;
                                DotNet.Business.OneCard.csOderBuyTicket csb = new DotNet.Business.OneCard.csOderBuyTicket();
                                int id = DotNet.Utilities.ConvertUtil.ToInt(dr["商品"].ToString());
                                string ticketname = dr["商品名称"].ToString();
                                Decimal ldec价格 = DotNet.Utilities.ConvertUtil.ToDecimal(dr["价格"].ToString());
                                // Unit price and line amount get the same discount as the total
                                // but are not rounded here; only the printed strings are cut to
                                // two places, e.g. 12.50 × 0.8 prints as 10.00.
                                ldec价格 = ldec价格 * fm结账改单.折扣;
                                Decimal ldec金额 = DotNet.Utilities.ConvertUtil.ToDecimal(dr["金额"].ToString());
                                ldec金额 = ldec金额 * fm结账改单.折扣;
                                csb.ticketno = id.ToString();
                                csb.ticketname = ticketname;
                                csb.price = ldec价格;
                                csb.oneout = 0;
                                csb.MainKindno = 0;
                                csb.salenum = licount;
                                csb.guigeid = dr["guigeid"].ToString();
                                csb.guigenm = dr["guigenm"].ToString();
                                csb.idlist = new List<csOderBuyTicketIDMsg>();
                                orderBuy1.saleticketlist.Add(csb);



                                DotNet.Business.OneCard.PrintMsg_Detail ms = new DotNet.Business.OneCard.PrintMsg_Detail();
                                ms.Name = ticketname;
                                ms.Guige = csb.guigenm;
                                ms.Price = ldec价格.ToString("N2");
                                ms.Count = licount.ToString();
                                ms.aMoney = ldec金额.ToString("N2");
                                MsgDetaillst1.Add(ms);
                                // Reassigning the same list each pass leaves Pr pointing at the
                                // full list after the loop; if every row is skipped, this line
                                // never runs.
                                Pr.PrintMsg_DetailLst = MsgDetaillst1;
                            }
                            orderBuy1.PrintMsgLst = PrintMsgLst1;
                            //弹出收款窗体
                            FrmChargeMoneybySevicePos Frm结算_Pos1 = null;
                            try
                            {
                                Frm结算_Pos1 = new FrmChargeMoneybySevicePos();
                                Frm结算_Pos1.b需要明细数据 = false;
                                if (this.Frm双屏显示 != null) Frm结算_Pos1.Frm餐饮双屏显示 = this.Frm双屏显示;
                                // The payment form gets this SQL fragment as a filter along with
                                // the order, print messages and discounted amount.
                                Frm结算_Pos1.sWhere = " and YZDH=1 ";
                                Frm结算_Pos1.PrintMsgLst = PrintMsgLst1;
                                Frm结算_Pos1.ChargeMoney = ldec订单金额;
                                Frm结算_Pos1.SaleTicketTypeCount = 2;
                                Frm结算_Pos1.orderBuy = orderBuy1;
                                Frm结算_Pos1.ParentText = this.Text;
                                this.ListBoxAdd("开始收款", true);
                                // The dialog result is ignored; success is judged only by the
                                // form's b支付成功 flag.
                                Frm结算_Pos1.ShowDialog();
                                if (Frm结算_Pos1.b支付成功 == false)
                                {
                                    this.AddTip("收款失败", 2);

                                    Edt打勾.Visible = false;
                                    Edt打叉.Visible = true;

                                    this.ListBoxAdd("收款失败", true);
                                    return;
                                }
                                // After payment the packing checkbox is reset for the next order.
                                Chk打包.Checked = false;
                                this.AddTip("收款成功", 1);

                                Edt打勾.Visible = true;
                                Edt打叉.Visible = false;
                                b成功 = true;
                            }
                            catch (Exception e1)
                            {
                                // Payment exceptions are logged to the list box only; b成功 stays
                                // false, so no clearing happens.
                                this.ListBoxAdd("支付异常:" + e1.Message, true);
                                return;
                            }
                            finally
                            {
                                // Runs before the outer finally, so the payment form is disposed
                                // before sales data is cleared.
                                if (Frm结算_Pos1 != null) Frm结算_Pos1.Dispose();
                            }
                            #endregion
                        }
                        catch (Exception ex3)
                        {
                            // Errors while building the order show a message box and set
                            // ListBoxAdd_Value.
                            this.ListBoxAdd_Value = ex3.Message;
                            FrmMessageBox.Show(ex3.Message);
                        }
                        finally
                        {
                            // Runs after every return above, but clears the sale and refreshes the
                            // table only once payment has succeeded.
                            if (b成功)
                            {
                                this.销售数据清空();

                                //更新餐桌状态
                                this.buttonForPos16_Click_1(null, null);
                            }
                        }
                        #endregion
                    }

                }
            }
            catch (Exception ex)
            {
                // Catches errors from the validation query and the bill-edit dialog.
                FrmMessageBox.Show(ex.Message);
            }
            finally
            {
                if (fm结账改单 != null) fm结账改单.Dispose();

            }
        }
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            FrmLockSys fm锁定手台 = null;
            try
            {
                fm锁定手台 = new FrmLockSys();
                // Cancel on the lock dialog means exit; any other result unlocks and arms the
                // one-time full-screen refresh.
                if (fm锁定手台.ShowDialog() == DialogResult.Cancel)
                {
                    // Set before closing so the close logic can tell this is an intended exit.
                    bClose = true;
                    // When the app was started through login, closing the main form ends it;
                    // otherwise this form leaves full screen and closes alone.
                    if (BaseForm.b登录启动)
                    {
                        BaseForm.MainForm.Close();
                    }
                    else
                    {
                        this.SetFormFullScreen(false);
                        this.Close();
                    }
                }
                else
                {
                    // The next click on the dish panels re-maximizes once to restore full screen
                    // after the lock dialog.
                    b刷新 = true;
                }
            }
            catch (Exception ex)
            {
                FrmMessageBox.Show(ex.Message);
            }
            finally
            {
                if (fm锁定手台 != null) fm锁定手台.Dispose();
            }
        }
        /// <summary>
        /// Re-checks the current user's password, typed into Edt商品码, through the logon service; on
        /// success it reveals panel20 and switches to tabPage1.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            string s结果代码;
            string s提示信息 = string.Empty;
            try
            {
                BaseUserInfo LogUserInfo = new BaseUserInfo();
                string lstr用户名 = UserInfo.UserName;
                DotNetService DotNetService = new DotNetService();
                //简易登陆同步
                LogUserInfo = DotNetService.LogOnService.UserLogOn(LogUserInfo, lstr用户名
                    , this.Edt商品码.Text, true,
                    out s结果代码, out s提示信息);
                #region WCF 退出
                // A WCF proxy is closed right after the call; a non-WCF service object is left as
                // is.
                if (DotNetService.LogOnService is System.ServiceModel.ICommunicationObject)
                {
                    ((System.ServiceModel.ICommunicationObject)DotNetService.LogOnService).Close();
                }
                #endregion
                // Success is decided by comparing the result code string with the text of
                // StatusCode.IsSuccess.
                if (s结果代码 == StatusCode.IsSuccess.ToString())//如果登陆成功
                {
                    // Closes the on-screen keyboard used to type the password.
                    StartKeyBoard.CloseKeyBoardFun();
                    this.panel20.Visible = true;
                    this.tabControl1.SelectedTab = this.tabPage1;
                }
                else
                {
                    FrmShowMessage.Show("密码错误", false);
                }
            }
            catch (Exception ex)
            {
                FrmShowMessage.Show("登录失败[" + ex.Message + "]", false);
            }
        }
        private void Edt商品码_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the password box submits, just like the OK button.
            if (e.KeyChar == '\r') BtnOK_Click(null, null);
        }
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            // Minimizing then maximizing redraws the full-screen window; unlike 刷新全屏, this runs on
            // every click.
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }
        private void p_商品_Click(object sender, EventArgs e)
        {
            this.刷新全屏();
        }
        private void p_商品底层_Click(object sender, EventArgs e)
        {
            this.刷新全屏();
        }
        /// <summary>
        /// Runs the minimize/maximize cycle only while b刷新 is set, then clears it, so only the
        /// first click after unlocking has an effect.
        /// </summary>
        public void 刷新全屏()
        {//刷新全屏，处理全屏遮盖任务栏的问题。
            if (b刷新)
            {
                this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
                this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                b刷新 = false;
            }
        }
        #endregion

        #region 服务定义函数

        private void Edt折扣_TextChanged(object sender, EventArgs e)
        {
            // Totals are recomputed on every text change, so each keystroke in the discount box
            // updates them.
            this.CountAll();
        }
        private void buttonForPos10_Click(object sender, EventArgs e)
        {
            Frm商品改价 fm = null;
            try
            {
                // With no selected grid row the button does nothing.
                if (this.dataGridView1.CurrentRow == null) return;
                fm = new Frm商品改价();
                fm.b零 = true;
                // The dialog title is the product cell of the current row; a null cell throws and
                // is reported by the catch below.
                fm.标题 = this.dataGridView1.CurrentRow.Cells[Col商品.Name].Value.ToString();

                if (fm.ShowDialog() == DialogResult.OK)
                {
                    // Only the unit-price cell changes; CountAll then rebuilds totals from the
                    // grid.
                    this.dataGridView1.CurrentRow.Cells[Col单价.Name].Value = fm.价格;
                    // Pumps pending window messages before the totals are recomputed.
                    Application.DoEvents();
                    CountAll();
                }
            }
            catch (Exception ex)
            {
                FrmShowMessagePos.Show(ex.Message);
            }
            finally
            {
                if (fm != null) fm.Dispose();
            }
        }

        /// <summary>
        /// Switches to takeaway ordering: no table entity, dish page shown, table shown as "无",
        /// packing forced on and locked, discount entry visible.
        /// </summary>
        private void buttonForPos1_Click(object sender, EventArgs e)
        {
            this.CanYinTableEntity = null;
            b外带下单 = true;
            tabControl1.SelectedTab = tabPage2;
            panel20.Visible = true;
            // Reselecting the current category reloads its dishes on the dish page.
            if (ButtonForPos3Sel != null) 菜品分类选择(ButtonForPos3Sel, null);
            Edt餐桌.Text = "无";
            Chk打包.Checked = true;
            Chk打包.Enabled = false;
            L折扣.Visible = true;
            Edt折扣.Visible = true;
            // Hides the bill-edit checkout button, whose handler reads CanYinTableEntity, while
            // that entity is null.
            buttonForPos19.Visible = false;
            buttonForPos6.MyText = "结账+";

        }
        private void t_LoadData_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped while a search runs and restarted in finally, so a slow
                // search or an error box cannot overlap the next tick.
                this.t_LoadData.Enabled = false;
                if (this.tabControl1.SelectedTab == this.tabPage2)
                {

                    // Searches only when the trimmed text differs from the last handled text; e.g.
                    // after "ab" is handled, later ticks with "ab" do nothing.
                    if (最新的内容 != this.textBox1.Text.Trim())
                    {
                        最新的内容 = this.textBox1.Text.Trim();
                        if (最新的内容.Length > 0)
                        {
                            #region 查询
                            this.AddTip("检索 " + 最新的内容, 0);
                            显示菜品("", 最新的内容);
                            #endregion
                        }
                        else
                        {
                            // Clearing the box reloads the selected category instead of searching
                            // for an empty string.
                            if (ButtonForPos3Sel != null) 菜品分类选择(ButtonForPos3Sel, null);
                        }
                    }


                }
            }
            catch (Exception ex)
            {
                FrmMessageBox.Show(ex.Message);
            }
            finally
            {
                this.t_LoadData.Enabled = true;
            }
        }
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecked disables the input method for the search box; checked turns it on.
            if (!checkBox2.Checked)
                this.textBox1.ImeMode = ImeMode.Disable;
            else
                this.textBox1.ImeMode = ImeMode.On;

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only for explicit disposal, then defers to
            // the base form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
