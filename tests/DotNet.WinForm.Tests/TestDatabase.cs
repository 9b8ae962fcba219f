/*
 * Gives each test its own SQLite file built from the shipped UserCenter and Business scripts. It
 * points both database connections at that file and logs the seeded administrator on through the
 * program's own logon service. Dispose puts back the connections and the user it captured, then
 * deletes the file. Parallel test runs are switched off for the whole assembly because these
 * settings live in static BaseSystemInfo members that every test shares.
 */
using System;
using System.IO;
using DotNet.Business;
using DotNet.Utilities;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DotNet.WinForm.Tests
{
    /// <summary>
    /// A fresh SQLite database built from the shipped schema, with the program's settings pointed
    /// at it and the seeded administrator logged on (offline, through the program's own logon).
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        /// <summary>
        /// These initializers run before the constructor body overwrites the same settings, so they
        /// capture the previous values for Dispose.
        /// </summary>
        private readonly string userCenter = BaseSystemInfo.UserCenterDbConnection;
        private readonly string business = BaseSystemInfo.BusinessDbConnection;
        private readonly BaseUserInfo userInfo = BaseSystemInfo.UserInfo;

        public string File { get; }

        public TestDatabase()
        {
            // A GUID in the file name gives every instance its own database.
            this.File = Path.Combine(Path.GetTempPath(), "DotNet.WinForm.Tests-" + Guid.NewGuid().ToString("N") + ".db");
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database");
            // Both scripts run into the one file, which is why the user-center and business
            // connections below can name the same path.
            DbHelper.CreateDatabase(this.File, Path.Combine(folder, "UserCenter.sql"), Path.Combine(folder, "Business.sql"));
            BaseSystemInfo.UserCenterDbType = CurrentDbType.SQLite;
            BaseSystemInfo.UserCenterDbConnection = this.File;
            BaseSystemInfo.BusinessDbConnection = this.File;
            // Sets the password of user 1 so that the logon below, as Administrator with
            // admin-pass, succeeds.
            new BaseUserManager(null).SetPassword("1", "admin-pass");
            UserLogOnResult result = new DotNetService().LogOnService.LogOnByNickName(Guid.NewGuid().ToString("N"), new BaseUserInfo(), "Administrator", "admin-pass", null, true);
            // The logged-on user becomes the global user that the forms and services read.
            BaseSystemInfo.UserInfo = result.UserInfo;
            BaseSystemInfo.UserIsLogOn = true;
        }

        /// <summary>
        /// Runs a query on the business database.
        /// </summary>
        public System.Data.DataTable Query(string sql)
        {
            // Uses the same business helper the program uses, so a query sees what the screens
            // wrote.
            return DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(sql);
        }

        public void Dispose()
        {
            BaseSystemInfo.UserCenterDbConnection = this.userCenter;
            BaseSystemInfo.BusinessDbConnection = this.business;
            BaseSystemInfo.UserInfo = this.userInfo;
            BaseSystemInfo.UserIsLogOn = false;
            // The file is deleted last, after the connections no longer point at it.
            System.IO.File.Delete(this.File);
        }
    }
}
