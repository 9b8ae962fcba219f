// Stand-in for the ticket server's hotel room actions (POSAction doApplyRoom2 / doLockRoom), done on
// the business SQLite file named by --db:
//   doApplyRoom2  holds RoomCount rooms of a room type for every night bDate..eDate (eDate is the last
//                 night): a night has as many rooms as the type has free calendar rows (tRoomUseInDate
//                 State 0, or held by such a request) that day, less those booked and not yet in
//                 (tRoomTypeUseInDate.UseCount2): a night in house or held by a terminal is taken.
//                 The hold raises UseCount and UseCount2 (booked, not yet in) and is recorded in
//                 tRoomUseApplyRecord (Enabled 0) under OperateID. With a RoomText the room's own
//                 calendar days are locked too (State 1, LockTerminal = OperateID), as an early
//                 check-in needs them free.
//   doLockRoom    locks free calendar days (tRoomUseInDate ids) for a terminal: State 1 at the front
//                 desk (OperType 0), 3 for self-service (OperType 1), LockTerminal = Terminal.
//   nights        at start and then every minute, a night's rent of a room in house (tRoomUseInDetail
//                 BillType 0, Enabled 0, its plan State 0) whose BillDateTime has passed is posted: taken
//                 from the contact's balance (HotelYuer), Enabled 1, charged to the stay's paid-in order.
// Either all of a request is done or nothing (one transaction); a refusal is answered with code 1001.
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;
using Newtonsoft.Json.Linq;

namespace LocalServer
{
    /// <summary>
    /// 本机服务端替身: 酒店房间的申请与锁定
    /// </summary>
    public static partial class Program
    {
        /// <summary>
        /// 业务库建表时日期列用的比较 (只有日期的文本按当天 00:00:00 比)
        /// </summary>
        [SqliteFunction(Name = "TSQLDATE", FuncType = FunctionType.Collation)]
        private sealed class DateCollation : SqliteFunction
        {
            public override int Compare(string param1, string param2)
            {
                return string.CompareOrdinal(Pad(param1), Pad(param2));
            }

            private static string Pad(string value)
            {
                return value != null && value.Length == 10 && value[4] == '-' && value[7] == '-' ? value + " 00:00:00" : value;
            }
        }

        private static bool collationRegistered;

        /// <summary>
        /// 在一个事务里做完 work; work 返回拒绝原因时整体回滚
        /// </summary>
        private static string InTransaction(Func<SqliteConnection, string> work)
        {
            if (dbFile == null)
            {
                return "未配置业务库";
            }
            if (!collationRegistered)
            {
                SqliteFunction.RegisterFunction(typeof(DateCollation));
                collationRegistered = true;
            }
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + dbFile))
            {
                connection.Open();
                using (SqliteTransaction transaction = connection.BeginTransaction())
                {
                    string refused = work(connection);
                    if (refused == null)
                    {
                        transaction.Commit();
                    }
                    else
                    {
                        transaction.Rollback();
                    }
                    return refused;
                }
            }
        }

        private static object Scalar(SqliteConnection connection, string sql, params object[] nameValues)
        {
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                for (int i = 0; i + 1 < nameValues.Length; i += 2)
                {
                    command.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
                }
                object value = command.ExecuteScalar();
                return value == DBNull.Value ? null : value;
            }
        }

        private static int Execute(SqliteConnection connection, string sql, params object[] nameValues)
        {
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                for (int i = 0; i + 1 < nameValues.Length; i += 2)
                {
                    command.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
                }
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// doApplyRoom2: 占用房型的房间 (每晚 RoomCount 间), 记下申请单
        /// </summary>
        private static string ApplyRoom(JObject apply)
        {
            string operateId = (string)apply["OperateID"];
            string merchant = (string)apply["MerchantID"];
            string roomType = (string)apply["RoomType"];
            string roomText = (string)apply["RoomText"];
            int count = (int?)apply["RoomCount"] ?? 0;
            DateTime begin;
            DateTime end;
            if (string.IsNullOrEmpty(operateId) || count < 1)
            {
                return "申请的房间数量必须大于0";
            }
            if (!DateTime.TryParse((string)apply["bDate"], out begin) || !DateTime.TryParse((string)apply["eDate"], out end) || end.Date < begin.Date)
            {
                return "入住日期错误";
            }
            return InTransaction(connection =>
            {
                if (Scalar(connection, "select 1 from tRoomUseApplyRecord where OperateID=@op", "@op", operateId) != null)
                {
                    return "申请单[" + operateId + "]已存在";
                }
                for (DateTime day = begin.Date; day <= end.Date; day = day.AddDays(1))
                {
                    string date = day.ToString("yyyy-MM-dd");
                    long rooms = (long)Scalar(connection, "select count(*) from tRoomUseInDate where MerchantID=@m and RoomTypeID=@t and UseDate=@d and (ifnull(State,0)=0 or LockTerminal in (select OperateID from tRoomUseApplyRecord where Enabled=0))", "@m", merchant, "@t", roomType, "@d", date);
                    object used = Scalar(connection, "select ifnull(UseCount2,0) from tRoomTypeUseInDate where MerchantID=@m and RoomTypeID=@t and UseDate=@d", "@m", merchant, "@t", roomType, "@d", date);
                    if (rooms - Convert.ToInt64(used ?? 0L) < count)
                    {
                        return "[" + date + "]剩余房间不足" + count + "间";
                    }
                    if (!string.IsNullOrEmpty(roomText))
                    {
                        int locked = Execute(connection, "update tRoomUseInDate set State=1, LockTerminal=@op where MerchantID=@m and RoomTypeID=@t and RoomText=@r and UseDate=@d and ifnull(State,0)=0",
                            "@op", operateId, "@m", merchant, "@t", roomType, "@r", roomText, "@d", date);
                        if (locked == 0)
                        {
                            return "房间[" + roomText + "]该天[" + date + "]不可用";
                        }
                    }
                    if (used == null)
                    {
                        Execute(connection, "insert into tRoomTypeUseInDate (MerchantID, RoomTypeID, UseDate, UseCount, UseCount1, UseCount2) values (@m, @t, @d, @n, 0, @n)",
                            "@m", merchant, "@t", roomType, "@d", date, "@n", count);
                    }
                    else
                    {
                        Execute(connection, "update tRoomTypeUseInDate set UseCount=ifnull(UseCount,0)+@n, UseCount2=ifnull(UseCount2,0)+@n where MerchantID=@m and RoomTypeID=@t and UseDate=@d",
                            "@m", merchant, "@t", roomType, "@d", date, "@n", count);
                    }
                }
                Execute(connection, "insert into tRoomUseApplyRecord (OperateID, Enabled) values (@op, 0)", "@op", operateId);
                return null;
            });
        }

        /// <summary>
        /// 入账: 在住房间到了生效时间 (BillDateTime) 的租金从联系人余额扣除, 置为有效, 记到入住缴费的单号上
        /// </summary>
        private static void PostNights()
        {
            const string due = "BillType=0 and ifnull(Enabled,0)=0 and ifnull(DeletionStateCode,0)=0 and BillDateTime<=@now and PayBillID in (select Code from tRoomUsePlan where State=0)";
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            try
            {
                InTransaction(connection =>
                {
                    Execute(connection, "update BaseStaffNew set HotelYuer=ifnull(HotelYuer,0)-(select sum(AllMoney) from tRoomUseInDetail where " + due + " and TRoomUseInMain in (select Code from tRoomUseInMain where UserNM=BaseStaffNew.Id)) where Id in (select UserNM from tRoomUseInMain where Code in (select TRoomUseInMain from tRoomUseInDetail where " + due + "))", "@now", now);
                    Execute(connection, "update tRoomUseInDetail set Enabled=1, Description='已生效', Orderno=ifnull(nullif(Orderno,''), (select p.Orderno from tRoomUseInPayBill p where p.TRoomUseInMain=tRoomUseInDetail.TRoomUseInMain and p.BillType=0 order by p.BillDateTime desc limit 1)) where " + due, "@now", now);
                    return null;
                });
            }
            catch (SqliteException ex)
            {
                Console.WriteLine("LocalServer: 入账 " + ex.Message);
            }
        }

        /// <summary>
        /// doLockRoom: 给终端锁住空闲的房间日期
        /// </summary>
        private static string LockRoom(JObject request)
        {
            string terminal = (string)request["Terminal"];
            int state = (int?)request["OperType"] == 1 ? 3 : 1;
            List<string> ids = request["RoomDateIDLst"] is JArray list ? list.ToObject<List<string>>() : new List<string>();
            if (ids.Count == 0)
            {
                return "未指定房间日期";
            }
            return InTransaction(connection =>
            {
                foreach (string id in ids)
                {
                    int locked = Execute(connection, "update tRoomUseInDate set State=@s, LockTerminal=@term where Id=@id and (ifnull(State,0)=0 or (State=@s and LockTerminal=@term))",
                        "@s", state, "@term", terminal, "@id", id);
                    if (locked == 0)
                    {
                        string room = (string)Scalar(connection, "select RoomText || ' ' || UseDate from tRoomUseInDate where Id=@id", "@id", id);
                        return "房间日期[" + (room ?? id) + "]已被占用";
                    }
                }
                return null;
            });
        }
    }
}
