/*
 * Looks up one sale by ticket number or order number and shows its tickets in the upper grid and
 * its refund records in the lower grid. A lookup runs when Enter is pressed in the top text box.
 * Both queries use the same parameter, and each grid is bound straight to the returned table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business.OneCard;

namespace DotNet.WinForm
{
    /// <summary>
    /// 单跟踪: 输入票号或销售单号, 列出这笔销售的门票及其退票记录
    /// </summary>
    public class Frm_BackTicket_Query : BaseForm
    {
        private TextBox EdtCardno;
        private DataGridView GrdCard;
        private DataGridView GrdBack;

        /// <summary>
        /// 单跟踪窗体
        /// </summary>
        public Frm_BackTicket_Query()
        {
            this.EdtCardno = new TextBox();
            this.GrdCard = new DataGridView();
            this.GrdBack = new DataGridView();
            this.EdtCardno.Dock = DockStyle.Top;
            this.EdtCardno.Name = "EdtCardno";
            // KeyPress sees Enter as the character '\r', which is what starts the lookup.
            this.EdtCardno.KeyPress += new KeyPressEventHandler(this.EdtCardno_KeyPress);
            this.GrdCard.Dock = DockStyle.Top;
            this.GrdCard.Height = 250;
            this.GrdCard.Name = "GrdCard";
            this.GrdCard.ReadOnly = true;
            this.GrdBack.Dock = DockStyle.Fill;
            this.GrdBack.Name = "GrdBack";
            this.GrdBack.ReadOnly = true;
            // Docked controls are laid out from the last one added, so the text box takes the top,
            // the ticket grid sits below it and the refund grid fills the rest.
            this.Controls.Add(this.GrdBack);
            this.Controls.Add(this.GrdCard);
            this.Controls.Add(this.EdtCardno);
            this.ClientSize = new Size(900, 600);
            this.Name = "Frm_BackTicket_Query";
            this.Text = "单跟踪(输入票号或销售单号后回车)";
        }

        /// <summary>
        /// 回车查询
        /// </summary>
        private void EdtCardno_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Other keys and blank input return early, so typing never runs a query.
            if (e.KeyChar != '\r' || this.EdtCardno.Text.Trim().Length == 0)
            {
                return;
            }
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A single dictionary serves both queries, so both grids are filtered by the same
            // trimmed text.
            parameters.Add("@No", this.EdtCardno.Text.Trim());
            // A row matches when its ticket equals the input, when its order number cast to text
            // equals it, or when it shares an order with that ticket. Entering one ticket of a
            // three-ticket order lists all three.
            this.GrdCard.DataSource = DBServiceHelper.businessDbHelper.Fill(@"select a.Orderno as 销售单号, a.Cardno as 票号, a.KindName as 票类, a.CardStatus as 状态, a.Price2 as 单价, a.Saletimes as 人次, a.Backmoney as 退款金额, a.Makedate as 售票时间
                from card a where a.Cardno = @No or cast(a.Orderno as varchar(50)) = @No
                or a.Orderno in (select Orderno from card where Cardno = @No)", parameters);
            // Refunds use the same three matches, with the shared-order subquery still reading
            // card, so refunds of the same order's other tickets also appear.
            this.GrdBack.DataSource = DBServiceHelper.businessDbHelper.Fill(@"select b.Orderno as 销售单号, b.Cardno as 票号, b.KindName as 票类, b.Backmoney as 退款金额, b.BackTicketStatus as 退票类型, b.Makedate as 退票时间, b.Description as 说明
                from tbackticket b where b.Cardno = @No or cast(b.Orderno as varchar(50)) = @No
                or b.Orderno in (select Orderno from card where Cardno = @No)", parameters);
            // Only the ticket grid decides the not-found message; the refund grid is rebound
            // either way.
            if (this.GrdCard.Rows.Count == 0)
            {
                this.ListBoxAdd_Value = "没找到票号或单号[" + this.EdtCardno.Text.Trim() + "]的销售记录";
            }
        }
    }
}
