/*
 * Holds the sales-side helpers shared by the ticket and cashier forms. They read the system
 * settings and this machine's equipment code, and check whether this machine can take scan-code
 * payments. Ticket_ShowBill builds the header and detail queries for one sales order and hands
 * them to ReportCenter, either to print or to preview. CheckIDGuiZe loads the ID rules linked to a
 * ticket kind and accepts the ID when any one rule passes all its checks. When every rule fails,
 * it reports the last failing reason through ListBoxAdd.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using DotNet.Business.OneCard;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    /// <summary>
    /// 基础窗体: 售票、收款用的成员
    /// </summary>
    public partial class BaseForm
    {
        /// <summary>
        /// 窗体是否加载统一的界面图片 (证件录入等弹出窗口不加载)
        /// </summary>
        public bool bLoadImageUnion = true;

        /// <summary>
        /// 系统配置 (SystemInfo 表的第一行)
        /// </summary>
        public SystemInfoEntity SystemInfoEntity
        {
            get
            {
                // Calls GetSystemInfo on every read, so callers that use several fields in a row
                // call it again each time.
                return this.GetSystemInfo();
            }
        }

        /// <summary>
        /// 本机终端号 (设备编号), 写进收款记录和发给服务端的请求
        /// </summary>
        public string Terminal
        {
            get
            {
                return this.Equip_GetEquipCode();
            }
        }

        /// <summary>
        /// 本机能否做扫码收款: 登记了设备编号时为 "OK", 否则为原因
        /// </summary>
        public string CheckEquipPrintCode()
        {
            // The answer depends only on whether Equip_GetEquipCode returns a non-empty code.
            if (string.IsNullOrEmpty(this.Equip_GetEquipCode()))
            {
                return "本机没有登记设备编号";
            }
            return "OK";
        }

        /// <summary>
        /// 显示一张销售单 (预览): 单头与所售门票明细
        /// </summary>
        /// <param name="billDate">单据日期</param>
        /// <param name="orderno">销售单号</param>
        /// <param name="remark">标题后附的说明</param>
        /// <param name="sale">true 售票单, false 取票单</param>
        /// <param name="printerName">不为空时直接打到这台打印机, 为空时预览</param>
        public void Ticket_ShowBill(DateTime billDate, string orderno, string remark = "", bool sale = true, string printerName = null)
        {
            long id;
            // A non-numeric or empty order number stops here. Because of this, the id written into
            // both SQL strings below is always a parsed long.
            if (!long.TryParse(orderno, out id))
            {
                this.ListBoxAdd("没有可显示的单据", true);
                return;
            }
            string sql = "select a.id as 单号, a.CreateBy as 收银员, a.CreateOn as 时间, a.SaleCount as 数量, a.totalmoney as 金额, a.PayDetail as 支付明细 from tpaidfor_main a where a.id = " + id;
            string detailSql = "select a.cardno as 票号, b.Name as 票类, a.price as 单价, a.saletimes as 次数, a.rec_money as 金额 from card a left join ticket_kind b on a.kind_no = b.Id where a.orderno = " + id + " order by a.cardno";
            // Example: a sale on 2024-03-05 for id 123 with remark "(重打)" gives the title "售票单
            // 2024-03-05 123(重打)".
            string title = (sale ? "售票单 " : "取票单 ") + billDate.ToString("yyyy-MM-dd") + " " + id + remark;
            // The last argument is true only when no printer name was given, which selects
            // preview; a null printer name is passed on as an empty string.
            ReportCenter.ReportPrint1(sql, detailSql, title, printerName ?? string.Empty, string.IsNullOrEmpty(printerName));
        }

        /// <summary>
        /// 证件是否符合票类的购票证件规则 (年龄、地址、证件号前缀): 票类没有规则时都符合; 有规则时符合其中一条即可, 都不符合时提示原因
        /// </summary>
        /// <param name="kindId">票类</param>
        /// <param name="idNumber">证件号</param>
        /// <param name="address">证件地址</param>
        /// <param name="idType">证件类型, 0 身份证 (只有身份证按年龄判断)</param>
        public bool CheckIDGuiZe(string kindId, string idNumber, string address, int idType)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@Kindno", kindId);
            DataTable rules = DBServiceHelper.businessDbHelper.Fill("select a.SFZCondition, a.CodeCondition, a.MinAge, a.MaxAge from CardTypeDiscount c join TicketSaleDiscount a on a.id = c.TicketSaleDiscountID where c.Kindno = @Kindno", parameters);
            // A ticket kind with no rule rows puts no limit on the ID, so every ID passes.
            if (rules.Rows.Count == 0)
            {
                return true;
            }
            // Holds only the reason from the most recent failing rule, because a later rule's
            // failure overwrites it.
            string reason = string.Empty;
            foreach (DataRow rule in rules.Rows)
            {
                string minAge = rule["MinAge"].ToString();
                string maxAge = rule["MaxAge"].ToString();
                // The age check runs only for idType 0, when both bounds are set and
                // StringUtil.CheckIDCard18 accepts the number. In every other case this rule's age
                // limits are skipped, not failed.
                if (idType == 0 && minAge != string.Empty && maxAge != string.Empty && StringUtil.CheckIDCard18(idNumber))
                {
                    int age = StringUtil.GetBirthdayAgeSex(idNumber, DateTime.Now).Age;
                    // Both bounds are inclusive. Example: MinAge 60 and MaxAge 200 with age 45
                    // fails this rule and moves on to the next one.
                    if (age < Convert.ToInt32(minAge, CultureInfo.InvariantCulture) || age > Convert.ToInt32(maxAge, CultureInfo.InvariantCulture))
                    {
                        reason = "证件年龄不符合条件";
                        continue;
                    }
                }
                string areas = rule["SFZCondition"].ToString();
                // Empty segments from a trailing or double ';' are ignored. Example: SFZCondition
                // "A;B;" passes when the address contains "A" or "B". A null address is treated as
                // empty.
                if (areas != string.Empty && !areas.Split(';').Any(a => a != string.Empty && (address ?? string.Empty).Contains(a)))
                {
                    reason = "证件地址不符合条件";
                    continue;
                }
                string prefixes = rule["CodeCondition"].ToString();
                if (prefixes != string.Empty && !prefixes.Split(';').Any(p => p != string.Empty && idNumber.StartsWith(p)))
                {
                    reason = "证件号码前缀不符合条件";
                    continue;
                }
                // The rule passed its age, address and prefix checks (or had none set), so this
                // one rule is enough to accept the ID.
                return true;
            }
            this.ListBoxAdd("证件[" + idNumber + "]" + reason, true);
            return false;
        }
    }
}
