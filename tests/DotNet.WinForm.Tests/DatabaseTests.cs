/*
 * Builds a new database file for every test from the shipped UserCenter.sql and Business.sql
 * scripts, opens it through an IDbHelper and deletes it in Dispose. xUnit makes a new instance per
 * test, so no two tests share a file. One test reads the first-start seed rows. The other sends a
 * batch whose last statement fails and checks that the earlier statements left nothing behind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DotNet.Utilities;
using Xunit;

namespace DotNet.WinForm.Tests
{
    /// <summary>
    /// 业务数据库: 按发布的建表脚本新建 (首次启动的种子数据), 批量语句在一个事务里执行
    /// </summary>
    public class DatabaseTests : IDisposable
    {
        private readonly string dbFile;
        private readonly IDbHelper dbHelper;

        public DatabaseTests()
        {
            // A GUID in the name keeps each test's file unique in the temp folder.
            this.dbFile = Path.Combine(Path.GetTempPath(), "DatabaseTests-" + Guid.NewGuid().ToString("N") + ".db");
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database");
            DbHelper.CreateDatabase(this.dbFile, Path.Combine(folder, "UserCenter.sql"), Path.Combine(folder, "Business.sql"));
            this.dbHelper = DbHelperFactory.GetHelper(CurrentDbType.SqlServer, "Data Source=" + this.dbFile.Replace('/', '\\') + ";Pooling=true;FailIfMissing=false;Password=x");
        }

        public void Dispose()
        {
            // The helper is disposed before the file is deleted.
            this.dbHelper.Dispose();
            File.Delete(this.dbFile);
        }

        [Fact]
        public void FirstStartSeedHasSystemSettingsAndPaymentWays()
        {
            DataTable system = this.dbHelper.Fill("select * from SystemInfo");
            DataTable ways = this.dbHelper.Fill("select Name,ID from t_PayWay where isnull(DeletionStateCode,0) = 0 and DYDH=1 ");

            Assert.Equal("127.0.0.1", system.Rows[0]["ServerIP"].ToString());
            Assert.Contains(ways.Rows.Cast<DataRow>(), r => r["Name"].ToString() == "现金");
        }

        [Fact]
        public void FailingStatementRollsBackTheWholeBatch()
        {
            List<string> sqllist = new List<string>();
            // The update matches no row yet and the insert adds M1; the third statement fails on a
            // missing table, so a kept insert would leave one row.
            sqllist.Add("update CateringMain set State=1  where id='M1'");
            sqllist.Add("insert into CateringMain (Id, State) values ('M1', 0)");
            sqllist.Add("update no_such_table set State=1");

            Assert.ThrowsAny<Exception>(() => this.dbHelper.BatchExecuteNonQuery(new BaseUserInfo(), sqllist));

            // No rows means the insert was undone together with the failed statement.
            Assert.Equal(0, this.dbHelper.Fill("select * from CateringMain").Rows.Count);
        }
    }
}
