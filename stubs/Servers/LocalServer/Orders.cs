// Stand-in for the order server's side of an online order being fetched (socket DoGetOrderInfo):
// the server keeps the orders of the online shop (collection "orders", put with /admin/orders/<key>;
// an online order has tb_ticketsale_id, saleno, personid, Buyer, BuyerPhone, payid, paymoney and
// saleticketlist [{ticketno = ticket kind Id, salenum, price, idlist [{idno, idname}]}]). When the
// program asks for one and --db names the business SQLite file, the order is put into the business
// database the way the program reads it: its sale as a doOrderBuy sale (tpaidfor_main with
// Bookno = order id, tickets, entitlements; the payment not yet used, UseDate empty until pickup),
// the order (tb_ticketsale, paid online: Ifpay 1, State 2 = sale made) and one line per ticket
// (tb_ticketsale_List, not collected: Enabled 0, Rstate 0). The answer is the order id(s), ";"-joined.
using System;
using System.Linq;
using Mono.Data.Sqlite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LocalServer
{
    /// <summary>
    /// 本机服务端替身: 线上订单同步到业务库
    /// </summary>
    public static partial class Program
    {
        /// <summary>
        /// 查询到的线上订单: 没有业务库或不是线上订单时原样答复, 否则 (首次时) 写入业务库并答复订单号
        /// </summary>
        private static string SyncOrder(JObject order)
        {
            string id = (string)order["tb_ticketsale_id"];
            if (dbFile == null || string.IsNullOrEmpty(id))
            {
                return order.ToString(Formatting.None);
            }
            if (order["orderno"] != null)
            {
                return id;
            }
            string orderno;
            string refused = SaveOrderBuy(order, "线上", out orderno);
            if (refused != null)
            {
                throw new InvalidOperationException(refused);
            }
            DateTime now = DateTime.Now;
            DateTime end = now.Date.AddDays(1).AddSeconds(-1);
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + dbFile))
            {
                connection.Open();
                using (SqliteTransaction transaction = connection.BeginTransaction())
                {
                    Action<string, object[]> run = (sql, values) =>
                    {
                        using (SqliteCommand command = new SqliteCommand(sql, connection, transaction))
                        {
                            for (int i = 0; i < values.Length; i += 2)
                            {
                                command.Parameters.AddWithValue((string)values[i], values[i + 1] is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss") : values[i + 1] ?? DBNull.Value);
                            }
                            command.ExecuteNonQuery();
                        }
                    };
                    run("update tpaidfor_main set Bookno = @id where Id = @order", new object[] { "@id", id, "@order", orderno });
                    run("update ticketpayway set UseDate = null, Tb_ticketsale_id = @id where Orderno = @order", new object[] { "@id", id, "@order", orderno });
                    JArray tickets = (JArray)order["TicketList"];
                    run("insert into tb_ticketsale (Tb_ticketsale_id, OrderCode, saleno, Ifpay, Ifpay2, State, Ordertype, Orderno, Totalnum, Personname, personID, Mobileno, Socialno, Pdate, Bodate, Bdate, Edate, CreateOn) values (@id, @id, @saleno, 1, 1, 2, 1, @order, @count, @buyer, @personid, @phone, @social, @now, @today, @today, @end, @now)",
                        new object[] { "@id", id, "@saleno", (string)order["saleno"], "@order", orderno, "@count", tickets.Count, "@buyer", (string)order["Buyer"], "@personid", (string)order["personid"], "@phone", (string)order["BuyerPhone"], "@social", (string)order["SocialNO"], "@now", now, "@today", now.Date, "@end", end });
                    foreach (JObject ticket in tickets)
                    {
                        run("insert into tb_ticketsale_List (Tb_ticketsale_id, Code, Kind_no, Ticketno, Name, Salenum, Ticketprice, Ticketrealprice, Orderno, Enabled, Rstate, bdate, edate, idno, idname, ptype) select @id, @card, Id, Code, Name, @times, @price, @price, @order, 0, 0, @now, @end, @idno, @idname, 0 from ticket_kind where Id = @kind",
                            new object[] { "@id", id, "@card", (string)ticket["cardno"], "@kind", (string)ticket["ticketno"], "@times", (int)ticket["salenum"], "@price", (decimal)ticket["price"], "@order", orderno, "@now", now, "@end", end, "@idno", (string)ticket["idno"], "@idname", (string)ticket["idnm"] });
                    }
                    transaction.Commit();
                }
            }
            order["orderno"] = orderno;
            Keep("orders", id, order);
            return id;
        }
    }
}
