/*
 * Runs a cash-desk payment dialog. On load, it reads the enabled pay ways from t_PayWay, filtered
 * by the caller's sWhere, and adds one UC_PayWayMoney control per row. Those controls report
 * checks and amount edits back through PayWaySelect and PayMoneyChange, which keep the change box
 * current. Confirming runs Collect and then AfterCollect. Collect checks the amounts, sends each
 * scan pay way through FrmOnlineChargeMoneyNew and builds the payment records. AfterCollect writes
 * those records onto a given reservation. The result fields are replaced only when Collect
 * succeeds, so the caller should read them only after a DialogResult of OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// FrmChargeMoney
    /// 收款: 按调用方给的条件(sWhere, 如 " and DYSK=1 ")列出 t_PayWay 的支付方式, 收款员勾选并填金额,
    /// 扫码支付(3,4,5,10)经 FrmOnlineChargeMoneyNew 收取; 确认后交回 ticketpaywayEntityLst、tPayInfoEntity、PayDetail.
    /// 给了预订单(tbticketsaleEntity)时, 收款记到该订单上并置 Ifpay2=1.
    /// </summary>
    public class FrmChargeMoney : BaseForm
    {
        #region 调用方给的

        /// <summary>
        /// 支付方式的筛选条件, 如 " and DYSK=1 "
        /// </summary>
        public string sWhere = string.Empty;

        /// <summary>
        /// 应收金额
        /// </summary>
        public decimal ChargeMoney = 0;

        /// <summary>
        /// 需出票种类数
        /// </summary>
        public int SaleTicketTypeCount = 0;

        /// <summary>
        /// 预订单 (订单取票时先收款)
        /// </summary>
        public tbticketsaleEntity tbticketsaleEntity = null;

        #endregion

        #region 交回调用方的

        /// <summary>
        /// 扫码支付的记录
        /// </summary>
        public tPayInfoEntity tPayInfoEntity = null;

        /// <summary>
        /// 收款记录 (Orderno 为 0, 由保存售票单时补上)
        /// </summary>
        public List<ticketpaywayEntity> ticketpaywayEntityLst = new List<ticketpaywayEntity>();

        /// <summary>
        /// 支付明细, 如 "现金[10.00];微信[5.00]"
        /// </summary>
        public string PayDetail = string.Empty;

        #endregion

        /// <summary>
        /// 各支付方式
        /// </summary>
        protected List<UC_PayWayMoney> UC_PayWayMoneyLst = new List<UC_PayWayMoney>();

        protected Label lblNeedPay;
        protected TextBox EdtPayed;
        protected Label lblCash;
        protected TextBox EdtCash;
        protected FlowLayoutPanel flowLayoutPanel1;
        protected Button btnOK;
        protected Button btnCancel;

        /// <summary>
        /// Guards btnOK_Click against re-entry. The scan-pay dialog opened inside Collect pumps
        /// messages, so a second click or Enter (btnOK is the AcceptButton) could otherwise start a
        /// second collection.
        /// </summary>
        private bool bHandleing = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmChargeMoney()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblNeedPay = new Label();
            this.EdtPayed = new TextBox();
            this.lblCash = new Label();
            this.EdtCash = new TextBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            Font font = new Font("宋体", 14F);
            this.lblNeedPay.Text = "应收金额";
            this.lblNeedPay.Font = font;
            this.lblNeedPay.Location = new Point(12, 15);
            this.lblNeedPay.Size = new Size(100, 28);
            this.EdtPayed.Font = font;
            this.EdtPayed.ReadOnly = true;
            this.EdtPayed.TextAlign = HorizontalAlignment.Right;
            this.EdtPayed.Location = new Point(115, 12);
            this.EdtPayed.Size = new Size(150, 29);
            this.lblCash.Text = "现金找零";
            this.lblCash.Font = font;
            this.lblCash.Location = new Point(280, 15);
            this.lblCash.Size = new Size(100, 28);
            this.EdtCash.Font = font;
            this.EdtCash.ReadOnly = true;
            this.EdtCash.TextAlign = HorizontalAlignment.Right;
            this.EdtCash.Location = new Point(383, 12);
            this.EdtCash.Size = new Size(130, 29);
            this.flowLayoutPanel1.Location = new Point(12, 55);
            this.flowLayoutPanel1.Size = new Size(501, 250);
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BorderStyle = BorderStyle.FixedSingle;
            this.btnOK.Text = "确认收款(&S)";
            this.btnOK.Location = new Point(300, 318);
            this.btnOK.Size = new Size(105, 34);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(412, 318);
            this.btnCancel.Size = new Size(101, 34);
            this.Controls.Add(this.lblNeedPay);
            this.Controls.Add(this.EdtPayed);
            this.Controls.Add(this.lblCash);
            this.Controls.Add(this.EdtCash);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(527, 364);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "收款";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 列出支付方式
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                this.EdtPayed.Text = this.ChargeMoney.ToString("0.00");
                // The caller's sWhere is appended as raw SQL text, so it must begin with " and ".
                // Rows come back ordered by ID, which fixes the order of the controls, the records
                // and PayDetail.
                string sqlStr = "select Name,ID from t_PayWay where isnull(DeletionStateCode,0) = 0 and isnull(Enabled,1) = 1 " + this.sWhere + " order by ID";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sqlStr);
                foreach (DataRow dr in dt.Rows)
                {
                    UC_PayWayMoney uc = new UC_PayWayMoney();
                    uc.PayMoney = "0";
                    uc.bSelected = false;
                    uc.PayWayID = dr["ID"].ToString();
                    uc.PayWayText = dr["Name"].ToString();
                    // Both events land here, so the form sees every check and amount change and
                    // can keep EdtCash current.
                    uc.CheckDelegate_Event += new UC_PayWayMoney.CheckDelegate(this.PayWaySelect);
                    uc.PayMoneyChangeDelegate_Event += new UC_PayWayMoney.PayMoneyChangeDelegate(this.PayMoneyChange);
                    this.UC_PayWayMoneyLst.Add(uc);
                    this.flowLayoutPanel1.Controls.Add(uc);
                }
                if (this.UC_PayWayMoneyLst.Count == 0)
                {
                    // An empty list leaves the dialog usable, but Collect then succeeds only when
                    // ChargeMoney is 0.
                    this.ListBoxAdd("没有可用的支付方式", true);
                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd(ex.Message, true);
            }
        }

        /// <summary>
        /// 选中一种支付方式时, 取消其它方式并由它收全额
        /// </summary>
        private void PayWaySelect(object sender, EventArgs e)
        {
            // Only UC_PayWayMoney controls subscribe to this event, so the cast always holds.
            UC_PayWayMoney uc = (UC_PayWayMoney)sender;
            if (uc.bSelected)
            {
                // Checking one way clears the others and hands the whole due amount to the checked
                // one. A split across several ways needs the amounts to be edited afterwards.
                foreach (UC_PayWayMoney other in this.UC_PayWayMoneyLst)
                {
                    if (other != uc && other.bSelected)
                    {
                        other.bSelected = false;
                        other.PayMoney = "0";
                    }
                }
                // EdtPayed holds ChargeMoney formatted "0.00", so the checked way starts at
                // exactly the due amount.
                uc.PayMoney = this.EdtPayed.Text;
            }
            else
            {
                uc.PayMoney = "0";
            }
        }

        /// <summary>
        /// 选了现金(1)时算找零
        /// </summary>
        private void PayMoneyChange(object sender, EventArgs e)
        {
            // The change is shown only when pay way ID 1 (cash, per the class summary) is among
            // the checked ways. With other ways it is left empty, and Collect then reads it as no
            // change.
            bool hasCash = false;
            decimal paymoney = 0;
            foreach (UC_PayWayMoney uc in this.UC_PayWayMoneyLst)
            {
                if (uc.bSelected)
                {
                    hasCash = hasCash || uc.PayWayID == "1";
                    paymoney += ConvertUtil.ToDecimal(uc.PayMoney);
                }
            }
            // The change is the overpayment across all checked ways. Example: 100.00 due, cash 120
            // checked: 120 − 100 shows 20.00.
            this.EdtCash.Text = hasCash ? string.Format("{0:N2}", paymoney - this.ChargeMoney) : string.Empty;
        }

        /// <summary>
        /// 扫码支付的支付方式
        /// </summary>
        protected static bool IsOnlinePayWay(string payWayID)
        {
            // These IDs must go through FrmOnlineChargeMoneyNew. Collect allows at most one of
            // them per payment.
            return payWayID == "3" || payWayID == "4" || payWayID == "5" || payWayID == "10";
        }

        /// <summary>
        /// 收款: 核对金额, 收扫码支付, 记下各支付方式; 成功时交回结果并关闭
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.bHandleing)
            {
                return;
            }
            this.bHandleing = true;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // AfterCollect runs only after Collect succeeds, because it needs the
                // ticketpaywayEntityLst that Collect fills. Any failure leaves the dialog open so
                // the cashier can correct the entry or cancel.
                if (this.Collect() && this.AfterCollect())
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd("支付异常:" + ex.Message, true);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                // Reset in finally, so an exception still lets the button work again.
                this.bHandleing = false;
            }
        }

        /// <summary>
        /// 收款: 成功时填好 ticketpaywayEntityLst、tPayInfoEntity、PayDetail
        /// </summary>
        protected bool Collect()
        {
            // A negative change means the ways checked together with cash fall short of the amount
            // due, so the payment is refused before anything is charged.
            if (this.EdtCash.Text.Trim() != "" && ConvertUtil.ToDecimal(this.EdtCash.Text) < 0)
            {
                this.ListBoxAdd("现金找零不能小于0", true);
                return false;
            }
            decimal cash = ConvertUtil.ToDecimal(this.EdtCash.Text);
            decimal paymoney = 0;
            int nOnline = 0;
            int nSelected = 0;
            foreach (UC_PayWayMoney uc in this.UC_PayWayMoneyLst)
            {
                if (!uc.bSelected)
                {
                    continue;
                }
                nSelected++;
                decimal money = ConvertUtil.ToDecimal(uc.PayMoney);
                // A zero amount is accepted only when nothing is due (ChargeMoney 0).
                if (money < 0 || (money == 0 && this.ChargeMoney != 0))
                {
                    this.ListBoxAdd(uc.PayWayText + "支付金额不能小于等于0", true);
                    return false;
                }
                // The cash line counts net of change. Example: due 100, cash 120, change 20: 120 −
                // 20 = 100, which matches ChargeMoney.
                paymoney += uc.PayWayID == "1" ? money - cash : money;
                if (IsOnlinePayWay(uc.PayWayID))
                {
                    nOnline++;
                }
            }
            // When nothing is due and no way is checked, Collect succeeds with empty results and
            // no records.
            if (nSelected == 0 && this.ChargeMoney == 0)
            {
                // 不用收钱 (如只由第二种支付方式支付)
                this.tPayInfoEntity = null;
                this.ticketpaywayEntityLst = new List<ticketpaywayEntity>();
                this.PayDetail = string.Empty;
                return true;
            }
            if (nSelected == 0)
            {
                this.ListBoxAdd("请选择支付方式", true);
                return false;
            }
            // The comparison is exact, so the net total must match ChargeMoney to the cent.
            if (paymoney != this.ChargeMoney)
            {
                this.ListBoxAdd("支付金额不等于应收金额", true);
                return false;
            }
            if (nOnline > 1)
            {
                this.ListBoxAdd("选择在线支付方式个数大于1", true);
                return false;
            }

            tPayInfoEntity payInfo = null;
            List<ticketpaywayEntity> payways = new List<ticketpaywayEntity>();
            string payDetail = string.Empty;
            // One server timestamp is shared by all records of this payment.
            DateTime now = QueryServer.GetServerDateTime2(this.UserInfo);
            foreach (UC_PayWayMoney uc in this.UC_PayWayMoneyLst)
            {
                if (!uc.bSelected)
                {
                    continue;
                }
                // This uses the same net-of-change rule as the check loop, so the recorded cash
                // amount is what stays in the drawer.
                decimal money = uc.PayWayID == "1" ? ConvertUtil.ToDecimal(uc.PayMoney) - cash : ConvertUtil.ToDecimal(uc.PayMoney);
                // A scan pay way with amount 0 (possible only when nothing is due) gets an
                // ordinary record and no online charge.
                if (IsOnlinePayWay(uc.PayWayID) && money > 0)
                {
                    using (FrmOnlineChargeMoneyNew frmOnline = new FrmOnlineChargeMoneyNew())
                    {
                        frmOnline.PayType = ConvertUtil.ToInt(uc.PayWayID);
                        frmOnline.PayTypename = uc.PayWayText;
                        frmOnline.Money = money;
                        // If a scan charge fails after earlier lines have already been processed,
                        // Collect returns false and none of the result fields are changed.
                        frmOnline.ShowDialog(this);
                        if (frmOnline.DialogResult != DialogResult.OK)
                        {
                            this.ListBoxAdd(uc.PayWayText + "支付金额[" + uc.PayMoney + "]失败[" + frmOnline.sMsg + "]", true);
                            return false;
                        }
                        // Since nOnline is at most 1, this is set at most once.
                        payInfo = frmOnline.tPayInfoEntity;
                        // The online dialog's record is reused, but typed the same as the manual
                        // ones (PayType 0, BillType 0).
                        frmOnline.ticketpaywayEntity.PayType = 0;
                        frmOnline.ticketpaywayEntity.BillType = 0;
                        payways.Add(frmOnline.ticketpaywayEntity);
                    }
                }
                else
                {
                    ticketpaywayEntity payway = new ticketpaywayEntity();
                    // Each manual record gets a fresh 32-hex-digit code. Its Id stays unset, so
                    // AfterCollect inserts it rather than updating it.
                    payway.Code = Guid.NewGuid().ToString("N");
                    payway.Name = uc.PayWayText;
                    payway.Orderno = 0;
                    payway.Rec_money = money;
                    payway.JieSuanMoney = money;
                    payway.Add_date = now;
                    payway.SaleDate = now;
                    payway.Bodate = now.Date;
                    payway.SaleIP = MachineMsg.GetAddressIP();
                    payway.Userid = this.UserInfo.Id;
                    payway.SaleUser = this.UserInfo.Id;
                    payway.MerchantInfoID = this.UserInfo.MerchantID;
                    payway.DeletionStateCode = 0;
                    payway.Enabled = 1;
                    payway.CreateBy = this.UserInfo.UserName;
                    payway.CreateOn = now;
                    payway.CreateUserId = this.UserInfo.Id;
                    payway.Windowsno = "0";
                    payway.TPayWayid = ConvertUtil.ToInt(uc.PayWayID);
                    payway.OperateOrder = 1;
                    payway.PayType = 0;
                    // 收款记录 (BillType 0), 报表按收款方式读它
                    payway.BillType = 0;
                    payways.Add(payway);
                }
                // The log shows the typed amount, while PayDetail below shows the net amount.
                // These differ for cash when change is given.
                this.ListBoxAdd(uc.PayWayText + "支付金额[" + uc.PayMoney + "]成功", true);
                // Entries are joined with ";" in ID order. Example: cash 120 with 20 change gives
                // "现金[100.00]" if the row's Name is 现金.
                payDetail += (payDetail == "" ? "" : ";") + uc.PayWayText + "[" + money.ToString("0.00") + "]";
            }
            // The result fields are assigned together, only on success.
            this.tPayInfoEntity = payInfo;
            this.ticketpaywayEntityLst = payways;
            this.PayDetail = payDetail;
            return true;
        }

        /// <summary>
        /// 收款之后: 给了预订单时, 把收款记到订单上并置已付 (Ifpay2=1)
        /// </summary>
        protected virtual bool AfterCollect()
        {
            // Without a reservation, the records stay unsaved and have Orderno 0 for the caller to
            // complete.
            if (this.tbticketsaleEntity == null)
            {
                return true;
            }
            tbticketsaleEntity order = this.tbticketsaleEntity;
            string message;
            // The record writes and the Ifpay2 update run in one DBServiceHelper.Run call. A
            // failure is reported through message instead of an exception.
            bool ok = DBServiceHelper.Run(() =>
            {
                foreach (ticketpaywayEntity payway in this.ticketpaywayEntityLst)
                {
                    // Each record is tied to the reservation and takes its customer fields. The
                    // order's Bodate wins when it is set.
                    payway.Tb_ticketsale_id = order.Tb_ticketsale_id;
                    payway.Socialno = order.Socialno;
                    payway.SocialNM = order.Socialname;
                    payway.Bodate = order.Bodate ?? payway.Bodate;
                    payway.Paidtype = 0;
                    // 扫码支付的收款记录已由 FrmOnlineChargeMoneyNew 存下, 只改它
                    if (payway.Id.GetValueOrDefault() > 0)
                    {
                        DBServiceHelper.ticketpaywayService.UpdateEntity(this.UserInfo, payway);
                    }
                    else
                    {
                        DBServiceHelper.ticketpaywayService.Insert(this.UserInfo, payway);
                    }
                }
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("@id", order.Tb_ticketsale_id);
                // The order is marked paid by a parameterised update on its id.
                DBServiceHelper.businessDbHelper.ExecuteNonQuery("update tb_ticketsale set Ifpay2=1 where tb_ticketsale_id=@id", parameters);
            }, out message);
            if (!ok)
            {
                this.ListBoxAdd("订单收款保存失败:" + message, true);
                return false;
            }
            // The in-memory entity is updated only after the database call succeeds, so the caller
            // sees the same state as the stored row.
            order.Ifpay2 = 1;
            this.ListBoxAdd("订单[" + order.Tb_ticketsale_id + "]收款成功:" + this.PayDetail, true);
            return true;
        }
    }
}
