/*
 * Small helpers for forms. One sets a date picker to the start or the end of a day relative to
 * today. The other makes a new random three-letter code that is in neither a fixed reserved set
 * nor the Charstart values already stored in ticket_kind, which it reads again on every call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DotNet.Business.OneCard;

namespace DotNet.WinForm
{
    /// <summary>
    /// Common_New
    /// 界面通用的小功能: 日期框设为当天的起止时间, 产品的条码标识
    /// </summary>
    public static class Common_New
    {
        /// <summary>
        /// One Random is shared by all calls. System.Random is not thread-safe, so GetCharStart
        /// draws from it under a lock.
        /// </summary>
        private static readonly Random random = new Random();

        /// <summary>
        /// 日期框设为当天(加上 addDays 天)的第一秒(type 为 0)或最后一秒(type 为 1)
        /// </summary>
        /// <param name="dateTimePicker">日期框</param>
        /// <param name="type">0 第一秒, 1 最后一秒</param>
        /// <param name="addDays">相对今天的天数</param>
        public static void SetDateTimePickerToDay(DateTimePicker dateTimePicker, int type, int addDays = 0)
        {
            DateTime day = DateTime.Now.Date.AddDays(addDays);
            // For example, addDays -1 with type 1 gives yesterday at 23:59:59. Any type other than
            // 1 gives midnight.
            dateTimePicker.Value = type == 1 ? day.AddDays(1).AddSeconds(-1) : day;
        }

        /// <summary>
        /// 新的条码标识: 3 个大写字母, 不与已有产品(ticket_kind.Charstart)重复, 也不是产品保存时拒绝的保留标识(线上、储物柜用的)
        /// </summary>
        public static string GetCharStart()
        {
            // The comparer ignores case, so a stored "abc" also blocks "ABC".
            HashSet<string> used = new HashSet<string>(new[] { "DZP", "ORD", "CRD", "SVD", "HBJ", "HBB", "HRO", "ZLY", "SKM", "SVC", "CWG", "GPT" }, StringComparer.OrdinalIgnoreCase);
            DataTable dt = DBServiceHelper.businessDbHelper.Fill("select Charstart from ticket_kind where Charstart is not null");
            foreach (DataRow dr in dt.Rows)
            {
                // Stored values are trimmed so that values padded with spaces still match the
                // generated codes.
                used.Add(dr["Charstart"].ToString().Trim());
            }
            // There are 26^3 = 17576 possible codes, and random draws can repeat. If 1000 draws
            // all hit used codes, the method throws even when some free codes are left.
            for (int i = 0; i < 1000; i++)
            {
                char[] chars = new char[3];
                lock (random)
                {
                    for (int j = 0; j < chars.Length; j++)
                    {
                        chars[j] = (char)('A' + random.Next(26));
                    }
                }
                string code = new string(chars);
                if (!used.Contains(code))
                {
                    return code;
                }
            }
            throw new InvalidOperationException("没有可用的条码标识");
        }
    }
}
