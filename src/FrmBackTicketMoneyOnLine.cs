/*
 * Shows the refund for one online-sold ticket and sends it to the ticket server as JSON. The
 * caller sets card, cardname, orderid, InMoney, Backmoney and optionally input before FormOnLoad
 * runs. FormOnLoad copies these into the controls and checks tickets sold with this one, storing a
 * bundled ticket's refund amount in edtBX and its number in edtBX.Tag. On confirm, the handler
 * turns the controls into an OnLineRefund, posts it, and closes with DialogResult.OK only when the
 * server's reply code is 1000.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using Newtonsoft.Json;

namespace DotNet.WinForm
{
    /// <summary>
    /// Refund bookkeeping for one payment: the amount paid, the amount already refunded and the
    /// amount to refund this time.
    /// </summary>
    public class 退款方式
    {
        public string 付款记录ID = string.Empty;
        public string 移动支付ID = string.Empty;
        public string 支付名称 = string.Empty;
        public decimal 支付金额 = 0;
        public decimal 已经退款金额 = 0;
        public decimal 此次退款金额 = 0;
    }
    public partial class FrmBackTicketMoneyOnLine : BaseForm
    {
        /// <summary>
        /// Must be non-null before the form loads, because FormOnLoad and the confirm handler read
        /// its fields directly.
        /// </summary>
        public cardEntity card;
        public FrmBackTicketMoneyOnLine()
        {
            InitializeComponent();
        }
        /// <summary>
        /// When true, the refund amount becomes editable and starts at zero, and confirming with
        /// zero is rejected.
        /// </summary>
        public bool input = false;
        public decimal Backmoney = 0;

        /// <summary>
        /// Sale amount. It is the upper limit for the refund and the base the fee is worked out
        /// from.
        /// </summary>
        public decimal InMoney = 0;

        public string cardname = "";

        public string orderid = "";

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. a'b becomes
        /// a''b. Null is returned as null.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public override void FormOnLoad()
        {
            edtCardno.Text = card.Cardno;
            Edt票类名称.Text = cardname;

            // The value must lie within the control's 0 to 100000 range, or the assignment throws.
            edtBackMoney.Value = Backmoney;
            labelExtend4.Text = InMoney.ToString();

            // Example: with InMoney 100 and Backmoney 80, the refund shows 80 and the fee shows
            // 20.
            edtFee.Text = (InMoney - Backmoney).ToString();



            edtBackMoney.Enabled = false;
            lblmsg.Text = "";
            if (input)
            {
                edtBackMoney.Enabled = true;
                // If the value was nonzero, resetting it raises ValueChanged, so the fee then
                // shows the whole sale amount.
                edtBackMoney.Value = 0;
            }

            // Each undeleted row in status 0 or 3 is checked in turn. Any failed check logs a
            // message and stops loading, leaving edtBX.Tag unset.
            if (!string.IsNullOrEmpty(card.SellWithId))
            {
                DateTime dt = GetServerDateTime2(UserInfo);
                DataTable dataTable_temp = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "select * from card where CardStatus in(0,3) and DeletionStateCode=0 and SellWithId='" + SqlValue(card.Cardno) + "'");
                for (int i = 0; i < dataTable_temp.Rows.Count; i++)
                {
                    cardEntity temp_card = new cardEntity(dataTable_temp.Rows[i]);
                    ticketkindEntity temp_card_type = DBServiceHelper.ticketkindService.GetEntity(UserInfo, temp_card.Kind_no.ToString());
                    if (temp_card_type.BindFace == 1)
                    {
                        this.ListBoxAdd("票[" + card.Cardno + "]所属票类[" + temp_card_type.Name + "]不支持退票", true);
                        return;
                    }
                    else if (temp_card_type.BindFace == 2)
                    {

                        // The cutoff is the end date as yyyy-MM-dd, a space, then the ticket
                        // kind's CanBackTime text, compared with server time.
                        if (dt > Convert.ToDateTime(temp_card.Endtime.Value.ToString("yyyy-MM-dd") + " " + temp_card_type.CanBackTime))
                        {
                            this.ListBoxAdd("票[" + temp_card.Cardno + "]所属票类[" + temp_card_type.Name + "]设置过期不可退票", true);
                            return;
                        }

                    }
                    if (temp_card.VIPMode == 5)
                    {
                        // Only the first card_BiaoXian row is used. Once server time passes its
                        // bodate, the insurance ticket cannot be refunded.
                        DataTable dt_biaoxian = DBServiceHelper.businessDbHelper.Fill(UserInfo, "select * from card_BiaoXian where cardno ='" + SqlValue(temp_card.Cardno) + "'");
                        if (dt_biaoxian != null && dt_biaoxian.Rows.Count > 0)
                        {
                            if (dt > Convert.ToDateTime(dt_biaoxian.Rows[0]["bodate"]))
                            {
                                this.ListBoxAdd("保险票[" + temp_card.Cardno + "]已生效,不可退票", true);
                                return;
                            }
                        }
                    }

                    // With several matching rows, each pass overwrites edtBX, so the last row's
                    // amount and number are the ones sent.
                    edtBX.Value = temp_card.Rec_money.Value;
                    edtBX.Tag = temp_card.Cardno;

                    this.ListBoxAdd_Value = "搭售产品[" + temp_card.Cardno + "]随主产品录入到待退列表里";
                }
            }


        }

        /// <summary>
        /// Enter and Escape trigger the two menu items. Every key, not just these two, is marked
        /// handled.
        /// </summary>
        private void FrmBackTicketMoney_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Enter)) this.确认ToolStripMenuItem.PerformClick();
            if (e.KeyCode == (Keys.Escape)) this.btnCancel.PerformClick();

            e.Handled = true;
        }

        private void 确认ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                #region 验证参数

                if (this.input && edtBackMoney.Value == 0)
                {
                    this.ListBoxAdd_Value = "请先输入退款金额";
                    this.edtBackMoney.Focus();
                    return;
                }

                // A refund equal to the sale amount is accepted; anything above it is refused.
                if (edtBackMoney.Value > InMoney)
                {
                    this.ListBoxAdd_Value = "退款金额不能大于售票金额";
                    this.edtBackMoney.Focus();
                    return;
                }

                #endregion

                OnLineRefund refundReq = new OnLineRefund();
                // The operation id is the MD5 of the ticket number. It is replaced below by the
                // MD5 of ticket number plus add-on number when an add-on is included.
                refundReq.operateid = SecretUtil.md5(card.Cardno);
                refundReq.orderid = orderid;
                refundReq.ticketList = new List<OnLineTicket>();

                OnLineTicket ticket = new OnLineTicket();
                ticket.barcode = card.Cardno;
                ticket.refundPrice = edtBackMoney.Value;                

                // Text that is not a number makes Convert.ToDecimal throw, and the catch block
                // then shows the exception message.
                ticket.refundFee = Convert.ToDecimal(edtFee.Text.Trim());

                refundReq.ticketList.Add(ticket);

                // A Tag is present only when an add-on row passed every check in FormOnLoad. That
                // line always carries a zero fee.
                if (edtBX.Tag != null)
                {
                    OnLineTicket ticket2 = new OnLineTicket();
                    ticket2.barcode = edtBX.Tag.ToString();
                    ticket2.refundPrice = edtBX.Value;
                    ticket2.refundFee = 0;
                    refundReq.ticketList.Add(ticket2);

                    refundReq.operateid = SecretUtil.md5(card.Cardno + ticket2.barcode);
                }

               



                string ServerIP = GetSystemInfo().ServerIP;
                int ServerPort = ConvertUtil.ToInt(GetSystemInfo().CZCOM);
                // Net type 1 switches to the second server address and HTTP port. Otherwise the
                // CZCOM setting supplies the port.
                if (base.Equip_GetEquipNettype() == 1)
                {
                    ServerIP = GetSystemInfo().ServerIP2;
                    ServerPort = ConvertUtil.ToInt(GetSystemInfo().HttpPort2);
                }


                string url = "http://"+ServerIP+":"+ServerPort+"/api/Ticket/BackTicket";
                string param = JsonConvert.SerializeObject(refundReq);                
                Log.Info("提交退票申请信息:", param);
                string result = HttpService.PostJson(param, url);
                Log.Info("提交退票申请信息返回报文:", result);
                // An empty reply only updates the hint label, and the dialog stays open.
                if (result.Length == 0)
                {
                    lblmsg.Text = "提交退票申请无响应,请检查网络配置是否正确";
                    return;
                }

                resultmsg m = JsonConvert.DeserializeObject<resultmsg>(result);
                // Any code other than 1000 shows the server's describe text and keeps the dialog
                // open.
                if (m.code == "1000")
                {
                    this.ListBoxAdd_Value = "申请退线上门票[" + card.Cardno + "]操作成功," ;
                    this.DialogResult = DialogResult.OK;

                }
                else
                {
                    lblmsg.Text = m.describe;
                    this.ListBoxAdd_Value = lblmsg.Text;
                    return;
                }
            }
            catch (Exception ex)
            {                
                // Failures such as an unparsable reply are listed as messages, and the dialog
                // stays open.
                this.ListBoxAdd_Value = ex.Message;                
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

        }

        private void edtBackMoney_ValueChanged(object sender, EventArgs e)
        {
            // After an edit the fee follows the sale amount, e.g. sale amount 100 and entered refund 70
            // gives a fee of 30.
            edtFee.Text = (InMoney - edtBackMoney.Value).ToString();

        }
    }

    /// <summary>
    /// Serialized with the property names exactly as written, so they form the JSON field names the
    /// endpoint receives.
    /// </summary>
    public class OnLineRefund
    {
        /// <summary>
        /// 客户的操作标识，可以传MD5(票号)
        /// </summary>
        public string operateid { get; set; }
        /// <summary>
        /// 线上订单编号
        /// </summary>
        public string orderid { get; set; }

        /// <summary>
        /// 要退的门票信息
        /// </summary>
        public List<OnLineTicket> ticketList { get; set; }
    }

    public class OnLineTicket
    {
        /// <summary>
        /// 门票编号
        /// </summary>
        public string barcode { get; set; }

        /// <summary>
        /// 门票退款金额
        /// </summary>
        public decimal refundPrice { get; set; }


        /// <summary>
        /// 门票退款手续费
        /// </summary>
        public decimal refundFee { get; set; }

    }
}
