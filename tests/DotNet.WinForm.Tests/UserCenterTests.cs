/*
 * Checks logging on and module permissions in the user center against a fresh SQLite file for each
 * test. The constructor builds the file from UserCenter.sql, points the static BaseSystemInfo
 * settings at it, sets a lock limit of 3 and gives user 1 the password admin-pass. Dispose puts
 * back the saved connection and limit and deletes the file. Tests log on through LogOn and check
 * the returned status code and user.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DotNet.Business;
using DotNet.Utilities;
using Xunit;

namespace DotNet.WinForm.Tests
{
    /// <summary>
    /// 用户中心: 脱机登录(密码核对、锁定)及操作权限, 在按 UserCenter.sql 新建的 SQLite 库上
    /// </summary>
    [Collection("BaseSystemInfo")]
    public class UserCenterTests : IDisposable
    {
        /// <summary>
        /// The file is unique per instance; xUnit creates a new instance for every test, so each
        /// test gets its own database.
        /// </summary>
        private readonly string dbFile;
        /// <summary>
        /// Field initializers run before the constructor body, so these capture the settings in
        /// force before this class changes them; Dispose restores them.
        /// </summary>
        private readonly string connection = BaseSystemInfo.UserCenterDbConnection;
        private readonly int lockLimit = BaseSystemInfo.PasswordErrorLockLimit;

        public UserCenterTests()
        {
            this.dbFile = Path.Combine(Path.GetTempPath(), "UserCenterTests-" + Guid.NewGuid().ToString("N") + ".db");
            DbHelper.CreateDatabase(this.dbFile, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "UserCenter.sql"));
            BaseSystemInfo.UserCenterDbType = CurrentDbType.SQLite;
            BaseSystemInfo.UserCenterDbConnection = "Data Source=" + this.dbFile;
            // With a limit of 3, the third wrong password in a row returns Locked, as the lock
            // test checks.
            BaseSystemInfo.PasswordErrorLockLimit = 3;
            BaseSystemInfo.PasswordErrorLockCycle = 10;
            // User 1 logs on below as Administrator; giving it a known password here lets every
            // test use admin-pass.
            new BaseUserManager(null).SetPassword("1", "admin-pass");
        }

        public void Dispose()
        {
            BaseSystemInfo.UserCenterDbConnection = this.connection;
            BaseSystemInfo.PasswordErrorLockLimit = this.lockLimit;
            File.Delete(this.dbFile);
        }

        private static UserLogOnResult LogOn(string nickName, string password)
        {
            // Each call uses a fresh GUID and an empty BaseUserInfo, so successive attempts share
            // no objects.
            return new DotNetService().LogOnService.LogOnByNickName(Guid.NewGuid().ToString("N"), new BaseUserInfo(), nickName, password, null, true);
        }

        [Fact]
        public void LogOnWithRightPasswordGivesTheUserAndCompany()
        {
            UserLogOnResult result = LogOn("Administrator", "admin-pass");

            Assert.Equal(Status.OK.ToString(), result.StatusCode);
            Assert.Equal("1", result.UserInfo.Id);
            Assert.Equal("Administrator", result.UserInfo.Code);
            Assert.Equal("1", result.UserInfo.CompanyId);
            Assert.False(string.IsNullOrEmpty(result.UserInfo.CompanyCode));
            Assert.True(result.UserInfo.IsAdministrator);
            Assert.True(ServiceUtil.VerifySignature(result.UserInfo));
        }

        [Fact]
        public void LogOnWithWrongPasswordIsRefused()
        {
            UserLogOnResult result = LogOn("Administrator", "wrong");

            Assert.Equal(Status.PasswordError.ToString(), result.StatusCode);
            Assert.Null(result.UserInfo);
        }

        [Fact]
        public void LogOnOfUnknownUserIsRefused()
        {
            Assert.Equal(Status.UserNotFound.ToString(), LogOn("nobody", "admin-pass").StatusCode);
        }

        [Fact]
        public void UserIsLockedAfterPasswordErrorLockLimitFailures()
        {
            Assert.Equal(Status.PasswordError.ToString(), LogOn("Administrator", "wrong1").StatusCode);
            Assert.Equal(Status.PasswordError.ToString(), LogOn("Administrator", "wrong2").StatusCode);
            // The third failure reaches the limit of 3 and is reported as Locked rather than
            // PasswordError.
            Assert.Equal(Status.Locked.ToString(), LogOn("Administrator", "wrong3").StatusCode);

            // Once the user is locked, even the right password is refused.
            Assert.Equal(Status.Locked.ToString(), LogOn("Administrator", "admin-pass").StatusCode);
        }

        [Fact]
        public void UserCachedForOfflineLogsOnWithTheSamePassword()
        {
            BaseUserInfo online = new BaseUserInfo() { Id = "42", Code = "U42", UserName = "clerk", NickName = "clerk", RealName = "售票员", CompanyId = "7", CompanyCode = "007", CompanyName = "分公司" };
            // SetObject stores the user together with its password; logging on by nickname then
            // finds it and returns its company code.
            new BaseUserManager(online).SetObject(online, "clerk-pass");

            UserLogOnResult result = LogOn("clerk", "clerk-pass");

            Assert.Equal(Status.OK.ToString(), result.StatusCode);
            Assert.Equal("007", result.UserInfo.CompanyCode);
            Assert.False(result.UserInfo.IsAdministrator);
        }

        [Fact]
        public void AdministratorIsAuthorizedForAllPlainUserOnlyForGrantedModules()
        {
            using (IDbHelper dbHelper = DbHelperFactory.GetHelper(BaseSystemInfo.UserCenterDbType, BaseSystemInfo.UserCenterDbConnection))
            {
                // The clerk (user 2) gets role 2 through BaseUserRole; the role grants nothing
                // until the permission row below is added.
                dbHelper.ExecuteNonQuery("INSERT INTO BaseUser (Id, Code, UserName, RealName, NickName, CompanyId) VALUES (2, 'U2', 'clerk', '售票员', 'clerk', 1)");
                dbHelper.ExecuteNonQuery("INSERT INTO BaseRole (Id, Code, RealName, CategoryCode) VALUES (2, 'Sale', '售票', 'ApplicationRole')");
                dbHelper.ExecuteNonQuery("INSERT INTO BaseUserRole (UserId, RoleId) VALUES (2, 2)");
            }
            string statusCode;
            string statusMessage;
            PermissionService permissionService = new DotNetService().PermissionService;
            // The Id returned for the sale module becomes the PermissionId granted to role 2,
            // while the refund module is added but never granted.
            string saleId = new DotNetService().ModuleService.Add(null, new DotNet.Model.BaseModuleEntity() { Code = "FrmSaleTicket", FullName = "售票" }, out statusCode, out statusMessage);
            new DotNetService().ModuleService.Add(null, new DotNet.Model.BaseModuleEntity() { Code = "FrmBackTicket", FullName = "退票" }, out statusCode, out statusMessage);
            using (IDbHelper dbHelper = DbHelperFactory.GetHelper(BaseSystemInfo.UserCenterDbType, BaseSystemInfo.UserCenterDbConnection))
            {
                // Grants role 2 the sale module, so the clerk's rights come only through the role.
                dbHelper.ExecuteNonQuery("INSERT INTO BasePermission (ResourceCategory, ResourceId, PermissionId) VALUES ('BaseRole', 2, @PermissionId)", new Dictionary<string, object>() { { "@PermissionId", saleId } });
            }
            BaseUserInfo administrator = new BaseUserInfo() { Id = "1", IsAdministrator = true };
            BaseUserInfo clerk = new BaseUserInfo() { Id = "2" };

            // The administrator is authorized for the refund module without any permission row.
            Assert.True(permissionService.IsAuthorized(administrator, "FrmBackTicket"));
            Assert.True(permissionService.IsAuthorized(clerk, "FrmSaleTicket"));
            Assert.False(permissionService.IsAuthorized(clerk, "FrmBackTicket"));
        }

        /// <summary>
        /// A user added to BaseUser as the README says (salt, upper-case hex SHA-256 of salt followed
        /// by the password) logs on with that password and is refused with another.
        /// </summary>
        [Fact]
        public void UserAddedAsTheReadmeSaysLogsOn()
        {
            string salt = Guid.NewGuid().ToString();
            string hash;
            using (System.Security.Cryptography.SHA256 sha256 = System.Security.Cryptography.SHA256.Create())
            {
                // The salt comes first, then the password, both as UTF-8. BitConverter.ToString
                // yields upper-case hex pairs joined by dashes, and removing the dashes leaves 64
                // hex characters.
                hash = BitConverter.ToString(sha256.ComputeHash(System.Text.Encoding.UTF8.GetBytes(salt + "seller-pass"))).Replace("-", string.Empty);
            }
            using (IDbHelper dbHelper = DbHelperFactory.GetHelper(BaseSystemInfo.UserCenterDbType, BaseSystemInfo.UserCenterDbConnection))
            {
                // Parameters keep the salt and hash out of the SQL text, and Id is left for the
                // database to assign.
                dbHelper.ExecuteNonQuery("INSERT INTO BaseUser (Code, UserName, RealName, NickName, CompanyId, Salt, UserPassword) VALUES ('seller1', 'seller1', '售货员', 'seller1', 1, @Salt, @Hash)", new Dictionary<string, object>() { { "@Salt", salt }, { "@Hash", hash } });
            }

            UserLogOnResult result = LogOn("seller1", "seller-pass");

            Assert.Equal(Status.OK.ToString(), result.StatusCode);
            Assert.Equal("seller1", result.UserInfo.Code);
            Assert.False(result.UserInfo.IsAdministrator);
            // The administrator's password is refused for this user, so the check rests on this
            // user's own salt and hash.
            Assert.Equal(Status.PasswordError.ToString(), LogOn("seller1", "admin-pass").StatusCode);
        }
    }
}
