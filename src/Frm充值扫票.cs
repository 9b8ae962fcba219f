/*
 * Takes a rental top-up payment for one wristband. The caller sets 充值金额 before showing the dialog,
 * FormOnLoad displays it, and pressing Enter in Edt票号 runs 充值. 充值 finds the card, checks its
 * status and the 租赁充值 ticket kind, builds a csOrderBuy that carries a Rent_YaJinBill in OtherData,
 * and passes it to FrmChargeMoneybySevice to collect the money. The dialog closes with OK only
 * after that payment form reports success; every other path leaves it open with a message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using Newtonsoft.Json;

namespace DotNet.WinForm
{
    /// <summary>
    /// Frm充值扫票
    /// 租赁充值: 扫腕带 (票号或编号) 后收 充值金额 (收款下单 JobType 4 / RoomOperType 2), 收款成功后记入腕带余额
    /// </summary>
    public class Frm充值扫票 : BaseForm
    {
        /// <summary>
        /// 充值金额
        /// </summary>
        public string 充值金额 = "0";

        private Label lbl金额;
        private TextBox Edt票号;
        private Button btnCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm充值扫票()
        {
            this.InitializeComponent();
            this.ShowDialogOnly = true;
        }

        private void InitializeComponent()
        {
            this.lbl金额 = new Label();
            this.Edt票号 = new TextBox();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lbl金额.Location = new Point(12, 12);
            this.lbl金额.Size = new Size(300, 24);
            this.lbl金额.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
            Label lbl = new Label { Text = "请扫腕带二维码或输入腕带编号, 回车确认", Location = new Point(12, 44), Size = new Size(300, 20) };
            this.Edt票号.Location = new Point(12, 68);
            this.Edt票号.Size = new Size(300, 23);
            this.Edt票号.Name = "Edt票号";
            this.Edt票号.KeyPress += new KeyPressEventHandler(this.Edt票号_KeyPress);
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(232, 102);
            this.btnCancel.Size = new Size(80, 28);
            this.Controls.AddRange(new Control[] { this.lbl金额, lbl, this.Edt票号, this.btnCancel });
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(324, 142);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "租赁充值";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示充值金额
        /// </summary>
        public override void FormOnLoad()
        {
            // The string is parsed with ConvertUtil.ToDecimal and formatted N2, so "1234.5" shows
            // as ￥1,234.50 under a culture that groups digits with commas.
            this.lbl金额.Text = "充值金额: ￥" + ConvertUtil.ToDecimal(this.充值金额).ToString("N2");
            this.Edt票号.Focus();
        }

        private void Edt票号_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter triggers the top-up, so input that ends with a carriage return submits at
            // once.
            if (e.KeyChar == '\r')
            {
                this.充值();
            }
        }

        /// <summary>
        /// 查腕带, 收款并记入余额; 成功时关闭
        /// </summary>
        private void 充值()
        {
            // The amount is read from the same 充值金额 string that the label showed, so the displayed
            // figure and the charged figure match.
            decimal money = ConvertUtil.ToDecimal(this.充值金额);
            string 票号 = this.Edt票号.Text.Trim();
            // An empty box does nothing and shows no message.
            if (票号 == string.Empty)
            {
                return;
            }
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@no", 票号);
            // The input is matched against cardno or against the id converted to text, so both a
            // scanned code and a typed numeric id find the card. If more than one row matches,
            // only the first is used.
            DataTable dt = DBServiceHelper.businessDbHelper.Fill("select * from card where cardno = @no or cast(id as varchar(20)) = @no", parameters);
            if (dt.Rows.Count == 0)
            {
                this.ListBoxAdd("腕带二维码或编号[" + 票号 + "]不存在，请重新输入", true);
                this.Edt票号.SelectAll();
                return;
            }
            cardEntity card = new cardEntity(dt.Rows[0]);
            // Only CardStatus 0 can be topped up. Selecting the text lets the next scan replace
            // it.
            if (card.CardStatus != 0)
            {
                this.ListBoxAdd("腕带非正常状态，无法充值", true);
                this.Edt票号.SelectAll();
                return;
            }
            // The charge is sold as the non-deleted ticket kind named 租赁充值. If that kind is
            // missing, the form stops and keeps the input.
            DataTable kind = DBServiceHelper.businessDbHelper.Fill("select * from ticket_kind where Name = '租赁充值' and isnull(DeletionStateCode, 0) = 0");
            if (kind.Rows.Count == 0)
            {
                this.ListBoxAdd("请先升级数据库", true);
                return;
            }
            ticketkindEntity 充值票类 = new ticketkindEntity(kind.Rows[0]);

            // The bill ties the charge to the wristband's card number, kind and order. Kindno is
            // the top-up kind, OperType is 2, and 押金金额 carries the amount.
            Rent_YaJinBill bill = new Rent_YaJinBill();
            bill.票号 = card;
            bill.CardBindEntity = new CardBindEntity();
            bill.CardBindEntity.Id = StringUtil.GetNewObjId();
            bill.CardBindEntity.MainCardNo = card.Cardno;
            bill.CardBindEntity.MainKindno = card.Kind_no;
            bill.CardBindEntity.MainOrderno = card.Orderno;
            bill.CardBindEntity.Kindno = 充值票类.Id;
            bill.CardBindEntity.OperType = 2;
            bill.押金金额 = money;

            // The order has one line at price money with quantity 1, so its total equals the
            // charge. The bill is serialized into OtherData as a one-element JSON list.
            csOrderBuy orderBuy = new csOrderBuy();
            orderBuy.token = this.UserInfo.Id + "#" + this.UserInfo.Code;
            orderBuy.SocialNO = "SK";
            orderBuy.paidtype = 0;
            orderBuy.totalnum = 1;
            orderBuy.remark = this.Text;
            orderBuy.JobType = 4;
            orderBuy.RoomOperType = 2;
            orderBuy.saleticketlist = new List<csOderBuyTicket>();
            csOderBuyTicket ticket = new csOderBuyTicket();
            ticket.ticketno = 充值票类.Id.ToString();
            ticket.ticketname = 充值票类.Name;
            ticket.price = money;
            ticket.oneout = 0;
            ticket.MainKindno = 0;
            ticket.Subject = "租赁充值";
            ticket.salenum = 1;
            ticket.idlist = new List<csOderBuyTicketIDMsg>();
            orderBuy.saleticketlist.Add(ticket);
            orderBuy.OtherData = JsonConvert.SerializeObject(new List<Rent_YaJinBill> { bill });

            using (FrmChargeMoneybySevice frm = new FrmChargeMoneybySevice())
            {
                frm.sWhere = " and DYSK=1 ";
                frm.ChargeMoney = money;
                frm.SaleTicketTypeCount = 1;
                frm.orderBuy = orderBuy;
                frm.ParentText = this.Text;
                // Success needs both OK and a non-null tMobileBillMainEntity_成功. A cancelled or
                // failed payment keeps this dialog open so the operator can retry.
                if (frm.ShowDialog() != DialogResult.OK || frm.tMobileBillMainEntity_成功 == null)
                {
                    this.ListBoxAdd("收款取消，充值未完成", true);
                    return;
                }
            }
            this.ListBoxAdd("腕带[" + card.Cardno + "]充值成功", true);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
