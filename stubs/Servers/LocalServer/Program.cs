// Stand-in for the remote servers the program talks to, all on this machine (127.0.0.1):
//   HTTP 9002 (SystemInfo.CZCOM and HttpPort2, ServerIP/ServerIP2 = 127.0.0.1):
//     /api/Ticket/POSAction     ticket server: MD5-signed head + Base64 JSON body
//                               (doOrderBuy, doApplyRoom2, doLockRoom, refunds, queries ...)
//                               doOrderBuy of tickets/goods/rooms/meals, with --db: saved as a sale (tpaidfor_main,
//                               ticketpayway, card, t_Card_ResCount, t_card_saled), answered with TicketList
//     /api/Ticket/BackTicket    online original-route refund requests
//     /api/Ticket/GetIDCodeQr   electronic ID-card QR lookups
//     /api/Ticket/QuanYuTongQuery  全域通 itinerary lookups
//     /api/Locker/<TargetName>, /api/Locker/Mqtt   locker / cloud-printer service
//     /api/Ticket/user*, Facedetect, FactMatch2, /person/*, /face/* ...  face terminal
//                               (the terminal's IP/port in its device row: 127.0.0.1:9002)
//     /zto/<method>             ZhongTian gateway (setting ZtoGatewayUrl)
//     .../xmsopen-web/rest      hotel PMS: login (secret under /admin/xmsapp/<appkey>), logout, settle
//     /admin/<collection>/<key> PUT/POST a record the servers answer from (orders, socialbalance,
//                               wxvip, idqr, itinerary, ztmessage, ztbalance); GET reads it back
//   TCP 9001 (SystemInfo.ServerPort and TcpPort2): order/pay socket server, one JSON line per call.
// Everything sent is kept in memory and in a JSON file (--data, default localserver-data.json).
// Pay requests are decided by the payment-code rules (WeChat: 18 digits starting 10-15; Alipay:
// 16-24 digits starting 25-30) and, when --db names the business SQLite file, written to its
// t_PayInfo row (PayStatus 3 paid, 4 failed), which is where the program's pay dialog polls.
// Usage: mono LocalServer.exe [--http 9002] [--tcp 9001] [--data file.json] [--db business.db]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LocalServer
{
    /// <summary>
    /// 本机服务端替身
    /// </summary>
    public static partial class Program
    {
        private static readonly object Sync = new object();
        private static JObject data = new JObject();
        private static string dataFile = "localserver-data.json";
        private static string dbFile;

        /// <summary>
        /// 启动 HTTP 与 TCP 服务
        /// </summary>
        public static int Main(string[] args)
        {
            int httpPort = 9002;
            int tcpPort = 9001;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--http": httpPort = int.Parse(args[i + 1]); break;
                    case "--tcp": tcpPort = int.Parse(args[i + 1]); break;
                    case "--data": dataFile = args[i + 1]; break;
                    case "--db": dbFile = args[i + 1]; break;
                }
            }
            if (File.Exists(dataFile))
            {
                data = JObject.Parse(File.ReadAllText(dataFile, Encoding.UTF8));
            }
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + httpPort + "/");
            listener.Prefixes.Add("http://localhost:" + httpPort + "/");
            listener.Start();
            TcpListener tcp = new TcpListener(IPAddress.Loopback, tcpPort);
            tcp.Start();
            new Thread(() => TcpLoop(tcp)) { IsBackground = true }.Start();
            PostNights();
            new Thread(() => { while (true) { Thread.Sleep(60000); lock (Sync) { PostNights(); } } }) { IsBackground = true }.Start();
            Console.WriteLine("LocalServer: http 127.0.0.1:" + httpPort + ", tcp 127.0.0.1:" + tcpPort + ", data " + dataFile + (dbFile == null ? "" : ", db " + dbFile));
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        #region 存储

        private static JObject Collection(string name)
        {
            JObject c = data[name] as JObject;
            if (c == null)
            {
                c = new JObject();
                data[name] = c;
            }
            return c;
        }

        private static void Keep(string collection, string key, JToken value)
        {
            Collection(collection)[key] = value;
            File.WriteAllText(dataFile, data.ToString(), Encoding.UTF8);
        }

        private static JObject Find(string collection, string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }
            return Collection(collection)[key] as JObject;
        }

        private static string NextNumber(string name)
        {
            JObject seq = Collection("seq");
            long next = (long?)seq[name] ?? 0;
            next++;
            seq[name] = next;
            return DateTime.Now.ToString("yyyyMMdd") + next.ToString("000000");
        }

        #endregion

        #region HTTP

        private static void Serve(HttpListenerContext context)
        {
            string reply;
            int status = 200;
            try
            {
                string body;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }
                string path = context.Request.Url.AbsolutePath;
                lock (Sync)
                {
                    reply = Route(context.Request.HttpMethod, path, body, context.Request.QueryString, out status);
                }
            }
            catch (Exception ex)
            {
                status = 500;
                reply = JsonConvert.SerializeObject(new { head = new { code = 500, describe = ex.Message } });
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static string Route(string method, string path, string body, System.Collections.Specialized.NameValueCollection query, out int status)
        {
            status = 200;
            string[] parts = path.Trim('/').Split('/');
            if (parts[0] == "admin" && parts.Length == 3)
            {
                if (method == "GET")
                {
                    JObject found = Find(parts[1], parts[2]);
                    status = found == null ? 404 : 200;
                    return found == null ? "{}" : found.ToString();
                }
                Keep(parts[1], parts[2], JObject.Parse(body));
                return "{\"code\":1000}";
            }
            if (parts[0] == "zto" && parts.Length == 2)
            {
                return Zto(parts[1], JObject.Parse(string.IsNullOrEmpty(body) ? "{}" : body));
            }
            if (parts[0] == "api" && parts.Length == 3 && parts[1] == "Locker")
            {
                return Locker(parts[2], JObject.Parse(body));
            }
            if (path.EndsWith("/xmsopen-web/rest"))
            {
                return Xms(JObject.Parse(body));
            }
            if (path == "/api/Ticket/POSAction")
            {
                return PosAction(JObject.Parse(body));
            }
            if (path == "/api/Ticket/BackTicket")
            {
                return BackTicket(JObject.Parse(body));
            }
            if (path == "/api/Ticket/GetIDCodeQr")
            {
                string code = JsonConvert.DeserializeObject<string>(body) ?? string.Empty;
                JObject person = Find("idqr", code.Trim());
                if (person == null)
                {
                    return JsonConvert.SerializeObject(new { success = false, code = "404", msg = "无效的电子身份证二维码", data = "" });
                }
                return JsonConvert.SerializeObject(new { success = true, code = "200", msg = "成功", data = person.ToString(Formatting.None) });
            }
            if (path == "/api/Ticket/QuanYuTongQuery")
            {
                JObject req = JObject.Parse(body);
                JObject trip = Find("itinerary", (string)req["QueryCode"]);
                if (trip == null)
                {
                    return JsonConvert.SerializeObject(new { QueryCode = (string)req["QueryCode"], QueryStatus = "FAIL", Des = "行程单不存在" });
                }
                JObject result = (JObject)trip.DeepClone();
                result["QueryCode"] = (string)req["QueryCode"];
                result["QueryStatus"] = "SUCCESS";
                return result.ToString();
            }
            return FaceTerminal(path, body);
        }

        #endregion

        #region 票务服务 POSAction

        private static string PosAction(JObject request)
        {
            JObject head = (JObject)request["head"];
            string sign = Md5((string)head["partnerid"] + (string)head["key"] + "#" + (string)head["noncestr"] + "#");
            if (!string.Equals(sign, (string)head["sign"], StringComparison.OrdinalIgnoreCase))
            {
                return PosReply(1002, "签名错误", null);
            }
            string target = (string)head["targetname"];
            JToken body = JToken.Parse(Encoding.UTF8.GetString(Convert.FromBase64String((string)request["data"] ?? string.Empty)).Trim() is string s && s.Length > 0 ? s : "{}");
            JObject record = body as JObject ?? new JObject { ["items"] = body };
            string key = Key(record);
            if (target.StartsWith("doGet") || target.EndsWith("Query"))
            {
                JObject found = Find("orders", key) ?? Find("refunds", key) ?? Find("rooms", key);
                return found == null ? PosReply(1001, "订单不存在", null) : PosReply(1000, "成功", found);
            }
            if (target.Contains("Back") || target.Contains("Refound") || target.Contains("Cancel"))
            {
                JObject order = Find("orders", key);
                if (order == null)
                {
                    return PosReply(1001, "订单不存在", null);
                }
                if ((string)order["state"] == "refunded")
                {
                    return PosReply(1003, "订单已退", order);
                }
                order["state"] = "refunded";
                order["refund"] = record;
                Keep("orders", key, order);
                return PosReply(1000, "成功", order);
            }
            if (target == "doApplyRoom2" || target == "doLockRoom")
            {
                string refused = target == "doApplyRoom2" ? ApplyRoom(record) : LockRoom(record);
                if (refused != null)
                {
                    return PosReply(1001, refused, null);
                }
                record["targetname"] = target;
                record["deviceno"] = (string)head["deviceno"];
                Keep("rooms", key ?? NextNumber("rooms"), record);
                return PosReply(1000, "成功", record);
            }
            string orderno;
            int jobType = (int?)record["JobType"] ?? 0;
            if (target == "doOrderBuy" && dbFile != null && (jobType == 0 || jobType == 2 || jobType == 3 || jobType == 5) && record["saleticketlist"] is JArray lines && lines.Count > 0)
            {
                string refused = SaveOrderBuy(record, (string)head["deviceno"], out orderno);
                if (refused != null)
                {
                    return PosReply(1001, refused, null);
                }
            }
            else
            {
                orderno = NextNumber("orders");
            }
            record["orderno"] = orderno;
            record["targetname"] = target;
            record["deviceno"] = (string)head["deviceno"];
            record["state"] = "ok";
            Keep("orders", orderno, record);
            if (key != null && key != orderno)
            {
                Keep("orders", key, record);
            }
            return PosReply(1000, "成功", record);
        }

        /// <summary>
        /// The ticket server's sale (doOrderBuy of tickets and goods) on the business database, as
        /// the program's own sale does (tpaidformainService.SaveNew2): the sale (tpaidfor_main),
        /// its payments (ticketpayway), one ticket per item or one for the line when oneout is 1
        /// (card, number = kind prefix + yyMMdd + 6-digit serial, with the timed session chosen for it,
        /// counted in that session's sold tickets; for a seat type of a session, its first free place taken
        /// for the ticket), all under the store of the ordering device and
        /// with the operator (of the order's token) and unit written as the program's sale writes them,
        /// its entitlements per scenic spot (t_Card_ResCount) and sale records (t_card_saled), a
        /// stored-value card's balance (VIPMode 9: price + bonus, in card.Lastmoney and
        /// ticketmoneyList), a ticket's deposit for each of its persons (card.Yajin, and a deposit ticket of the kind Code -105
        /// in the same sale bound to it in CardBind, OperType 0), all in one transaction. The
        /// order number and the tickets go back in the reply (orderno, TicketList).
        /// Returns null, or why the order is refused.
        /// </summary>
        private static string SaveOrderBuy(JObject buy, string deviceno, out string orderno)
        {
            orderno = null;
            string[] token = ((string)buy["token"] ?? "").Split('#');
            string userId = token[0];
            DateTime now = DateTime.Now;
            DateTime end = now.Date.AddDays(1).AddSeconds(-1);
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + dbFile))
            {
                connection.Open();
                using (SqliteTransaction transaction = connection.BeginTransaction())
                {
                    Func<string, object[], object> run = (sql, values) =>
                    {
                        using (SqliteCommand command = new SqliteCommand(sql, connection, transaction))
                        {
                            for (int i = 0; i < values.Length; i += 2)
                            {
                                command.Parameters.AddWithValue((string)values[i], values[i + 1] is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss") : values[i + 1] ?? DBNull.Value);
                            }
                            return command.ExecuteScalar();
                        }
                    };
                    decimal paymoney = (decimal?)buy["paymoney"] ?? 0;
                    decimal paymoney2 = (decimal?)buy["paymoney2"] ?? 0;
                    // 售出的门店: 下单设备 (设备管理里登记的机号) 所属的门店
                    object store = run("select MerchantInfoID from tequip_ini where Code = @device and ifnull(DeletionStateCode, 0) = 0", new object[] { "@device", deviceno });
                    // 售票员与售票单位, 如程序自己的售票: 售票单记令牌 (用户Id#编号) 里用户的姓名, 收款记其用户名;
                    // 单位名称取自单位表 (散客 SK 没有登记时为 散客)
                    object userName = run("select RealName from BaseUser where Id = @user", new object[] { "@user", userId });
                    object payUser = run("select UserName from BaseUser where Id = @user", new object[] { "@user", userId });
                    object unit = run("select ifnull((select Name from social_ini where Code = @social and ifnull(DeletionStateCode, 0) = 0), case when @social = 'SK' then '散客' end)", new object[] { "@social", (string)buy["SocialNO"] });
                    run("insert into tpaidfor_main (Code, Name, Userid, Dt, Totalmoney, Totalmoney2, Addtotalmoney, Givetotalmoney, Paidtype, BillType, JobType, Socialno, SocialNM, People, Phone, SaleCount, TerminalNum, Windowsno, PayDetail, CreateOn, CreateBy, CreateUserId, Enabled, DeletionStateCode, MerchantInfoID) values (@code, @name, @user, @now, @total, @total, 0, 0, @paidtype, 0, @job, @social, @unit, @buyer, @phone, @count, @device, '0', '', @now, @userName, @user, 1, 0, @store)",
                        new object[] { "@store", store, "@code", (string)buy["operateid"], "@name", string.IsNullOrEmpty((string)buy["remark"]) ? "服务端售票" : (string)buy["remark"], "@user", userId, "@now", now, "@total", paymoney + paymoney2, "@paidtype", (int?)buy["paidtype"] ?? 0, "@job", (int?)buy["JobType"] ?? 0, "@social", (string)buy["SocialNO"], "@buyer", (string)buy["Buyer"], "@phone", (string)buy["BuyerPhone"], "@count", (int?)buy["totalnum"] ?? 0, "@device", deviceno, "@userName", userName, "@unit", unit });
                    orderno = run("select last_insert_rowid()", new object[0]).ToString();
                    foreach (string[] pay in new[] { new[] { (string)buy["payid"], paymoney.ToString() }, new[] { (string)buy["payid2"], paymoney2.ToString() } })
                    {
                        if (pay[0] != null && pay[0] != "0" && decimal.Parse(pay[1]) != 0)
                        {
                            run("insert into ticketpayway (Orderno, TPayWayid, Rec_money, JieSuanMoney, Paidtype, BillType, PayType, OperateOrder, Add_date, Bodate, SaleDate, UseDate, Userid, SaleUser, CreateUserId, CreateBy, Socialno, SocialNM, TerminalNum, Windowsno, Enabled, DeletionStateCode, MerchantInfoID) values (@order, @pay, @money, @money, @paidtype, 0, 0, 1, @now, @today, @now, @now, @user, @user, @user, @payUser, @social, @unit, @device, '0', 1, 0, @store)",
                                new object[] { "@payUser", payUser, "@social", (string)buy["SocialNO"], "@unit", unit, "@store", store, "@order", orderno, "@pay", pay[0], "@money", decimal.Parse(pay[1]), "@paidtype", (int?)buy["paidtype"] ?? 0, "@now", now, "@today", now.Date, "@user", userId, "@device", deviceno });
                        }
                    }
                    JArray tickets = new JArray();
                    foreach (JObject line in (JArray)buy["saleticketlist"])
                    {
                        string kindId = (string)line["ticketno"];
                        int salenum = (int?)line["salenum"] ?? 0;
                        string kindName, prefix;
                        int vipMode;
                        decimal balance;
                        using (SqliteCommand command = new SqliteCommand("select Name, ifnull(Charstart, ''), ifnull(VIPMode, 0), ifnull(TicketPrice, 0) + ifnull(BuPiaoPrice, 0) from ticket_kind where Id = @kind and ifnull(DeletionStateCode, 0) = 0", connection, transaction))
                        {
                            command.Parameters.AddWithValue("@kind", kindId);
                            using (SqliteDataReader reader = command.ExecuteReader())
                            {
                                if (string.IsNullOrEmpty(kindId) || salenum <= 0 || !reader.Read())
                                {
                                    transaction.Rollback();
                                    return "票类[" + kindId + "]不存在或数量为0";
                                }
                                kindName = reader.GetValue(0).ToString();
                                prefix = reader.GetValue(1).ToString() + now.ToString("yyMMdd");
                                vipMode = Convert.ToInt32(reader.GetValue(2));
                                // 储值消费卡 (VIPMode 9) 含卡余额: 售价加赠送金额
                                balance = vipMode == 9 ? Convert.ToDecimal(reader.GetValue(3)) : 0;
                            }
                        }
                        decimal price = (decimal?)line["price"] ?? 0;
                        int oneout = (int?)line["oneout"] ?? 0;
                        JArray ids = line["idlist"] as JArray ?? new JArray();
                        for (int n = 0; n < (oneout == 1 ? 1 : salenum); n++)
                        {
                            int times = oneout == 1 ? salenum : 1;
                            object max = run("select max(Cardno) from card where Cardno like @prefix and length(Cardno) = @length", new object[] { "@prefix", prefix + "%", "@length", prefix.Length + 6 });
                            long serial = max == null || max == DBNull.Value ? 0 : long.Parse(max.ToString().Substring(prefix.Length));
                            string cardno = prefix + (serial + 1).ToString("000000");
                            JObject id = oneout == 1 || n >= ids.Count ? null : (JObject)ids[n];
                            string idno = oneout == 1 ? string.Join(",", ids.Select(i => (string)i["idno"])) : (string)id?["idno"];
                            string idname = oneout == 1 ? string.Join(",", ids.Select(i => (string)i["idname"])) : (string)id?["idname"];
                            JToken entry = oneout == 1 ? ids.FirstOrDefault() : id;
                            string session = (string)entry?["SelectSessionid"];
                            // 场次的票计入场次的窗口售出数, 剩余库存不够时整单不存: 分时场次 (不分价格分组) 的票与选座的无座位置计入 NoseatofflinesaleCount (不超过 Noseatnum 减已售),
                            // 有座位置计入 offlinesaleCount (不超过 ValidCount 减已售); 选座场次的座位类型 (PriceID) 先取该类型里未售的可售位置 (按排序), 没有空位时整单不存
                            string[] seat = null;
                            if (!string.IsNullOrEmpty(session))
                            {
                                if (!string.IsNullOrEmpty((string)entry["PriceID"]))
                                {
                                    using (SqliteCommand command = new SqliteCommand("select a.Id, a.SText, a.PlaceArea, b.Name, a.ActivityName, ifnull(a.IsUseSeat, 0) from tActivitySessionSeat a join tActivitySession b on b.Id = a.ActivitySessionID where a.ActivitySessionID = @session and a.SeatType = @type and ifnull(a.DeletionStateCode, 0) = 0 and a.Enabled = 1 and ifnull(a.Orderno, '') = '' and ifnull(a.CardNo, '') = '' order by a.SortCode limit 1", connection, transaction))
                                    {
                                        command.Parameters.AddWithValue("@session", session);
                                        command.Parameters.AddWithValue("@type", (string)entry["PriceID"]);
                                        using (SqliteDataReader reader = command.ExecuteReader())
                                        {
                                            if (!reader.Read())
                                            {
                                                transaction.Rollback();
                                                return "场次[" + session + "]座位类型[" + entry["PriceID"] + "]剩余库存不足";
                                            }
                                            seat = Enumerable.Range(0, 6).Select(i => reader.GetValue(i).ToString()).ToArray();
                                        }
                                    }
                                }
                                bool seated = seat != null && seat[5] == "1";
                                string sold = seated ? "offlinesaleCount" : "NoseatofflinesaleCount";
                                string capacity = seated ? "ifnull(ValidCount, 0) >= ifnull(saleCount, 0)" : "ifnull(Noseatnum, 0) >= ifnull(NoseatsaleCount, 0)";
                                run("update tActivitySession set " + sold + " = ifnull(" + sold + ", 0) + @times where Id = @session and " + capacity + " + ifnull(" + sold + ", 0) + @times", new object[] { "@times", times, "@session", session });
                                if (Convert.ToInt32(run("select changes()", new object[0])) == 0)
                                {
                                    transaction.Rollback();
                                    return "场次[" + session + "]剩余库存不足";
                                }
                            }
                            run("insert into card (Cardno, Labno, Logiccardno, Kind_no, KindName, Orderno, Name, Subject, Price, Price2, Orgprice, Saletimes, Rec_money, Will_money, YouHuiMoney, Yajin, Backmoney, Makedate, BuildDate, Premakedate, Usedate, Bodate, Starttime, Endtime, Makeuser, CardStatus, Condition, Paidtype, BillType, Socialno, SocialNM, Idnolist, Idnamelist, IDCount, VIPMode, MediumType, Enabled, DeletionStateCode, CreateOn, CreateUserId, Lastmoney, ActivitySessionID, MerchantInfoID) values (@card, @card, '', @kind, @kindName, @order, '售票', @subject, @price, @price, @price, @times, @money, @money, 0, @yajin, 0, @now, @now, @now, @now, @today, @now, @end, @user, 0, 0, @paidtype, 0, @social, @unit, @idno, @idname, @idcount, @vip, 1, 1, 0, @now, @user, @balance, @session, @store)",
                                new object[] { "@unit", unit, "@store", store, "@balance", balance * times, "@session", string.IsNullOrEmpty(session) ? null : session, "@card", cardno, "@kind", kindId, "@kindName", kindName, "@order", orderno, "@subject", (string)line["Subject"], "@price", price, "@times", times, "@money", price * times, "@yajin", ((decimal?)line["yajin"] ?? 0) * times, "@now", now, "@today", now.Date, "@end", end, "@user", userId, "@paidtype", (int?)buy["paidtype"] ?? 0, "@social", (string)buy["SocialNO"], "@idno", idno, "@idname", idname, "@idcount", oneout == 1 ? ids.Count : (id == null ? 0 : 1), "@vip", vipMode });
                            string cardId = run("select last_insert_rowid()", new object[0]).ToString();
                            if (seat != null)
                            {
                                run("update tActivitySessionSeat set Orderno = @order, CardNo = @card, Kind_no = @kind where Id = @seat", new object[] { "@order", orderno, "@card", cardno, "@kind", kindId, "@seat", seat[0] });
                            }
                            if (((decimal?)line["yajin"] ?? 0) > 0)
                            {
                                // 收了押金的票: 同单出一张押金票 (押金票类 Code -105) 绑到票上 (CardBind OperType 0), 如缴押金一样; 退押金按它原路退
                                run("insert into card (Cardno, Labno, Logiccardno, Kind_no, KindName, Orderno, Name, Price, Price2, Saletimes, Rec_money, Will_money, Yajin, Backmoney, Makedate, Bodate, Makeuser, CardStatus, Paidtype, BillType, Socialno, SocialNM, VIPMode, Enabled, DeletionStateCode, CreateOn, CreateUserId, Lastmoney, MerchantInfoID) select @yj, @yj, '', Id, Name, @order, '押金', @yajin, @yajin, 1, @yajin, @yajin, 0, 0, @now, @today, @user, 0, @paidtype, 0, @social, @unit, 0, 1, 0, @now, @user, 0, @store from ticket_kind where Code = '-105' and ifnull(DeletionStateCode, 0) = 0 limit 1",
                                    new object[] { "@yj", "YJ" + orderno + "-" + cardId, "@order", orderno, "@yajin", (decimal?)line["yajin"] * times, "@now", now, "@today", now.Date, "@user", userId, "@paidtype", (int?)buy["paidtype"] ?? 0, "@social", (string)buy["SocialNO"], "@unit", unit, "@store", store });
                                run("insert into CardBind (Id, CardNo, MainCardNo, MainKindno, MainOrderno, Kindno, OperType, Orderno, SortCode, CreateOn, CreateUserId, DeletionStateCode) select @id, Cardno, @card, @kind, @order, Kind_no, 0, @order, 1, @now, @user, 0 from card where Cardno = @yj",
                                    new object[] { "@id", Guid.NewGuid().ToString("N"), "@yj", "YJ" + orderno + "-" + cardId, "@card", cardno, "@kind", kindId, "@order", orderno, "@now", now, "@user", userId });
                                run("insert into ticketmoneyList (Orderno, OperateID, Cardno, Logiccardno, Name, Kind_no, Rectype, InOut, PosItem, PosItemType, BeforeMoney, Rec_money, Paymoney, Willmoney, LastMoney, Passdt, CreateOn, CreateUserId, TerminalNum, Enabled, DeletionStateCode) values (@order, @order, @card, @card, '租赁押金', @kind, 0, 1, 0, 0, 0, @yajin, @yajin, @yajin, @yajin, @now, @now, @user, @device, 0, 0)",
                                    new object[] { "@order", orderno, "@card", cardno, "@kind", kindId, "@yajin", (decimal?)line["yajin"] * times, "@now", now, "@user", userId, "@device", deviceno });
                            }
                            run("insert into t_Card_ResCount (Cardno, KindNo, CardPosItemID, AllowTimes1, AllowTimes2, AllowTimesNinOne, AllowMoney1, AllowMoney2, DayConsumeTimes, T_AccountID, Voucher, ValidDateTimeBegin, ValidDateTimeEnd, CardStatus, Orderno) select @card, @kind, PosItem, ifnull(Allowtimes, 0) * @times, ifnull(Allowtimes, 0) * @times, NInOne, 0, 0, 0, 0, '', @now, @end, 0, @order from sightarea_detail where kind_no = @kind and ifnull(DeletionStateCode, 0) = 0",
                                new object[] { "@card", cardno, "@kind", kindId, "@times", times, "@now", now, "@end", end, "@order", orderno });
                            run("insert into t_card_saled (Name, Cardno, Logiccardno, Starttime, Endtime, Kind_no, Makeuser, Price, Orderno, SaleDate, Rectype, Enabled, DeletionStateCode) values ('售票', @card, @card, @now, @end, @kind, @user, @price, @order, @now, 0, 1, 0)",
                                new object[] { "@card", cardno, "@now", now, "@end", end, "@kind", kindId, "@user", userId, "@price", price, "@order", orderno });
                            if (balance != 0)
                            {
                                // 新购 (Rectype 2) 的余额记录, 与租赁充值一样记在卡的资金流水里
                                run("insert into ticketmoneyList (Orderno, OperateID, Cardno, Logiccardno, Name, Kind_no, Rectype, InOut, PosItem, PosItemType, BeforeMoney, Rec_money, Paymoney, Willmoney, LastMoney, Passdt, CreateOn, CreateUserId, TerminalNum, Enabled, DeletionStateCode) values (@order, @order, @card, @card, '储值卡售卡', @kind, 2, 1, 0, 1, 0, @money, @money, @money, @money, @now, @now, @user, @device, 0, 0)",
                                    new object[] { "@order", orderno, "@card", cardno, "@kind", kindId, "@money", balance * times, "@now", now, "@user", userId, "@device", deviceno });
                            }
                            tickets.Add(new JObject
                            {
                                ["balance"] = balance * times, ["票ID"] = cardId, ["cardno"] = cardno, ["ticketno"] = kindId, ["VIPMode"] = vipMode, ["price"] = price, ["salenum"] = times,
                                ["yajinprice"] = (decimal?)line["yajin"] ?? 0, ["bodate"] = now.Date, ["bdate"] = now.ToString("yyyy-MM-dd HH:mm:ss"), ["edate"] = end.ToString("yyyy-MM-dd HH:mm:ss"),
                                ["saledate"] = now.ToString("yyyy-MM-dd HH:mm:ss"), ["idno"] = idno, ["idnm"] = idname, ["销售单位"] = (string)buy["SocialNO"],
                                ["seatName"] = seat?[1], ["PlaceArea"] = seat?[2], ["SelectSessionName"] = seat?[3], ["SelecttActivityName"] = seat?[4]
                            });
                        }
                    }
                    // 餐桌结账 (JobType 2, OtherData = 餐桌批次): 该桌待结算的下单单据记下结算单号, 空出餐桌
                    string batch = (string)buy["OtherData"];
                    if (((int?)buy["JobType"] ?? 0) == 2 && !string.IsNullOrEmpty(batch))
                    {
                        run("update tMobileBillMain set Orderno = @order where BatchBZ = @batch and ifnull(Orderno, 0) = 0 and ifnull(DeletionStateCode, 0) = 0", new object[] { "@order", orderno, "@batch", batch });
                        run("update CanYinTable set State = 0, BatchBZ = '' where BatchBZ = @batch", new object[] { "@batch", batch });
                    }
                    transaction.Commit();
                    buy["TicketList"] = tickets;
                }
            }
            return null;
        }

        private static string Key(JObject record)
        {
            foreach (string name in new[] { "orderno", "Orderno", "OperateID", "operateid", "voucher", "cardno", "Cardno", "tb_ticketsale_id" })
            {
                string value = (string)record[name];
                if (!string.IsNullOrEmpty(value))
                {
                    return value;
                }
            }
            return null;
        }

        private static string PosReply(int code, string describe, JObject body)
        {
            JObject reply = new JObject { ["head"] = new JObject { ["code"] = code, ["describe"] = describe } };
            reply["data"] = body == null ? string.Empty : Convert.ToBase64String(Encoding.UTF8.GetBytes(body.ToString(Formatting.None)));
            return reply.ToString(Formatting.None);
        }

        private static string BackTicket(JObject request)
        {
            string key = Key(request) ?? NextNumber("refunds");
            if (Find("refunds", key) != null)
            {
                return JsonConvert.SerializeObject(new { code = "1001", describe = "该门票已申请退款" });
            }
            request["state"] = "applied";
            Keep("refunds", key, request);
            return JsonConvert.SerializeObject(new { code = "1000", describe = "成功" });
        }

        private static string Md5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
        }

        #endregion

        #region 酒店 PMS

        /// <summary>
        /// Hotel PMS REST (method xmsopen.public.login / logout, xmsopen.accounts.xopxmssettleaccount):
        /// login checks sign = md5(appkey hotelid loc ts secret) against the secret kept under
        /// /admin/xmsapp/<appkey> and opens a session; logout closes it; settle needs an open
        /// session and keeps the posted params.
        /// </summary>
        private static string Xms(JObject request)
        {
            string method = (string)request["method"];
            string appkey = (string)request["appkey"];
            if (method == "xmsopen.public.login")
            {
                JObject app = Find("xmsapp", appkey);
                string expected = app == null ? null : Md5(appkey + (string)request["hotelid"] + (string)request["loc"] + (string)request["ts"] + (string)app["secret"]);
                if (expected == null || !string.Equals(expected, (string)request["sign"], StringComparison.OrdinalIgnoreCase))
                {
                    return JsonConvert.SerializeObject(new { success = false, errorCode = "1002", errorMsg = "签名错误" });
                }
                string session = Guid.NewGuid().ToString("N");
                Keep("xmssession", session, new JObject { ["appkey"] = appkey, ["hotelid"] = (string)request["hotelid"] });
                return JsonConvert.SerializeObject(new { success = true, errorCode = "0", results = new[] { new { session } } });
            }
            string sessionId = (string)request["session"];
            if (Find("xmssession", sessionId) == null)
            {
                return JsonConvert.SerializeObject(new { success = false, errorCode = "1003", errorMsg = "会话无效" });
            }
            if (method == "xmsopen.public.logout")
            {
                Collection("xmssession").Remove(sessionId);
                Keep("xmslogout", sessionId, new JObject { ["appkey"] = appkey });
                return JsonConvert.SerializeObject(new { success = true, errorCode = "0" });
            }
            if (method == "xmsopen.accounts.xopxmssettleaccount")
            {
                string bill = NextNumber("xmsaccount");
                Keep("xmsaccount", bill, request["params"] ?? new JArray());
                return JsonConvert.SerializeObject(new { success = true, errorCode = "0", results = new[] { new { billno = bill } } });
            }
            return JsonConvert.SerializeObject(new { success = false, errorCode = "1001", errorMsg = "不支持的方法" + method });
        }

        #endregion

        #region 储物柜 / 云打印

        private static string Locker(string target, JObject request)
        {
            if (target == "Mqtt")
            {
                string locker = (string)request["LockerID"];
                string door = (string)request["DoorID"];
                request["time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                Keep("lockerMqtt", NextNumber("lockerMqtt"), request);
                return JsonConvert.SerializeObject(new { code = 1000, describe = "已下发[" + locker + "/" + door + "]" });
            }
            if (target != "OpenDoor" && target != "ReturnDoor")
            {
                return JsonConvert.SerializeObject(new { code = 1001, describe = "不支持的操作" + target });
            }
            string bill = (string)request["PosBillID"];
            if (string.IsNullOrEmpty(bill))
            {
                return JsonConvert.SerializeObject(new { code = 1001, describe = "缺少任务单号" });
            }
            JObject task = Find("lockerTasks", bill);
            if (task != null && (string)task["TargetName"] == target)
            {
                return JsonConvert.SerializeObject(new { code = 1003, describe = "任务已执行" });
            }
            request["time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            if (dbFile != null && !RunLockerTask(target, bill))
            {
                return JsonConvert.SerializeObject(new { code = 1002, describe = "任务单不存在" });
            }
            Keep("lockerTasks", bill, request);
            return JsonConvert.SerializeObject(new { code = 1000, describe = "成功" });
        }

        /// <summary>
        /// The locker controller's side of a task (tPosDownTask): the door opens and the open is
        /// recorded in t_LockerOpenRecord (Enabled 1 取柜, 2 退柜); a return also frees the door and
        /// closes its rental (LockersRight Status 2); the task is marked done.
        /// </summary>
        private static bool RunLockerTask(string target, string bill)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + dbFile))
            {
                connection.Open();
                string lockerId, doorId, doorCode, cardNo;
                using (SqliteCommand command = new SqliteCommand("select t.Equipid, t.TequipdetailID, d.Code, t.Cardno from tPosDownTask t left join tequip_detail d on d.Id = t.TequipdetailID where t.Id = @bill", connection))
                {
                    command.Parameters.AddWithValue("@bill", bill);
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        if (!reader.Read())
                        {
                            return false;
                        }
                        lockerId = reader.IsDBNull(0) ? "" : reader.GetValue(0).ToString();
                        doorId = reader.IsDBNull(1) ? "" : reader.GetValue(1).ToString();
                        doorCode = reader.IsDBNull(2) ? "" : reader.GetValue(2).ToString();
                        cardNo = reader.IsDBNull(3) ? "" : reader.GetValue(3).ToString();
                    }
                }
                string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                List<string> statements = new List<string>
                {
                    "insert into t_LockerOpenRecord (LockerID, DoorID, OpenUserID, OpenTime, Enabled) values (@locker, @code, @card, @now, @kind)",
                    "update tPosDownTask set IsDown = 1 where Id = @bill"
                };
                if (target == "ReturnDoor")
                {
                    statements.Add("update tequip_detail set Status = 0, Cardno = '' where Id = @door");
                    statements.Add("update LockersRight set Status = 2, endtime = @now where Tequip_detail_Id = @door and Status = 1");
                }
                foreach (string sql in statements)
                {
                    using (SqliteCommand command = new SqliteCommand(sql, connection))
                    {
                        command.Parameters.AddWithValue("@locker", lockerId);
                        command.Parameters.AddWithValue("@code", doorCode);
                        command.Parameters.AddWithValue("@card", cardNo);
                        command.Parameters.AddWithValue("@now", now);
                        command.Parameters.AddWithValue("@kind", target == "ReturnDoor" ? 2 : 1);
                        command.Parameters.AddWithValue("@bill", bill);
                        command.Parameters.AddWithValue("@door", doorId);
                        command.ExecuteNonQuery();
                    }
                }
            }
            return true;
        }

        #endregion

        #region 人脸终端

        private static string FaceTerminal(string path, string body)
        {
            JObject request = new JObject();
            if (body.TrimStart().StartsWith("{"))
            {
                request = JObject.Parse(body);
            }
            else
            {
                foreach (string pair in body.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int pos = pair.IndexOf('=');
                    request[WebUtility.UrlDecode(pos < 0 ? pair : pair.Substring(0, pos))] = pos < 0 ? string.Empty : WebUtility.UrlDecode(pair.Substring(pos + 1));
                }
            }
            string id = null;
            foreach (string name in new[] { "personId", "PersonId", "IDNumber", "IdNumber", "idCard", "id", "Id", "faceId" })
            {
                if (!string.IsNullOrEmpty((string)request[name]))
                {
                    id = (string)request[name];
                    break;
                }
            }
            string op = path.Substring(path.LastIndexOf('/') + 1);
            string collection = path.StartsWith("/face/") ? "faces" : "persons";
            if (op.StartsWith("user") || path.StartsWith("/person/") || path.StartsWith("/face/"))
            {
                if (id == null)
                {
                    return FaceReply(1001, "缺少人员标识", null);
                }
                JObject found = Find(collection, id);
                if (op.Contains("Add") || op.Contains("create") || op.Contains("Create") || op.Contains("Reg") || op.Contains("Edit") || op.Contains("update"))
                {
                    JObject merged = found ?? new JObject();
                    merged.Merge(request);
                    Keep(collection, id, merged);
                    return FaceReply(1000, "成功", merged);
                }
                if (found == null)
                {
                    return FaceReply(1001, "人员不存在", null);
                }
                if (op.Contains("elete"))
                {
                    Collection(collection).Remove(id);
                    Keep("deleted", collection + ":" + id, found);
                    return FaceReply(1000, "成功", found);
                }
                return FaceReply(1000, "成功", op == "find" ? new JArray(found) : (JToken)found);
            }
            if (op == "Facedetect" || op == "FactMatch2")
            {
                JObject person = id == null ? null : Find("persons", id);
                return person == null ? FaceReply(1001, "未找到人员", null) : FaceReply(1000, "比对通过", person);
            }
            return FaceReply(1001, "不支持的接口" + path, null);
        }

        private static string FaceReply(int code, string describe, JToken body)
        {
            return new JObject { ["head"] = new JObject { ["code"] = code, ["describe"] = describe }, ["Data"] = body, ["result"] = code == 1000 ? 1 : 0, ["success"] = code == 1000 }.ToString(Formatting.None);
        }

        #endregion

        #region 中天网关

        private static string Zto(string method, JObject request)
        {
            switch (method)
            {
                case "sms.send":
                case "sms.sendBillCode":
                    {
                        string mobile = (string)request["Mobiles"] ?? (string)request["BillCode"];
                        if (string.IsNullOrEmpty(mobile) || string.IsNullOrEmpty((string)request["Message"]))
                        {
                            return JsonConvert.SerializeObject(new { Success = false, Message = "手机号和内容不能为空" });
                        }
                        request["SendTime"] = DateTime.Now;
                        request["MobileOrBillCode"] = mobile;
                        Keep("smslog", NextNumber("smslog"), request);
                        return JsonConvert.SerializeObject(new { Success = true, Message = "已发送" });
                    }
                case "sms.querySendLog":
                    {
                        string filter = (string)request["MobileOrBillCode"];
                        DateTime start = (DateTime?)request["StartDate"] ?? DateTime.MinValue;
                        DateTime end = (DateTime?)request["EndDate"] ?? DateTime.MaxValue;
                        List<JObject> items = Collection("smslog").Properties().Select(p => (JObject)p.Value)
                            .Where(x => (string.IsNullOrEmpty(filter) || (string)x["MobileOrBillCode"] == filter) && (DateTime)x["SendTime"] >= start && (DateTime)x["SendTime"] <= end).ToList();
                        int size = Math.Max(1, (int?)request["PageSize"] ?? 20);
                        int index = Math.Max(1, (int?)request["PageIndex"] ?? 1);
                        return JsonConvert.SerializeObject(new { Success = true, Total = items.Count, Items = items.Skip((index - 1) * size).Take(size) });
                    }
                case "message.waitedToList":
                    {
                        string user = (string)request["UserID"];
                        int size = Math.Max(1, (int?)request["PageSize"] ?? 10);
                        int index = Math.Max(1, (int?)request["PageIndex"] ?? 1);
                        IEnumerable<JObject> messages = Collection("ztmessage").Properties().Select(p => (JObject)p.Value)
                            .Where(x => (string)x["UserID"] == user && (bool?)x["Read"] != true);
                        return new JArray(messages.Skip((index - 1) * size).Take(size)).ToString();
                    }
                case "message.read":
                    {
                        int count = 0;
                        foreach (JProperty p in Collection("ztmessage").Properties().ToList())
                        {
                            JArray ids = request["MessageIds"] as JArray;
                            if ((string)p.Value["UserID"] == (string)request["UserID"] && (ids == null || ids.Any(i => (string)i == p.Name || (string)i == (string)p.Value["MessageId"])))
                            {
                                p.Value["Read"] = true;
                                Keep("ztmessage", p.Name, p.Value);
                                count++;
                            }
                        }
                        return JsonConvert.SerializeObject(new { Success = count > 0, Message = "已读" + count + "条" });
                    }
                case "balance.details":
                    {
                        JObject account = Find("ztbalance", (string)request["UserID"]);
                        if (account == null)
                        {
                            return JsonConvert.SerializeObject(new { Success = false, Message = "账户不存在" });
                        }
                        JObject reply = (JObject)account.DeepClone();
                        reply["Success"] = true;
                        return reply.ToString();
                    }
            }
            return JsonConvert.SerializeObject(new { Success = false, Message = "不支持的方法" + method });
        }

        #endregion

        #region 订单/支付 socket 服务

        private static void TcpLoop(TcpListener tcp)
        {
            while (true)
            {
                TcpClient client = tcp.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    using (client)
                    using (NetworkStream stream = client.GetStream())
                    using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                    using (StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)))
                    {
                        string reply;
                        try
                        {
                            JObject call = JObject.Parse(reader.ReadLine() ?? "{}");
                            lock (Sync)
                            {
                                reply = Socket((string)call["cmd"], (JObject)call["args"] ?? new JObject()).ToString(Formatting.None);
                            }
                        }
                        catch (Exception ex)
                        {
                            reply = new JObject { ["ret"] = "ERROR", ["message"] = ex.Message }.ToString(Formatting.None);
                        }
                        writer.WriteLine(reply);
                        writer.Flush();
                    }
                });
            }
        }

        private static JObject Socket(string cmd, JObject args)
        {
            switch (cmd)
            {
                case "DoGetOrderInfo":
                    {
                        JObject order = Find("orders", (string)args["voucher"]) ?? Find("orders", (string)args["tbid"]) ?? Find("orders", (string)args["orderno"])
                            ?? Collection("orders").Properties().Select(p => (JObject)p.Value).FirstOrDefault(o => !string.IsNullOrEmpty((string)args["personid"]) && (string)o["personid"] == (string)args["personid"]);
                        return order == null ? Ret("FAIL", "订单不存在") : Ret("SUCCESS", SyncOrder(order));
                    }
                case "DoOrderCheckDS":
                    {
                        JObject order = Find("orders", (string)args["tbid"]);
                        if (order == null)
                        {
                            return Ret("订单不存在");
                        }
                        order["checked_" + (string)args["detailid"]] = (string)args["salenum"];
                        Keep("orders", (string)args["tbid"], order);
                        return Ret("SUCCESS");
                    }
                case "DoGetSocialBalance":
                    {
                        JObject account = Find("socialbalance", (string)args["socialno"]);
                        return account == null ? Ret("ERROR") : Ret(((decimal)account["balance"]).ToString("0.00"));
                    }
                case "DoUsingSocialBalance":
                    {
                        string orderCode = (string)args["orderCode"];
                        string socialno = (string)args["socialno"];
                        decimal money;
                        if (socialno == null)
                        {
                            JObject charge = Find("socialcharge", orderCode);
                            if (charge == null)
                            {
                                return Ret("计费记录不存在");
                            }
                            socialno = (string)charge["socialno"];
                            money = (decimal)charge["money"];
                        }
                        else
                        {
                            money = decimal.Parse((string)args["money"]);
                        }
                        if (Find("socialpaid", orderCode) != null)
                        {
                            return Ret("重复扣费");
                        }
                        JObject account = Find("socialbalance", socialno);
                        if (account == null)
                        {
                            return Ret("账户不存在");
                        }
                        if ((decimal)account["balance"] < money)
                        {
                            return Ret("余额不足");
                        }
                        account["balance"] = (decimal)account["balance"] - money;
                        Keep("socialbalance", socialno, account);
                        Keep("socialpaid", orderCode, new JObject { ["socialno"] = socialno, ["money"] = money, ["remark"] = (string)args["remark"] });
                        return Ret("SUCCESS");
                    }
                case "DoWxMicroPay":
                    return MicroPay((string)args["code"], true);
                case "DoWxOrderQuery":
                case "DoChkWeiXinVIPPay":
                    return MicroPay((string)args["code"], false);
                case "DoWeiXinVIPYuer":
                    {
                        JObject member = Find("wxvip", (string)args["phone"]);
                        if (member == null || (string)member["pass"] != (string)args["pass"])
                        {
                            return Ret("会员不存在或验证码错误");
                        }
                        string authcode = (string)args["phone"] + (string)args["pass"] + NextNumber("wxauth");
                        member["authcode"] = authcode;
                        Keep("wxvip", (string)args["phone"], member);
                        return new JObject { ["ret"] = "SUCCESS", ["yuer"] = ((decimal)member["balance"]).ToString("0.00"), ["authcode"] = authcode };
                    }
                case "DoWeiXinVIPPay":
                    {
                        JObject member = Find("wxvip", (string)args["phone"]);
                        if (member == null || (string)member["pass"] != (string)args["yzcode"])
                        {
                            return Ret("会员不存在或验证码错误");
                        }
                        decimal money = decimal.Parse((string)args["money"]);
                        decimal balance = (decimal)member["balance"];
                        if ((int)args["paytype"] == 2 && balance < money)
                        {
                            return Ret("余额不足");
                        }
                        member["balance"] = (int)args["paytype"] == 1 ? balance + money : balance - money;
                        Keep("wxvip", (string)args["phone"], member);
                        return Ret("SUCCESS");
                    }
                case "DoWeiXinVIPCardCheck":
                    {
                        string cardno = (string)args["cardno"];
                        bool known = Collection("wxvip").Properties().Any(p => (string)p.Value["cardno"] == cardno);
                        return known ? Ret("SUCCESS") : Ret("ERROR");
                    }
            }
            return Ret("ERROR", "不支持的指令" + cmd);
        }

        private static JObject Ret(string ret, string message = null)
        {
            return new JObject { ["ret"] = ret, ["message"] = message ?? ret };
        }

        /// <summary>
        /// 付款码支付：按 t_PayInfo.Code 读出付款码和金额，按付款码规则判定，结果写回 t_PayInfo
        /// </summary>
        private static JObject MicroPay(string code, bool submit)
        {
            JObject pay = Find("pays", code);
            if (pay == null && !submit)
            {
                return Ret("订单不存在");
            }
            if (pay == null)
            {
                if (dbFile == null)
                {
                    return Ret("未配置业务库，无法读取支付记录");
                }
                pay = ReadPayInfo(code);
                if (pay == null)
                {
                    return Ret("支付记录不存在");
                }
                string auth = (string)pay["Auth_code"] ?? string.Empty;
                // Only the format of the payment code is checked here. No payment service is
                // contacted, and the PayMoney read from t_PayInfo plays no part in the result. A
                // real WeChat Pay or Alipay code payment charges the payer that amount and can be
                // declined by the payment service.
                bool wx = Regex.IsMatch(auth, "^1[0-5][0-9]{16}$");
                bool ali = Regex.IsMatch(auth, "^(2[5-9]|30)[0-9]{14,22}$");
                pay["PayStatus"] = wx || ali ? 3 : 4;
                pay["PayStatusDesc"] = wx || ali ? "支付成功" : "无效的付款码";
                pay["Transaction_id"] = wx || ali ? (wx ? "wx" : "ali") + NextNumber("trade") : string.Empty;
                Keep("pays", code, pay);
            }
            if (dbFile != null)
            {
                WritePayInfo(code, pay);
            }
            return Ret("SUCCESS");
        }

        private static JObject ReadPayInfo(string code)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + dbFile))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand("select Auth_code, PayMoney from t_PayInfo where Code=@code", connection))
                {
                    command.Parameters.AddWithValue("@code", code);
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        if (!reader.Read())
                        {
                            return null;
                        }
                        return new JObject { ["Auth_code"] = reader.IsDBNull(0) ? "" : reader.GetValue(0).ToString(), ["PayMoney"] = reader.IsDBNull(1) ? "0" : reader.GetValue(1).ToString() };
                    }
                }
            }
        }

        private static void WritePayInfo(string code, JObject pay)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + dbFile))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand("update t_PayInfo set PayStatus=@status, PayStatusDesc=@desc, Transaction_id=@trade, Out_trade_no=@auth where Code=@code", connection))
                {
                    command.Parameters.AddWithValue("@status", (int)pay["PayStatus"]);
                    command.Parameters.AddWithValue("@desc", (string)pay["PayStatusDesc"]);
                    command.Parameters.AddWithValue("@trade", (string)pay["Transaction_id"]);
                    command.Parameters.AddWithValue("@auth", (string)pay["Auth_code"]);
                    command.Parameters.AddWithValue("@code", code);
                    command.ExecuteNonQuery();
                }
            }
        }

        #endregion
    }
}
