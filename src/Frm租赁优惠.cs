/*
 * A modal settlement dialog for returning a whole rental order. It shows the order's deposit, rent
 * and damage charges and lets the operator enter a discount. On every edit it recomputes the net
 * as deposit − rent − damage + discount. On confirm it validates the discount and stores it on the
 * order. When the net is positive, it splits the refund over the order's original payments,
 * largest first, and refunds any remainder as cash. The caller must assign 主表 before the form
 * loads, then read 合计金额 and Rent_Back after an OK result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;

namespace DotNet.WinForm
{
    /// <summary>
    /// Frm租赁优惠
    /// 租赁单整单退还的结算: 押金减租金与报损再加优惠即 合计金额 (正为退给顾客, 负为须补收);
    /// 确定后主表记下优惠金额, Rent_Back 的退款方式按租赁时的收款原路退 (线上收款另记待提交的线上退款)
    /// </summary>
    public class Frm租赁优惠 : BaseForm
    {
        /// <summary>
        /// 租赁主单 (租金与报损已含此次退还的)
        /// </summary>
        public RentRecordEntity 主表 = null;

        /// <summary>
        /// 结算的退款方式
        /// </summary>
        public Rent_Back Rent_Back = new Rent_Back();

        /// <summary>
        /// 合计: 正为退款, 负为补收
        /// </summary>
        public decimal 合计金额 = 0;

        /// <summary>
        /// 结算结果
        /// </summary>
        public LabelExtend labelExtend28;

        private Label lbl明细;
        private TextBox Edt优惠金额;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm租赁优惠()
        {
            this.InitializeComponent();
            this.ShowDialogOnly = true;
        }

        private void InitializeComponent()
        {
            this.lbl明细 = new Label();
            this.Edt优惠金额 = new TextBox();
            this.labelExtend28 = new LabelExtend();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lbl明细.Location = new Point(12, 12);
            this.lbl明细.Size = new Size(360, 60);
            Label lbl优惠 = new Label { Text = "优惠金额", Location = new Point(12, 84), Size = new Size(70, 20) };
            this.Edt优惠金额.Location = new Point(90, 82);
            this.Edt优惠金额.Size = new Size(282, 23);
            this.Edt优惠金额.Name = "Edt优惠金额";
            this.Edt优惠金额.Text = "0";
            this.Edt优惠金额.TextChanged += new EventHandler(this.Edt优惠金额_TextChanged);
            this.labelExtend28.Location = new Point(12, 116);
            this.labelExtend28.Size = new Size(360, 24);
            this.labelExtend28.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Location = new Point(206, 150);
            this.btnOK.Size = new Size(80, 28);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(292, 150);
            this.btnCancel.Size = new Size(80, 28);
            this.Controls.AddRange(new Control[] { this.lbl明细, lbl优惠, this.Edt优惠金额, this.labelExtend28, this.btnOK, this.btnCancel });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 190);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "租赁结算优惠";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示押金、租金与报损
        /// </summary>
        public override void FormOnLoad()
        {
            // GetValueOrDefault makes a missing deposit, rent or damage amount show as 0.00 rather
            // than failing.
            this.lbl明细.Text = "租赁单[" + this.主表.Id + "]  押金￥" + this.主表.YJMoney.GetValueOrDefault().ToString("N2")
                + Environment.NewLine + "租金￥" + this.主表.RentMoney.GetValueOrDefault().ToString("N2")
                + "  报损￥" + this.主表.RentBadMoney.GetValueOrDefault().ToString("N2");
            // Calls the handler directly, so the result label is filled for the initial discount
            // of "0" before the operator types anything.
            this.Edt优惠金额_TextChanged(null, null);
        }

        private void Edt优惠金额_TextChanged(object sender, EventArgs e)
        {
            // Guards against recalculating before 主表 has been assigned.
            if (this.主表 == null)
            {
                return;
            }
            // Example: deposit 200, rent 150, damage 80, discount 10 gives 200 − 150 − 80 + 10 =
            // −20, so the label reads 补收款￥20.00.
            this.合计金额 = this.主表.YJMoney.GetValueOrDefault() - this.主表.RentMoney.GetValueOrDefault() - this.主表.RentBadMoney.GetValueOrDefault() + ConvertUtil.ToDecimal(this.Edt优惠金额.Text);
            // A net of exactly zero is shown as a refund of ￥0.00.
            this.labelExtend28.Text = this.合计金额 >= 0 ? "退款￥" + this.合计金额.ToString("N2") : "补收款￥" + Math.Abs(this.合计金额).ToString("N2");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal 优惠 = ConvertUtil.ToDecimal(this.Edt优惠金额.Text);
            // Capping the discount at rent + damage keeps the net from ever exceeding the deposit.
            // For example, with rent 150 and damage 80, at most 230 is accepted.
            if (优惠 < 0 || 优惠 > this.主表.RentMoney.GetValueOrDefault() + this.主表.RentBadMoney.GetValueOrDefault())
            {
                // The message goes to the form's message list and the dialog stays open, so
                // nothing is written to 主表 or Rent_Back.
                this.ListBoxAdd("优惠金额不能小于0, 也不能大于租金与报损合计", true);
                return;
            }
            // Recomputes 合计金额 from the validated text so the value used for the refund matches the
            // accepted discount.
            this.Edt优惠金额_TextChanged(null, null);
            this.主表.BackDiscountMoney = 优惠;
            // The list is rebuilt on each confirm. A zero or negative net leaves it empty, and the
            // amount to collect is conveyed only by the negative 合计金额.
            this.Rent_Back.退款方式 = new List<Rent_BackMoneyPayway>();
            if (this.合计金额 > 0)
            {
                this.原路退款(this.合计金额);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 按租赁单的收款 (金额大的先退) 分摊退款, 收款不够退的以现金退
        /// </summary>
        private void 原路退款(decimal 退款)
        {
            // One server timestamp is shared by every record built in this call.
            DateTime now = QueryServer.GetServerDateTime2(this.UserInfo);
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@MainID", this.主表.Id);
            // Selects received payments with a positive amount on any order number linked to this
            // rental through RentRecordList. Larger payments come first, so they are drawn down
            // first.
            DataTable dt = DBServiceHelper.businessDbHelper.Fill(@"select a.Id as 支付记录ID, a.Orderno, a.TPayWayid, c.Name as 支付方式, cast(a.Rec_money as decimal(10,2)) as 金额
                from ticketpayway a left join t_PayWay c on a.TPayWayid = c.Id
                where a.Rec_money > 0 and a.Orderno in (select Orderno from RentRecordList where MainID = @MainID)
                order by a.Rec_money desc", parameters);
            foreach (DataRow row in dt.Rows)
            {
                if (退款 <= 0)
                {
                    break;
                }
                // Example: a refund of 120 against payments of 100 and 50 takes 100 from the first
                // and 20 from the second, then the loop stops.
                decimal 金额 = Math.Min(退款, ConvertUtil.ToDecimal(row["金额"]));
                Rent_BackMoneyPayway back = new Rent_BackMoneyPayway();
                back.退款金额 = 金额;
                back.ticketpaywayEntity = new ticketpaywayEntity();
                back.ticketpaywayEntity.Code = Guid.NewGuid().ToString("N");
                back.ticketpaywayEntity.Name = row["支付方式"] + "[退租退款]";
                back.ticketpaywayEntity.Orderno = ConvertUtil.ToInt(row["Orderno"]);
                back.ticketpaywayEntity.TPayWayid = ConvertUtil.ToInt(row["TPayWayid"]);
                // Refund records carry negated amounts on the original payment method and order
                // number.
                back.ticketpaywayEntity.Rec_money = -1 * 金额;
                back.ticketpaywayEntity.JieSuanMoney = -1 * 金额;
                back.ticketpaywayEntity.Add_date = now;
                back.ticketpaywayEntity.UseDate = now;
                back.ticketpaywayEntity.Userid = this.UserInfo.Id;
                back.ticketpaywayEntity.CreateOn = now;
                back.ticketpaywayEntity.CreateUserId = this.UserInfo.Id;
                back.ticketpaywayEntity.MerchantInfoID = this.UserInfo.MerchantID;
                back.ticketpaywayEntity.BillType = 1;
                back.ticketpaywayEntity.Enabled = 1;
                back.ticketpaywayEntity.DeletionStateCode = 0;
                parameters = new Dictionary<string, object>();
                parameters.Add("@Payid", row["支付记录ID"]);
                // A pay-info row matched by the payment record ID means the original payment was
                // taken online, so an online refund record is prepared as well.
                DataTable payInfo = DBServiceHelper.businessDbHelper.Fill("select * from t_PayInfo where Payid = @Payid", parameters);
                if (payInfo.Rows.Count > 0)
                {
                    tPayInfoEntity original = new tPayInfoEntity(payInfo.Rows[0]);
                    back.tPayInfoEntity = new tPayInfoEntity();
                    back.tPayInfoEntity.Code = Guid.NewGuid().ToString("N");
                    back.tPayInfoEntity.Name = original.Name + "[退租退款]";
                    // The original payment's trade number is carried in Auth_code, and the new
                    // trade number is left blank. The status is 0, "待提交", so this call only
                    // records the refund as pending submission.
                    back.tPayInfoEntity.Auth_code = original.Out_trade_no;
                    back.tPayInfoEntity.Out_trade_no = "";
                    back.tPayInfoEntity.PayType = original.PayType;
                    back.tPayInfoEntity.PayMoney = -1 * 金额;
                    back.tPayInfoEntity.Total_fee = original.Total_fee;
                    back.tPayInfoEntity.PayStatus = 0;
                    back.tPayInfoEntity.PayStatusDesc = "待提交";
                    back.tPayInfoEntity.Ordertype = 1;
                    back.tPayInfoEntity.MoneyAccountId = original.MoneyAccountId;
                    back.tPayInfoEntity.CommitDate = now;
                    back.tPayInfoEntity.CreateOn = now;
                    back.tPayInfoEntity.CreateUserId = this.UserInfo.Id;
                    back.tPayInfoEntity.Terminal = this.Terminal;
                    back.tPayInfoEntity.Enabled = 1;
                    back.tPayInfoEntity.DeletionStateCode = 0;
                }
                this.Rent_Back.退款方式.Add(back);
                // The remaining refund shrinks by each allocation, which ends the loop once it
                // reaches zero.
                退款 -= 金额;
            }
            if (退款 > 0)
            {
                // 租赁单没有 (足够的) 收款记录时, 余下的以现金退
                Rent_BackMoneyPayway cash = new Rent_BackMoneyPayway();
                cash.退款金额 = 退款;
                cash.ticketpaywayEntity = new ticketpaywayEntity();
                cash.ticketpaywayEntity.Code = Guid.NewGuid().ToString("N");
                cash.ticketpaywayEntity.Name = "现金[退租退款]";
                // Unlike the per-payment entries, the cash entry sets no Orderno and never gets an
                // online pay-info record.
                cash.ticketpaywayEntity.TPayWayid = 1;
                cash.ticketpaywayEntity.Rec_money = -1 * 退款;
                cash.ticketpaywayEntity.JieSuanMoney = -1 * 退款;
                cash.ticketpaywayEntity.Add_date = now;
                cash.ticketpaywayEntity.UseDate = now;
                cash.ticketpaywayEntity.Userid = this.UserInfo.Id;
                cash.ticketpaywayEntity.CreateOn = now;
                cash.ticketpaywayEntity.CreateUserId = this.UserInfo.Id;
                cash.ticketpaywayEntity.MerchantInfoID = this.UserInfo.MerchantID;
                cash.ticketpaywayEntity.BillType = 1;
                cash.ticketpaywayEntity.Enabled = 1;
                cash.ticketpaywayEntity.DeletionStateCode = 0;
                this.Rent_Back.退款方式.Add(cash);
            }
        }
    }
}
