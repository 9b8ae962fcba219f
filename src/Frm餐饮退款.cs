/*
 * Records a cash refund for part or all of a dish that has already been paid. FormOnLoad works out
 * how many portions can still be refunded and fills in a default amount. num数量_ValueChanged
 * recomputes the amount from the per-portion received money whenever the count changes.
 * btnOK_Click checks the count and amount again, then inside DBServiceHelper.Run inserts the
 * refund bill and a CateringDetailBack row keyed by its id. It also adds the count to the dish's
 * Sate and moves the money from RecMoney to Discount on both the dish and its CateringMain bill.
 * The caller must set CateringDetailEntity before the form loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// Frm餐饮退款
    /// 已结账菜品退款: 录入退回数量、退款金额与原因, 记退款单(tpaidfor_main BillType 5)与退菜明细
    /// (CateringDetailBack, BackOrderno 为退款单编号), 菜品与餐饮单记上退菜金额并减去已收
    /// </summary>
    public class Frm餐饮退款 : BaseForm
    {
        /// <summary>
        /// 餐饮单
        /// </summary>
        public CateringMainEntity 餐饮主表 = null;

        /// <summary>
        /// 要退的已结账菜品
        /// </summary>
        public CateringDetailEntity CateringDetailEntity = null;

        private Label lbl菜品;
        private NumericUpDown num数量;
        private NumericUpDown num金额;
        private TextBox txt原因;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm餐饮退款()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lbl菜品 = new Label();
            this.num数量 = new NumericUpDown();
            this.num金额 = new NumericUpDown();
            this.txt原因 = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lbl菜品.Location = new Point(12, 12);
            this.lbl菜品.Size = new Size(330, 20);
            this.Controls.Add(new Label { Text = "退回数量", Location = new Point(12, 45), Size = new Size(70, 20) });
            this.Controls.Add(new Label { Text = "退款金额", Location = new Point(12, 78), Size = new Size(70, 20) });
            this.Controls.Add(new Label { Text = "退款原因", Location = new Point(12, 111), Size = new Size(70, 20) });
            this.num数量.Name = "num数量";
            this.num数量.Minimum = 1;
            this.num数量.Location = new Point(86, 42);
            this.num数量.Size = new Size(120, 23);
            this.num数量.ValueChanged += new EventHandler(this.num数量_ValueChanged);
            this.num金额.Name = "num金额";
            this.num金额.DecimalPlaces = 2;
            this.num金额.Maximum = 1000000;
            this.num金额.Location = new Point(86, 75);
            this.num金额.Size = new Size(120, 23);
            this.txt原因.Name = "txt原因";
            this.txt原因.Location = new Point(86, 108);
            this.txt原因.Size = new Size(256, 23);
            this.btnOK.Text = "退款(&O)";
            this.btnOK.Location = new Point(176, 145);
            this.btnOK.Size = new Size(80, 28);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(262, 145);
            this.btnCancel.Size = new Size(80, 28);
            this.Controls.Add(this.lbl菜品);
            this.Controls.Add(this.num数量);
            this.Controls.Add(this.num金额);
            this.Controls.Add(this.txt原因);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(354, 185);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "餐饮退款";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 可退数量为未退的份数, 金额按每份实收算
        /// </summary>
        public override void FormOnLoad()
        {
            // Portions still refundable are SaleCount minus Sate; for example, SaleCount 3 with
            // Sate 1 leaves 2.
            int 可退 = this.CateringDetailEntity.SaleCount.GetValueOrDefault() - this.CateringDetailEntity.Sate.GetValueOrDefault();
            this.lbl菜品.Text = "菜品[" + this.CateringDetailEntity.Name + "] 可退 " + 可退 + " 份";
            // The maximum is never below the control's minimum of 1, so with nothing left to
            // refund the spinner still shows 1 and btnOK_Click rejects it.
            this.num数量.Maximum = Math.Max(1, 可退);
            this.num数量.Value = this.num数量.Maximum;
            // The handler is called directly so the amount box matches the preset count even if
            // setting Value raised no change.
            this.num数量_ValueChanged(this, EventArgs.Empty);
        }

        private void num数量_ValueChanged(object sender, EventArgs e)
        {
            if (this.CateringDetailEntity == null || this.CateringDetailEntity.SaleCount.GetValueOrDefault() == 0)
            {
                return;
            }
            // Per-portion money is what was actually received, not the list price: RecMoney 30
            // over SaleCount 3 gives 10, so 2 portions default to 20.00.
            decimal 每份 = this.CateringDetailEntity.RecMoney.GetValueOrDefault() / this.CateringDetailEntity.SaleCount.Value;
            this.num金额.Value = Math.Max(0, Math.Round(每份 * this.num数量.Value, 2));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int 数量 = ConvertUtil.ToInt(this.num数量.Value);
            decimal 金额 = this.num金额.Value;
            CateringDetailEntity c = this.CateringDetailEntity;
            // This repeats the load-time limit because the spinner's minimum of 1 can exceed the
            // refundable count.
            if (数量 > c.SaleCount.GetValueOrDefault() - c.Sate.GetValueOrDefault())
            {
                this.ListBoxAdd("菜品[" + c.Name + "]退回数量超过可退数量", true);
                return;
            }
            // The amount is freely editable, so it is capped by the dish's received money rather
            // than by the computed default.
            if (金额 > c.RecMoney.GetValueOrDefault())
            {
                this.ListBoxAdd("退款金额不能超过菜品已收金额", true);
                return;
            }
            tpaidformainEntity back = new tpaidformainEntity();
            // The refund bill's PreOrderNo ties it to the dish's original settlement order.
            back.BillType = 5;
            back.JobType = 5;
            back.PreOrderNo = c.Orderno;
            back.CreateBy = this.UserInfo.RealName;
            back.CreateUserId = this.UserInfo.Id;
            back.Dt = QueryServer.GetServerDateTime2(this.UserInfo);
            back.Description = this.txt原因.Text;
            back.SaleCount = 数量;
            back.Totalmoney = 金额;
            back.PayDetail = "现金退款:" + 金额.ToString("0.00");
            back.Enabled = 1;
            string message;
            bool ok = DBServiceHelper.Run(() =>
            {
                string id = DBServiceHelper.tpaidformainService.Insert(this.UserInfo, back);
                // The new bill's Code is set to its own Id so the refund number shown elsewhere
                // equals the key.
                OneCardHelper.Execute("update tpaidfor_main set Code=@id where Id=@id", "@id", id);
                // In the refund row, Discount holds the per-portion refund (for example, 20 over 2
                // gives 10), Price keeps the original unit price and WillMoney holds the full
                // refund; the zero guard avoids a division by zero.
                OneCardHelper.Execute("insert into CateringDetailBack (BackOrderno, Discount, MainBill, Price, SaleCount, TableID, WillMoney, name) values (@no, @price, @main, @old, @count, @table, @money, @name)",
                    "@no", id, "@price", 数量 == 0 ? 0 : 金额 / 数量, "@main", c.MainBill, "@old", c.Price, "@count", 数量, "@table", c.TableID, "@money", 金额, "@name", c.Name);
                // Sate accumulates refunded portions and is what the next load subtracts from
                // SaleCount; isnull makes the first refund start from 0.
                OneCardHelper.Execute("update CateringDetail set Sate=isnull(Sate,0)+@count, Discount=isnull(Discount,0)+@money, RecMoney=isnull(RecMoney,0)-@money where Id=@id",
                    "@count", 数量, "@money", 金额, "@id", c.Id);
                OneCardHelper.Execute("update CateringMain set Discount=isnull(Discount,0)+@money, RecMoney=isnull(RecMoney,0)-@money where Id=@id",
                    "@money", 金额, "@id", c.MainBill);
            }, out message);
            // On failure the form stays open with the message so the user can retry or cancel.
            if (!ok)
            {
                this.ListBoxAdd("菜品[" + c.Name + "]退款失败" + message, true);
                return;
            }
            this.ListBoxAdd_Value = "菜品[" + c.Name + "]退款" + 金额.ToString("0.00") + "成功";
            // Setting DialogResult closes the modal dialog and reports success to the caller,
            // which can read ListBoxAdd_Value.
            this.DialogResult = DialogResult.OK;
        }
    }
}
