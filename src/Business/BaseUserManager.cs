/*
 * Keeps a local copy of a user after an online logon so the same password can later be checked
 * offline, and sets salted password hashes. SetObject first adds the user's company to
 * BaseOrganize when it is absent, then updates or inserts the BaseUser row, and finally calls
 * SetPassword. SetPassword draws a fresh salt and stores the SHA-256 of salt plus password.
 * EncryptPassword is internal so that LogOnService can recompute the same hash when it checks a
 * password.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// BaseUserManager
    /// 用户中心的用户管理: 本机保存用户(脱机登录用)及设置密码
    /// 密码存为 SHA256(盐 + 密码), 盐每次设置密码时重新生成
    /// </summary>
    public class BaseUserManager : BaseService
    {
        /// <summary>
        /// 当前操作员
        /// </summary>
        private readonly BaseUserInfo userInfo;

        /// <summary>
        /// 用户管理
        /// </summary>
        /// <param name="userInfo">当前操作员</param>
        public BaseUserManager(BaseUserInfo userInfo)
        {
            // May be null. SetObject then records a null CreateUserId.
            this.userInfo = userInfo;
        }

        /// <summary>
        /// 本机保存一份用户(在线登录成功后), 以后可用同一密码脱机登录
        /// 用户所属公司本机没有时一并保存
        /// </summary>
        /// <param name="userInfo">用户信息</param>
        /// <param name="password">密码</param>
        /// <returns>影响行数</returns>
        public int SetObject(BaseUserInfo userInfo, string password)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@Id", userInfo.Id);
            parameters.Add("@Code", userInfo.Code);
            parameters.Add("@UserName", userInfo.UserName);
            parameters.Add("@RealName", userInfo.RealName);
            parameters.Add("@NickName", userInfo.NickName);
            parameters.Add("@CompanyId", userInfo.CompanyId);
            parameters.Add("@CompanyCode", userInfo.CompanyCode);
            parameters.Add("@CompanyName", userInfo.CompanyName);
            parameters.Add("@OpenId", userInfo.OpenId);
            parameters.Add("@CreateOn", DateTime.Now);
            // The operator given to the constructor is recorded as creator, not the user being
            // saved.
            parameters.Add("@CreateUserId", this.userInfo == null ? null : this.userInfo.Id);
            int result = 0;
            using (IDbHelper dbHelper = GetDbHelper())
            {
                // Users without a company skip the BaseOrganize insert.
                if (!string.IsNullOrEmpty(userInfo.CompanyId))
                {
                    // INSERT ... SELECT ... WHERE NOT EXISTS adds the company only when no row has
                    // that Id. Repeated saves add no duplicate and leave an existing company row
                    // unchanged.
                    dbHelper.ExecuteNonQuery("INSERT INTO BaseOrganize (Id, Code, FullName, CategoryCode, CreateOn, CreateUserId) "
                        + "SELECT @CompanyId, @CompanyCode, @CompanyName, 'Company', @CreateOn, @CreateUserId WHERE NOT EXISTS (SELECT 1 FROM BaseOrganize WHERE Id = @CompanyId)", parameters);
                }
                // The update runs first. A user already stored keeps CreateOn and CreateUserId and
                // is undeleted by resetting DeletionStateCode to 0.
                result = dbHelper.ExecuteNonQuery("UPDATE BaseUser SET Code = @Code, UserName = @UserName, RealName = @RealName, NickName = @NickName, CompanyId = @CompanyId, OpenId = @OpenId, DeletionStateCode = 0 WHERE Id = @Id", parameters);
                // Zero rows updated means the Id is not stored locally yet, so the row is inserted
                // instead.
                if (result == 0)
                {
                    result = dbHelper.ExecuteNonQuery("INSERT INTO BaseUser (Id, Code, UserName, RealName, NickName, CompanyId, OpenId, CreateOn, CreateUserId) "
                        + "VALUES (@Id, @Code, @UserName, @RealName, @NickName, @CompanyId, @OpenId, @CreateOn, @CreateUserId)", parameters);
                }
            }
            // Runs after the using block on its own helper, so the row written above is already
            // there. Its row count is not added to the returned result.
            this.SetPassword(userInfo.Id, password);
            return result;
        }

        /// <summary>
        /// 设置用户的密码(同时解除锁定、清零密码错误次数)
        /// </summary>
        /// <param name="userId">用户主键</param>
        /// <param name="password">新密码</param>
        /// <returns>影响行数</returns>
        public int SetPassword(string userId, string password)
        {
            // The salt changes on every call, so setting the same password twice stores two
            // different hashes.
            string salt = Guid.NewGuid().ToString("N");
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@Id", userId);
            parameters.Add("@Salt", salt);
            parameters.Add("@UserPassword", EncryptPassword(password, salt));
            // Clearing the failure count and LockEndDate also unlocks a user that LogOnService
            // locked, including a lock that has no end cycle.
            return ExecuteNonQuery("UPDATE BaseUser SET Salt = @Salt, UserPassword = @UserPassword, FailedPasswordAttemptCount = 0, LockEndDate = NULL WHERE Id = @Id", parameters);
        }

        /// <summary>
        /// 密码加盐后的 SHA256 摘要
        /// </summary>
        /// <param name="password">密码</param>
        /// <param name="salt">盐</param>
        internal static string EncryptPassword(string password, string salt)
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                // The salt goes before the password, and the order must be the same when the
                // password is set and when it is checked.
                byte[] hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(salt + password));
                // BitConverter gives upper-case hex pairs separated by dashes. Removing the dashes
                // leaves 64 characters, which LogOnService compares with exact string equality.
                return BitConverter.ToString(hash).Replace("-", string.Empty);
            }
        }
    }
}
