/*
 * Gives forms the database reads and writes used when selling tickets: system settings, the
 * merchant, this workstation's tequip_ini row, generated codes and ticket numbers, stock, role and
 * site sale checks, card lookups, staff registration and the blacklist test. Most methods run
 * parameterized SQL through DBServiceHelper.businessDbHelper. The entity services report "not
 * found" by returning an entity whose Id is null rather than null itself. Each check reads fresh
 * data. Ticket_GetNextCardno alone keeps per-form state, in issuedCardnoSerials, so numbers handed
 * out earlier from the same form are not handed out again before they are saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using DotNet.Business.OneCard;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// 窗体基类里读写业务库的部分: 系统配置、门店、设备、编号、库存与售票权限、票号
    /// </summary>
    public partial class BaseForm
    {
        /// <summary>
        /// 系统配置 (SystemInfo 表的第一行)
        /// </summary>
        public SystemInfoEntity GetSystemInfo()
        {
            // Only the first row is used; an empty table yields a new entity rather than null, so
            // callers can read properties without a null check.
            DataTable dt = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, "select * from SystemInfo");
            return dt.Rows.Count > 0 ? new SystemInfoEntity(dt.Rows[0]) : new SystemInfoEntity();
        }

        /// <summary>
        /// 数据库服务器的当前时间
        /// </summary>
        public static DateTime GetServerDateTime2(BaseUserInfo userInfo)
        {
            // Takes the time from the database server rather than this machine; with no row or a
            // NULL value it falls back to the local clock.
            DataTable dt = DBServiceHelper.businessDbHelper.Fill(userInfo, "select getdate()");
            if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
            {
                return Convert.ToDateTime(dt.Rows[0][0], CultureInfo.InvariantCulture);
            }
            return DateTime.Now;
        }

        /// <summary>
        /// 当前用户所属门店
        /// </summary>
        public MerchantInfoEntity GetMerchantInfoEntity()
        {
            // GetEntity takes the key as a string, so MerchantID is formatted with the invariant
            // culture.
            return DBServiceHelper.MerchantInfoService.GetEntity(this.UserInfo, this.UserInfo.MerchantID.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// 登记一条待上传的资料变动 (类别、主键、名称; deleted 为 1 表示已删除)
        /// </summary>
        public void CreateUploadTask(string items, string itemsKey, string itemsValue, int deleted)
        {
            // Each call adds a new task row, always enabled, with deleted stored as
            // DeletionStateCode.
            ItemsUploadTaskEntity entity = new ItemsUploadTaskEntity();
            entity.Items = items;
            entity.ItemsKey = itemsKey;
            entity.ItemsValue = itemsValue;
            entity.DeletionStateCode = deleted;
            entity.Enabled = 1;
            string statusCode;
            string statusMessage;
            DBServiceHelper.ItemsUploadTaskService.Add(this.UserInfo, entity, out statusCode, out statusMessage);
        }

        /// <summary>
        /// 表的下一个编号: 现有最大的正数编号加 1 (内置产品的负编号不算), 左补 paddingChar 到 length 位
        /// </summary>
        public string GetNextCode(string tableName, int length, char paddingChar)
        {
            // isnumeric skips non-numeric codes and the > 0 test skips zero and negative ones.
            // Example: codes 0003, 0012 and -1 give 13, which length 4 with '0' pads to 0013; a
            // table with no positive codes gives 0001.
            DataTable dt = DBServiceHelper.businessDbHelper.Fill("select max(cast(Code as int)) from " + tableName + " where isnumeric(Code) = 1 and cast(Code as int) > 0");
            long next = 1;
            if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
            {
                next = Convert.ToInt64(dt.Rows[0][0], CultureInfo.InvariantCulture) + 1;
            }
            // PadLeft never truncates, so a number longer than length comes back in full.
            return next.ToString(CultureInfo.InvariantCulture).PadLeft(length, paddingChar);
        }

        /// <summary>
        /// 本机的设备编号 (设备表里按计算机名登记的), 没有登记时用登录信息里的
        /// </summary>
        public string Equip_GetEquipCode()
        {
            // Matches this computer's name, skipping soft-deleted rows; the first returned Code
            // wins, and with no row the login's EquipCode, or an empty string, is used.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@CompterNM", MachineInfo.GetComputerName());
            DataTable dt = DBServiceHelper.businessDbHelper.Fill("select Code from tequip_ini where CompterNM = @CompterNM and isnull(DeletionStateCode, 0) = 0", parameters);
            if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
            {
                return dt.Rows[0][0].ToString();
            }
            return this.UserInfo.EquipCode ?? string.Empty;
        }

        /// <summary>
        /// 本机是内网机 (0) 还是外网机 (1)
        /// </summary>
        public int Equip_GetEquipNettype()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@CompterNM", MachineInfo.GetComputerName());
            DataTable dt = DBServiceHelper.businessDbHelper.Fill("select nettype from tequip_ini where CompterNM = @CompterNM and isnull(DeletionStateCode, 0) = 0", parameters);
            // A missing row or a NULL nettype counts as 0, the internal network.
            return dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value ? Convert.ToInt32(dt.Rows[0][0], CultureInfo.InvariantCulture) : 0;
        }

        /// <summary>
        /// 商品库存是否够卖 count 件: 不控库存的总是够; 按总量控的看剩余库存; 按天控的看当天已售加上本次是否超过每日库存
        /// </summary>
        public bool CheckStock(BaseUserInfo userInfo, string kindId, int count, out string message)
        {
            message = string.Empty;
            // The service returns an entity with a null Id, not null, when the kind does not
            // exist.
            ticketkindEntity kind = DBServiceHelper.ticketkindService.GetEntity(userInfo, kindId);
            if (kind.Id == null)
            {
                message = "商品[" + kindId + "]不存在";
                return false;
            }
            // A null Stock counts as 0. StockType 1 compares the remaining stock, so Stock 5 with
            // count 6 fails and reports 5 left.
            decimal stock = kind.Stock.GetValueOrDefault();
            if (kind.StockType.GetValueOrDefault() == 1 && stock < count)
            {
                message = "商品[" + kind.Name + "]库存不足, 剩余" + stock.ToString("0", CultureInfo.InvariantCulture);
                return false;
            }
            // StockType 2 treats Stock as a daily limit, and any other type always passes. Sold is
            // the sum of Saletimes on cards made from local midnight to the next midnight,
            // excluding CardStatus 2. Example: Stock 100, 98 sold and count 3 give 101 > 100, so
            // the check fails and reports 2 left.
            if (kind.StockType.GetValueOrDefault() == 2)
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("@Kind", kind.Id);
                parameters.Add("@Begin", DateTime.Today);
                parameters.Add("@End", DateTime.Today.AddDays(1));
                object sold = DBServiceHelper.businessDbHelper.ExecuteScalar("select isnull(sum(Saletimes), 0) from card where Kind_no = @Kind and Makedate >= @Begin and Makedate < @End and isnull(CardStatus, 0) <> 2", parameters);
                decimal soldCount = sold == null || sold == DBNull.Value ? 0 : Convert.ToDecimal(sold, CultureInfo.InvariantCulture);
                if (soldCount + count > stock)
                {
                    message = "商品[" + kind.Name + "]今日库存不足, 剩余" + (stock - soldCount).ToString("0", CultureInfo.InvariantCulture);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 当前用户的角色不能卖的商品, 形如 "(1,2)": 设了售票角色的商品只有这些角色能卖
        /// </summary>
        public string GetRoleCanSale()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@UserId", this.UserInfo.Id);
            // Selects kinds that have at least one active role restriction, none of which is one
            // of this user's roles. Kinds with no tTicketControlRole rows are unrestricted and
            // never appear.
            DataTable dt = DBServiceHelper.businessDbHelper.Fill("select distinct KindNo from tTicketControlRole where isnull(DeletionStateCode, 0) = 0 and KindNo not in (select KindNo from tTicketControlRole where isnull(DeletionStateCode, 0) = 0 and RoleID in (select RoleId from BaseUserRole where UserId = @UserId and isnull(DeletionStateCode, 0) = 0))", parameters);
            List<string> ids = new List<string>();
            foreach (DataRow dataRow in dt.Rows)
            {
                ids.Add(Convert.ToInt64(dataRow[0], CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
            }
            // Kinds 3 and 7 give (3,7); an empty result becomes (0) rather than ().
            return "(" + (ids.Count == 0 ? "0" : string.Join(",", ids)) + ")";
        }

        /// <summary>
        /// 当前用户的角色能否卖这个商品
        /// </summary>
        public bool CheckRoleCanSale(string kindId)
        {
            // Strips the parentheses and splits, so (3,7) yields "3" and "7". The kind can be sold
            // when its id string is not among them, and the placeholder (0) blocks only the id
            // "0".
            string ids = this.GetRoleCanSale().Trim('(', ')');
            return Array.IndexOf(ids.Split(','), kindId) < 0;
        }

        /// <summary>
        /// 当前门店能否卖这个商品: 门店可售全部商品, 或商品在门店的可售商品里
        /// </summary>
        public bool CheckSiteCanSale(int kindId)
        {
            MerchantInfoEntity merchant = this.GetMerchantInfoEntity();
            // No merchant record, or CanSaleAllTicket 1, allows every kind. Otherwise the kind
            // needs an active Merchant_Ticket row for the user's merchant.
            if (merchant.Id == null || merchant.CanSaleAllTicket.GetValueOrDefault() == 1)
            {
                return true;
            }
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@Parentid", this.UserInfo.MerchantID);
            parameters.Add("@Kind", kindId);
            return DBServiceHelper.businessDbHelper.Fill("select 1 from Merchant_Ticket where Parentid = @Parentid and Kind_no = @Kind and isnull(DeletionStateCode, 0) = 0", parameters).Rows.Count > 0;
        }

        /// <summary>
        /// 票状态的文字
        /// </summary>
        public string GetCardStatusMsg(string cardStatus)
        {
            // Any other code, including null, falls to the default text.
            switch (cardStatus)
            {
                case "0":
                    return "正常";
                case "1":
                    return "已挂失";
                case "2":
                    return "已退票";
                case "3":
                    return "已退票锁定";
                case "4":
                    return "已作废";
                default:
                    return "未知";
            }
        }

        /// <summary>
        /// 按票号取票
        /// </summary>
        public bool GetCardEntityByCardno(string cardno, out cardEntity entity)
        {
            // A null Id from the service becomes a null entity and false, so callers only need to
            // test the return value.
            entity = DBServiceHelper.cardService.GetEntityBy("Cardno", cardno);
            if (entity.Id == null)
            {
                entity = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 证件号对应的 (最近一张) 票号; 没有时为空
        /// </summary>
        public string GetCardNoByIdno(string idno)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@Idno", idno);
            // Highest Id first, so the most recently bound ticket for the ID number wins.
            DataTable dt = DBServiceHelper.businessDbHelper.Fill("select Cardno from t_CardNoAndPeople where IDNumber = @Idno order by Id desc", parameters);
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : string.Empty;
        }

        /// <summary>
        /// IC 卡号对应的 (最近一张) 票号; 没有时原样返回
        /// </summary>
        public string GetCardNoByICCard(string icCardno)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@Logiccardno", icCardno);
            DataTable dt = DBServiceHelper.businessDbHelper.Fill("select Cardno from card where Logiccardno = @Logiccardno order by Id desc", parameters);
            // A miss returns the input unchanged, so passing a ticket number that is not bound as
            // an IC number gives the same ticket number back.
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : icCardno;
        }

        /// <summary>
        /// IC 卡回库: 卡上原来的票解除绑定, 卡的库存记为未售, 可再次售出
        /// </summary>
        public bool IC卡回库(string icCardno)
        {
            string message;
            // Clears the IC number from every card bound to it and resets its CardStock row to
            // unsold with no sale date; the result of DBServiceHelper.Run is returned and its
            // message discarded.
            return DBServiceHelper.Run(() =>
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("@Cardno", icCardno);
                DBServiceHelper.businessDbHelper.ExecuteNonQuery("update card set Logiccardno = '' where Logiccardno = @Cardno", parameters);
                DBServiceHelper.businessDbHelper.ExecuteNonQuery("update CardStock set Status = 0, SaleDate = null where Cardno = @Cardno", parameters);
            }, out message);
        }

        /// <summary>
        /// 登记人员 (证件号已有的更新资料), 返回人员主键; 失败返回空
        /// </summary>
        public string AddBaseStaffNew(string idNumber, string name, string phone, string socialno, string socialName, string address, int sex, int idType)
        {
            // The service returns an entity with a null Id for a new ID number. All fields are
            // overwritten either way, so an existing person is updated and also re-enabled, which
            // clears the state isblacklist tests.
            BaseStaffNewEntity entity = DBServiceHelper.BaseStaffNewService.GetEntityBy("IDNumber", idNumber);
            entity.IDNumber = idNumber;
            entity.Name = name;
            entity.Phone = phone;
            entity.Socialno = socialno;
            entity.SocialNM = socialName;
            entity.Address = address;
            entity.Sex = sex;
            entity.IDTypeID = idType;
            entity.Enabled = 1;
            entity.DeletionStateCode = 0;
            string statusCode;
            string statusMessage;
            if (entity.Id == null)
            {
                // A new row's key is returned only when Add reports OK; the update path returns
                // the existing Id.
                string id = DBServiceHelper.BaseStaffNewService.Add(this.UserInfo, entity, out statusCode, out statusMessage);
                return statusCode == StatusCode.OK.ToString() ? id : string.Empty;
            }
            DBServiceHelper.BaseStaffNewService.Update(this.UserInfo, entity, out statusCode, out statusMessage);
            return entity.Id.ToString();
        }

        /// <summary>
        /// 证件号是否限制购票: 人员资料里该证件的人员已停用 (Enabled = 0)
        /// </summary>
        public bool isblacklist(string idNumber)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@Idno", idNumber);
            // Only disabled, non-deleted staff rows count, so an unknown ID number is not
            // blacklisted.
            return DBServiceHelper.businessDbHelper.Fill("select 1 from BaseStaffNew where IDNumber = @Idno and Enabled = 0 and isnull(DeletionStateCode, 0) = 0", parameters).Rows.Count > 0;
        }

        /// <summary>
        /// 本窗体取出过的最大流水号 (按票号前缀)
        /// </summary>
        private readonly Dictionary<string, long> issuedCardnoSerials = new Dictionary<string, long>();

        /// <summary>
        /// 给商品取 count 个新票号 (票号前缀 + 日期 + 6 位流水), 加到 cardnoList
        /// </summary>
        public bool Ticket_GetNextCardno(string kindId, List<string> cardnoList, int count, out string message)
        {
            message = string.Empty;
            ticketkindEntity kind = DBServiceHelper.ticketkindService.GetEntity(this.UserInfo, kindId);
            if (kind.Id == null)
            {
                message = "商品[" + kindId + "]不存在, 无法取票号";
                return false;
            }
            // The prefix is the kind's Charstart plus the local date as yyMMdd. With Charstart
            // "T", serial 42 becomes "T", then six date digits, then 000042.
            string prefix = (kind.Charstart ?? string.Empty) + DateTime.Now.ToString("yyMMdd", CultureInfo.InvariantCulture);
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@Prefix", prefix + "%");
            // The length filter keeps only numbers that are exactly the prefix plus six
            // characters; with equal lengths and zero-padded serials, the string max is also the
            // numeric max.
            parameters.Add("@Length", prefix.Length + 6);
            object max = DBServiceHelper.businessDbHelper.ExecuteScalar("select max(Cardno) from card where Cardno like @Prefix and len(Cardno) = @Length", parameters);
            long serial = 0;
            if (max != null && max != DBNull.Value)
            {
                // If the suffix is not numeric, TryParse leaves serial at 0.
                long.TryParse(max.ToString().Substring(prefix.Length), out serial);
            }
            // 本窗体已取出但还没存的号 (一单里多次取号) 不再发
            long issued;
            // Keyed by the whole prefix, so a new day or another Charstart starts again from the
            // database maximum.
            if (this.issuedCardnoSerials.TryGetValue(prefix, out issued) && issued > serial)
            {
                serial = issued;
            }
            for (int i = 0; i < count; i++)
            {
                serial++;
                string cardno = prefix + serial.ToString("000000", CultureInfo.InvariantCulture);
                // Numbers already in cardnoList are skipped, so count new distinct entries are
                // always added. Example: database max 000005, list holding 000006, count 2 adds
                // 000007 and 000008.
                while (cardnoList.Contains(cardno))
                {
                    serial++;
                    cardno = prefix + serial.ToString("000000", CultureInfo.InvariantCulture);
                }
                cardnoList.Add(cardno);
            }
            // Remembers the last serial handed out, so the next call from this form continues
            // after it even before those cards are saved.
            this.issuedCardnoSerials[prefix] = serial;
            return true;
        }
    }
}
