/*
 * Produces several kinds of strings: GUID keys, checks and decoding of 18-digit ID card numbers,
 * ticket numbers built from a timestamp and a per-second counter, and pinyin initials for Chinese
 * text found by GB2312 code ranges. GetBirthdayAgeSex parses without any checks, so it relies on
 * an ID that CheckIDCard18 has accepted. Only GetCardnoList keeps state, in the static lastTime
 * and sequence fields guarded by SequenceLock.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DotNet.Utilities
{
    /// <summary>
    /// 由身份证号得出的出生日期、年龄、性别
    /// </summary>
    public class BirthdayAgeSex
    {
        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime Birthday { get; set; }

        /// <summary>
        /// 周岁
        /// </summary>
        public int Age { get; set; }

        /// <summary>
        /// 性别: 男 / 女
        /// </summary>
        public string Sex { get; set; }
    }

    /// <summary>
    /// 字符串工具: 主键、身份证、票号、拼音码
    /// </summary>
    public class StringUtil
    {
        /// <summary>
        /// Held for a whole GetCardnoList batch, so concurrent callers cannot read and bump the
        /// same counter.
        /// </summary>
        private static readonly object SequenceLock = new object();
        /// <summary>
        /// Counter within the second stored in lastTime: reset to 0 when the second changes and
        /// incremented before use, so each second starts at 001.
        /// </summary>
        private static int sequence = 0;
        private static string lastTime = string.Empty;

        /// <summary>
        /// 新的主键(32 位十六进制)
        /// </summary>
        public static string GetNewObjId()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// 18 位身份证号是否有效: 格式、出生日期及校验位
        /// </summary>
        public static bool CheckIDCard18(string idNumber)
        {
            if (string.IsNullOrEmpty(idNumber) || idNumber.Length != 18)
            {
                return false;
            }
            // Uppercasing lets a lowercase x check character match the X in checkCodes.
            idNumber = idNumber.ToUpper();
            for (int i = 0; i < 17; i++)
            {
                if (!char.IsDigit(idNumber[i]))
                {
                    return false;
                }
            }
            if (!char.IsDigit(idNumber[17]) && idNumber[17] != 'X')
            {
                return false;
            }
            // Two-digit strings compare like numbers here, so 11 through 91 pass and, for example,
            // 10 or 92 fail.
            if (idNumber.Substring(0, 2).CompareTo("11") < 0 || idNumber.Substring(0, 2).CompareTo("91") > 0)
            {
                return false;
            }
            DateTime birthday;
            // Characters 7 to 14 are the birth date as yyyyMMdd; an impossible day such as a 30
            // February, or a date later than now, fails.
            if (!DateTime.TryParseExact(idNumber.Substring(6, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out birthday) || birthday > DateTime.Now)
            {
                return false;
            }
            int[] weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
            string checkCodes = "10X98765432";
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                sum += (idNumber[i] - '0') * weights[i];
            }
            // The weighted sum mod 11 picks the expected last character: a sum of 189 gives 189 %
            // 11 = 2, so the last character must be X.
            return checkCodes[sum % 11] == idNumber[17];
        }

        /// <summary>
        /// 由 18 位身份证号得出出生日期、到 now 的周岁及性别(第 17 位单数为男)
        /// </summary>
        public static BirthdayAgeSex GetBirthdayAgeSex(string idNumber, DateTime now)
        {
            // No validation here: null, too short or badly dated input throws from Substring or
            // ParseExact.
            BirthdayAgeSex result = new BirthdayAgeSex();
            result.Birthday = DateTime.ParseExact(idNumber.Substring(6, 8), "yyyyMMdd", CultureInfo.InvariantCulture);
            // Completed years: the year gap, minus one if now is still before this year's
            // birthday. For example, a birthday on the 20th of a month with now on the 19th of
            // that month 30 years later gives 29.
            int age = now.Year - result.Birthday.Year;
            if (now.Month < result.Birthday.Month || (now.Month == result.Birthday.Month && now.Day < result.Birthday.Day))
            {
                age--;
            }
            result.Age = age;
            // Index 16 decides the sex: an odd digit gives 男 and an even one gives 女.
            result.Sex = (idNumber[16] - '0') % 2 == 1 ? "男" : "女";
            return result;
        }

        /// <summary>
        /// 生成新票号: 前缀 + 机号 + 时间(yyMMddHHmmss) + 本机当秒内的 3 位序号
        /// </summary>
        /// <param name="prefix">前缀</param>
        /// <param name="equipCode">机号</param>
        /// <param name="count">张数</param>
        public static List<string> GetCardnoList(string prefix, string equipCode, int count)
        {
            List<string> result = new List<string>();
            lock (SequenceLock)
            {
                for (int i = 0; i < count; i++)
                {
                    // Read once per ticket, so a batch that crosses a second boundary restarts at
                    // 001 in the new second.
                    string time = DateTime.Now.ToString("yyMMddHHmmss");
                    if (time != lastTime)
                    {
                        lastTime = time;
                        sequence = 0;
                    }
                    // Past 999 in one second, the suffix grows to four digits (1000).
                    sequence++;
                    result.Add(prefix + equipCode + time + sequence.ToString().PadLeft(3, '0'));
                }
            }
            return result;
        }

        /// <summary>
        /// 汉字的拼音首字母码(按 GB2312 一级汉字的读音分区); 字母数字原样大写, 其它字符略去
        /// </summary>
        public static string GetPinyinCode(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            Encoding encoding = Encoding.GetEncoding("gb2312");
            // areaCodes[i] is the lowest code for letters[i], and areaCodes[i + 1] ends that
            // range. Repeated bounds make empty ranges, and each empty range is followed by one
            // with the same letter.
            int[] areaCodes = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52698, 52698, 52980, 53689, 54481, 55290 };
            string letters = "ABCDEFGHJJKLMNOPQRSTWWWXYZ";
            StringBuilder builder = new StringBuilder();
            foreach (char c in value)
            {
                if (c < 128)
                {
                    if (char.IsLetterOrDigit(c))
                    {
                        builder.Append(char.ToUpper(c));
                    }
                    continue;
                }
                // A character that GB2312 lacks encodes to a single replacement byte and is
                // skipped by the length check.
                byte[] bytes = encoding.GetBytes(c.ToString());
                if (bytes.Length != 2)
                {
                    continue;
                }
                // The code is the lead byte times 256 plus the trail byte; codes outside the first
                // and last bound match no range and add nothing.
                int code = bytes[0] * 256 + bytes[1];
                for (int i = 0; i < 26; i++)
                {
                    if (code >= areaCodes[i] && code < areaCodes[i + 1])
                    {
                        builder.Append(letters[i]);
                        break;
                    }
                }
            }
            return builder.ToString();
        }
    }
}
