/*
 * Checks a nickname and password against BaseUser, keeping a count of consecutive failures and a
 * lock end time on the user row. LogOnByNickName reads the user together with its company and
 * rejects missing, disabled or locked users. It then compares the salted hash from
 * BaseUserManager.EncryptPassword. On success it clears the failure state, stores an OpenId and
 * fills in a BaseUserInfo. UserLogOn maps a user name to its nickname, delegates to
 * LogOnByNickName and turns an OK status into IsSuccess.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DotNet.Utilities;

namespace DotNet.Business
{
    /// <summary>
    /// LogOnService
    /// 登录服务: 按昵称和密码在用户中心核对用户
    /// 密码连续错误达到 BaseSystemInfo.PasswordErrorLockLimit 次时锁定用户 PasswordErrorLockCycle 分钟(周期为 0 时一直锁定, 直到重设密码)
    /// </summary>
    public class LogOnService : BaseService
    {
        /// <summary>
        /// 一直锁定时的锁定截止时间
        /// </summary>
        private static readonly DateTime LockForever = new DateTime(9999, 12, 31);

        /// <summary>
        /// 按昵称登录
        /// </summary>
        /// <param name="taskId">任务标识</param>
        /// <param name="userInfo">当前用户(登录成功后填入登录用户的信息)</param>
        /// <param name="nickName">昵称</param>
        /// <param name="password">密码</param>
        /// <param name="openId">单点登录标识</param>
        /// <param name="createOpenId">是否重新生成单点登录标识</param>
        /// <returns>登录结果</returns>
        public UserLogOnResult LogOnByNickName(string taskId, BaseUserInfo userInfo, string nickName, string password, string openId, bool createOpenId)
        {
            UserLogOnResult result = new UserLogOnResult();
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@NickName", nickName);
            // The LEFT JOIN keeps users that have no company. Their CompanyCode and CompanyName
            // are then DBNull and become empty strings when copied below.
            DataTable dt = Fill("SELECT u.*, o.Code AS CompanyCode, o.FullName AS CompanyName FROM BaseUser u LEFT JOIN BaseOrganize o ON o.Id = u.CompanyId "
                + "WHERE u.NickName = @NickName AND u.DeletionStateCode = 0", parameters);
            if (dt.Rows.Count == 0)
            {
                result.StatusCode = Status.UserNotFound.ToString();
                result.StatusMessage = "用户不存在，请检查用户名。";
                return result;
            }
            // When several undeleted users share the nickname, only the first returned row is
            // checked.
            DataRow dr = dt.Rows[0];
            string userId = dr["Id"].ToString();
            if (ConvertUtil.ToInt(dr["Enabled"]) != 1)
            {
                result.StatusCode = Status.UserNotEnabled.ToString();
                result.StatusMessage = "用户已被停用，请与系统管理员联系。";
                return result;
            }
            DateTime now = DateTime.Now;
            int failedCount = ConvertUtil.ToInt(dr["FailedPasswordAttemptCount"]);
            DateTime lockEndDate;
            // An empty or DBNull LockEndDate does not parse and means the user is not locked. A
            // date in the past means the lock has expired, so counting restarts: with a limit of
            // 3, a user who had 3 failures has 1 after the next wrong password.
            if (DateTime.TryParse(dr["LockEndDate"].ToString(), out lockEndDate))
            {
                if (lockEndDate > now)
                {
                    result.StatusCode = Status.Locked.ToString();
                    result.StatusMessage = "用户被锁定。";
                    return result;
                }
                // 锁定已到期, 重新计数
                failedCount = 0;
            }
            // The same dictionary is reused for every update below, so before the branches add
            // their values it must hold only @Id.
            parameters.Clear();
            parameters.Add("@Id", userId);
            string userPassword = dr["UserPassword"].ToString();
            // An empty stored password always fails, so a user whose password was never set cannot
            // log on. A null input is hashed as an empty string.
            if (string.IsNullOrEmpty(userPassword) || userPassword != BaseUserManager.EncryptPassword(password ?? string.Empty, dr["Salt"].ToString()))
            {
                failedCount++;
                parameters.Add("@FailedPasswordAttemptCount", failedCount);
                // A limit of 0 or less turns locking off. With limit 5 and cycle 30, the fifth
                // consecutive failure sets LockEndDate to now plus 30 minutes. With cycle 0 it is
                // set to LockForever, which only SetPassword clears.
                if (BaseSystemInfo.PasswordErrorLockLimit > 0 && failedCount >= BaseSystemInfo.PasswordErrorLockLimit)
                {
                    parameters.Add("@LockEndDate", BaseSystemInfo.PasswordErrorLockCycle > 0 ? now.AddMinutes(BaseSystemInfo.PasswordErrorLockCycle) : LockForever);
                    result.StatusCode = Status.Locked.ToString();
                    result.StatusMessage = "密码连续错误次数过多，用户被锁定。";
                }
                else
                {
                    // Below the limit LockEndDate is written as NULL, which also removes an
                    // expired lock.
                    parameters.Add("@LockEndDate", null);
                    result.StatusCode = Status.PasswordError.ToString();
                    result.StatusMessage = "密码错误，请重新输入。";
                }
                ExecuteNonQuery("UPDATE BaseUser SET FailedPasswordAttemptCount = @FailedPasswordAttemptCount, LockEndDate = @LockEndDate WHERE Id = @Id", parameters);
                return result;
            }

            // A new OpenId is made when one is asked for or when none is given. Otherwise the
            // caller's OpenId is kept.
            if (createOpenId || string.IsNullOrEmpty(openId))
            {
                openId = Guid.NewGuid().ToString("N");
            }
            parameters.Add("@OpenId", openId);
            parameters.Add("@LastVisit", now);
            ExecuteNonQuery("UPDATE BaseUser SET FailedPasswordAttemptCount = 0, LockEndDate = NULL, OpenId = @OpenId, LastVisit = @LastVisit WHERE Id = @Id", parameters);
            // Counts undeleted links from this user to an undeleted role coded Administrators. The
            // query reuses the dictionary that still holds @Id.
            object isAdministrator = Fill("SELECT COUNT(*) FROM BaseUserRole ur JOIN BaseRole r ON r.Id = ur.RoleId "
                + "WHERE ur.UserId = @Id AND r.Code = 'Administrators' AND ur.DeletionStateCode = 0 AND r.DeletionStateCode = 0", parameters).Rows[0][0];

            // A null userInfo is replaced by a new object, which the caller can reach only through
            // result.UserInfo.
            if (userInfo == null)
            {
                userInfo = new BaseUserInfo();
            }
            userInfo.Id = userId;
            userInfo.Code = dr["Code"].ToString();
            userInfo.UserName = dr["UserName"].ToString();
            userInfo.RealName = dr["RealName"].ToString();
            userInfo.NickName = dr["NickName"].ToString();
            userInfo.CompanyId = dr["CompanyId"].ToString();
            userInfo.CompanyCode = dr["CompanyCode"].ToString();
            userInfo.CompanyName = dr["CompanyName"].ToString();
            userInfo.OpenId = openId;
            userInfo.IsAdministrator = ConvertUtil.ToInt(isAdministrator) > 0;
            result.UserInfo = ServiceUtil.CreateSignature(userInfo);
            result.StatusCode = Status.OK.ToString();
            result.StatusMessage = "登录成功。";
            return result;
        }

        /// <summary>
        /// 按用户名登录 (收银台解锁等的简易登录), 成功时状态为 IsSuccess
        /// </summary>
        /// <param name="userInfo">当前用户(登录成功后填入登录用户的信息)</param>
        /// <param name="userName">用户名</param>
        /// <param name="password">密码</param>
        /// <param name="createOpenId">是否重新生成单点登录标识</param>
        /// <param name="statusCode">状态码</param>
        /// <param name="statusMessage">状态信息</param>
        /// <returns>登录的用户</returns>
        public BaseUserInfo UserLogOn(BaseUserInfo userInfo, string userName, string password, bool createOpenId, out string statusCode, out string statusMessage)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("@UserName", userName);
            // When no user has this user name, the user name itself is tried as a nickname.
            DataTable dt = Fill("SELECT NickName FROM BaseUser WHERE UserName = @UserName AND DeletionStateCode = 0", parameters);
            // The openId passed is empty, so a successful logon always stores a newly generated
            // OpenId.
            UserLogOnResult result = this.LogOnByNickName(Guid.NewGuid().ToString("N"), userInfo, dt.Rows.Count == 0 ? userName : dt.Rows[0]["NickName"].ToString(), password, string.Empty, createOpenId);
            statusCode = result.StatusCode == Status.OK.ToString() ? StatusCode.IsSuccess.ToString() : result.StatusCode;
            statusMessage = result.StatusMessage;
            // Falls back to the caller's userInfo when result.UserInfo is null, which is the case
            // whenever LogOnByNickName returned before filling it.
            return result.UserInfo ?? userInfo;
        }
    }
}
