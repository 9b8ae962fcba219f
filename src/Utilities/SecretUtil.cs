/*
 * Provides Base64 and MD5 text helpers and uses them to build and check ticket QR payloads.
 * SVCardnoToQR joins cardno and the expiry with '|', adds the first eight MD5 hex characters of
 * that text as a check code and Base64-encodes the result. CheckCardnoQR reverses these steps,
 * then checks the code and the expiry.
 */
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace DotNet.Utilities
{
    /// <summary>
    /// 编码、签名及票面二维码
    /// </summary>
    public class SecretUtil
    {
        /// <summary>
        /// 二维码里有效期的格式
        /// </summary>
        private const string QRTimeFormat = "yyyyMMddHHmmss";

        /// <summary>
        /// UTF-8 文本转 Base64
        /// </summary>
        public static string EncodeBase64(string value)
        {
            // A null value is encoded as the empty string, which gives "".
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(value ?? string.Empty));
        }

        /// <summary>
        /// Base64 转 UTF-8 文本
        /// </summary>
        public static string DecodeBase64(string value)
        {
            // Invalid Base64 throws FormatException, and CheckCardnoQR lets it through to its
            // caller.
            return Encoding.UTF8.GetString(Convert.FromBase64String(value ?? string.Empty));
        }

        /// <summary>
        /// MD5 签名(UTF-8, 32 位小写十六进制)
        /// </summary>
        public static string md5(string value)
        {
            using (MD5 md5Hash = MD5.Create())
            {
                byte[] bytes = md5Hash.ComputeHash(Encoding.UTF8.GetBytes(value ?? string.Empty));
                StringBuilder builder = new StringBuilder();
                foreach (byte b in bytes)
                {
                    // "x2" gives two lowercase hex digits per byte, so the 16 hash bytes become 32
                    // characters.
                    builder.Append(b.ToString("x2"));
                }
                return builder.ToString();
            }
        }

        /// <summary>
        /// 票号生成票面二维码的内容: 票号、有效期至及校验码
        /// </summary>
        /// <param name="cardno">票号</param>
        /// <param name="validUntil">有效期至</param>
        public static string SVCardnoToQR(string cardno, DateTime validUntil)
        {
            string content = cardno + "|" + validUntil.ToString(QRTimeFormat);
            // Before encoding, the payload looks like "A1|<14 digits>|<8 hex>", and the check code
            // covers both cardno and expiry.
            return EncodeBase64(content + "|" + md5(content).Substring(0, 8));
        }

        /// <summary>
        /// 解开扫到的票面二维码, 得到票号
        /// 不是本程序生成的二维码、校验不对或已过期时抛出异常。
        /// </summary>
        /// <param name="qrText">扫到的内容</param>
        /// <param name="now">当前(服务器)时间</param>
        /// <param name="cardno">票号</param>
        public static bool CheckCardnoQR(string qrText, DateTime now, out string cardno)
        {
            string[] parts = DecodeBase64(qrText).Split('|');
            // A cardno that contains '|' splits into more than three parts and never passes. The
            // check code is compared case-sensitively against lowercase hex.
            if (parts.Length != 3 || md5(parts[0] + "|" + parts[1]).Substring(0, 8) != parts[2])
            {
                throw new FormatException("不是有效的票面二维码");
            }
            DateTime validUntil = DateTime.ParseExact(parts[1], QRTimeFormat, CultureInfo.InvariantCulture);
            // The expiry parses back at whole-second precision, and a scan is accepted only while
            // now is not later than it. The method never returns false: every failure throws.
            if (now > validUntil)
            {
                throw new InvalidOperationException("二维码已过期");
            }
            cardno = parts[0];
            return true;
        }
    }
}
