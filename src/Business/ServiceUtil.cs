/*
 * Stamps a BaseUserInfo with a SHA-256 hex digest of its identifying fields, and later checks that
 * recomputing the digest still matches. CreateSignature must run after those fields are final,
 * since any later change to them makes VerifySignature return false.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// ServiceUtil
    /// 登录用户的防篡改签名
    /// </summary>
    public class ServiceUtil
    {
        /// <summary>
        /// 给用户信息签名(写入 Signature), 返回同一个用户信息
        /// </summary>
        /// <param name="userInfo">用户信息</param>
        public static BaseUserInfo CreateSignature(BaseUserInfo userInfo)
        {
            // The same instance is modified and returned.
            userInfo.Signature = GetSignature(userInfo);
            return userInfo;
        }

        /// <summary>
        /// 核对签名: 签名后用户信息的关键字段没有被改过
        /// </summary>
        /// <param name="userInfo">用户信息</param>
        public static bool VerifySignature(BaseUserInfo userInfo)
        {
            // A null user or a missing signature fails before any hashing.
            return userInfo != null && !string.IsNullOrEmpty(userInfo.Signature) && userInfo.Signature == GetSignature(userInfo);
        }

        /// <summary>
        /// 用户关键字段的 SHA256 摘要
        /// </summary>
        private static string GetSignature(BaseUserInfo userInfo)
        {
            // Fields are joined with "|", booleans appear as True or False, and a null field
            // becomes an empty string.
            string text = string.Join("|", userInfo.Id, userInfo.Code, userInfo.UserName, userInfo.NickName, userInfo.RealName, userInfo.CompanyId, userInfo.CompanyCode, userInfo.OpenId, userInfo.IsAdministrator, userInfo.IsSuperAdministrator);
            using (SHA256 sha256 = SHA256.Create())
            {
                // BitConverter yields uppercase pairs such as "AB-CD"; removing the dashes leaves
                // 64 uppercase hex characters, and the check compares them case-sensitively.
                return BitConverter.ToString(sha256.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", string.Empty);
            }
        }
    }
}
