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
    /// 业务数据库: 在按发布的建表脚本新建的 SQLite 库上, 照程序发出的 T-SQL 执行 (经 SQL Server 替身)
    /// </summary>
    public class DatabaseTests : IDisposable
    {
        private readonly string dbFile;
        private readonly IDbHelper dbHelper;

        public DatabaseTests()
        {
            this.dbFile = Path.Combine(Path.GetTempPath(), "DatabaseTests-" + Guid.NewGuid().ToString("N") + ".db");
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database");
            DbHelper.CreateDatabase(this.dbFile, Path.Combine(folder, "UserCenter.sql"), Path.Combine(folder, "Business.sql"));
            this.dbHelper = DbHelperFactory.GetHelper(CurrentDbType.SqlServer, "Data Source=" + this.dbFile.Replace('/', '\\') + ";Pooling=true;FailIfMissing=false;Password=x");
        }

        public void Dispose()
        {
            this.dbHelper.Dispose();
            File.Delete(this.dbFile);
        }

        private void Execute(string sql, params object[] values)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            for (int i = 0; i < values.Length; i++)
            {
                parameters.Add("@p" + i, values[i]);
            }
            this.dbHelper.ExecuteNonQuery(sql, parameters);
        }

        [Fact]
        public void ServerTimeQueryOfQueryServerGivesAParsableNow()
        {
            DataTable dt = this.dbHelper.Fill(new BaseUserInfo(), "select CONVERT(datetime,GETDATE(),120)");

            DateTime value = Convert.ToDateTime(dt.Rows[0][0].ToString());
            Assert.True(Math.Abs((value - DateTime.Now).TotalMinutes) < 1);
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
        public void PaymentPivotBatchOfSaleReportSumsEachWay()
        {
            this.Execute("insert into ticketpayway (tPayWayid, BillType, orderno, SocialNM, Socialno, rec_money, Add_date, SaleDate) values (@p0, @p1, @p2, @p3, '1', @p4, @p5, @p5)", 1, 0, 1001, "散客", 30m, new DateTime(2024, 5, 1, 9, 0, 0));
            this.Execute("insert into ticketpayway (tPayWayid, BillType, orderno, SocialNM, Socialno, rec_money, Add_date, SaleDate) values (@p0, @p1, @p2, @p3, '1', @p4, @p5, @p5)", 2, 0, 1002, "散客", 20.5m, new DateTime(2024, 5, 1, 10, 0, 0));
            this.Execute("insert into ticketpayway (tPayWayid, BillType, orderno, SocialNM, Socialno, rec_money, Add_date, SaleDate) values (@p0, @p1, @p2, @p3, '1', @p4, @p5, @p5)", 1, 1, 1003, "旅行社", -10m, new DateTime(2024, 5, 1, 11, 0, 0));
            this.Execute("insert into ticketpayway (tPayWayid, BillType, orderno, SocialNM, Socialno, rec_money, Add_date, SaleDate) values (@p0, @p1, @p2, @p3, '1', @p4, @p5, @p5)", 1, 0, 1004, "散客", 99m, new DateTime(2024, 6, 1, 9, 0, 0));
            string qTime = "2024-05-01 00:00:00";
            string qTime1 = "2024-05-01 23:59:59";

            // FrmRptSaleCard2, 按售票单位 × 收款方式
            string strSql = "create Table #Tmp_SaleCardRpt(售票单位 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";
            strSql += "   insert into #Tmp_SaleCardRpt(售票单位,收款方式,结算金额) \r\n                                            select  isnull(a.SocialNM,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id \r\n                                            \r\n                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.Add_date>= '" + qTime + "' and a.Add_date<= '" + qTime1 + "'";
            strSql += "   insert into #Tmp_SaleCardRpt(售票单位,收款方式,结算金额) \r\n                                            select  isnull(a.SocialNM,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id \r\n                                            \r\n                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.SaleDate>= '" + qTime + "' and a.SaleDate<= '" + qTime1 + "'";
            strSql += "   DECLARE @sql2 VARCHAR(8000) \r\n                                        set @sql2 = 'SELECT  售票单位,sum(结算金额) as 合计金额    ,  '       select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','         from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA         SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 售票单位 '        exec(@sql2)  ";
            strSql += "  drop table #Tmp_SaleCardRpt";

            DataTable dt = this.dbHelper.Fill(new BaseUserInfo(), strSql);

            Assert.Equal(2, dt.Rows.Count);
            DataRow walkIn = dt.Select("售票单位 = '散客'")[0];
            Assert.Equal(50.5m, Convert.ToDecimal(walkIn["合计金额"]));
            Assert.Equal(30m, Convert.ToDecimal(walkIn["现金"]));
            Assert.Equal(20.5m, Convert.ToDecimal(walkIn["微信"]));
            Assert.Equal(-10m, Convert.ToDecimal(dt.Select("售票单位 = '旅行社'")[0]["现金"]));
            // 临时表在批末被删, 再跑一次得到同样的结果
            Assert.Equal(2, this.dbHelper.Fill(strSql).Rows.Count);
        }

        [Fact]
        public void AgeAndProvinceOfAreaReportComeFromTheIdNumber()
        {
            this.Execute("insert into t_IDArea_Province (idcode, province) values ('44', '广东省')");
            this.Execute("insert into t_IDArea_Data (idcode, city) values ('440106', '广州市天河区')");
            this.Execute("insert into card (cardno, kind_no, saletimes, rec_money, CardStatus, makedate) values ('T1', 1, 1, 80, 0, @p0)", new DateTime(2024, 5, 1, 9, 0, 0));
            this.Execute("insert into t_CardNoAndPeople (Cardno, Orderno, Kind_No, IDNumber, bSFZ, CreateOn) values ('T1', '1', 1, '440106199005201234', 1, @p0)", new DateTime(2024, 5, 1, 9, 0, 0));
            string strTime = "2024-05-01 00:00:00";
            string strEndTime = "2024-05-01 23:59:59";
            string strSQL = @"select a.Cardno as 门票票号,a.Orderno as 售票单号,e.Name as 票类,a.CreateOn as 购票时间 ,DATEDIFF(yy,CONVERT(datetime,SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+SUBSTRING(a.IDNumber,13,2)+' 00:00:00',120),a.CreateOn)as 年龄 ,
                                        a.IDNumber as 证件号码,f.Name as 姓名,f.Address as 地址,case SUBSTRING(a.IDNumber,17,1)% 2  when 1 then '男' else '女' end as  性别,
                                        b.saletimes as 门票张数,b.rec_money as 购票金额,c.province as 省份,d.city as 城市 
                                        from  t_CardNoAndPeople a
                                        left join card b on a.Cardno = b.cardno
                                        left join ticket_kind e on a.Kind_No=e.id
                                        left join BaseStaffNew f on a.IDNumber=f.IDNumber
                                        left join t_IDArea_Province c on SUBSTRING(a.IDNumber,0,3)=c.idcode
                                        left join t_IDArea_Data d on SUBSTRING(a.IDNumber,0,7)=d.idcode
                                        where ISNULL(b.CardStatus,0)=0 
                                    and isdate(SUBSTRING(a.IDNumber,7,4)+'-'+SUBSTRING(a.IDNumber,11,2)+'-'+SUBSTRING(a.IDNumber,13,2))=1
                                        and  a.bSFZ =1 
                                        and a.CreateOn >= '" + strTime + @"'
                                        and a.CreateOn <='" + strEndTime + @"'
                                        and b.makedate >= '" + strTime + @"'
                                        and b.makedate <='" + strEndTime + @"'";

            DataTable dt = this.dbHelper.Fill(new BaseUserInfo(), strSQL);

            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(34, Convert.ToInt32(dt.Rows[0]["年龄"]));
            Assert.Equal("男", dt.Rows[0]["性别"]);
            Assert.Equal("广东省", dt.Rows[0]["省份"]);
            Assert.Equal("广州市天河区", dt.Rows[0]["城市"]);
            Assert.Equal(new DateTime(2024, 5, 1, 9, 0, 0), Convert.ToDateTime(dt.Rows[0]["购票时间"]));
        }

        [Fact]
        public void TodaysSessionKindsMatchAPlayDateStoredAsDateTime()
        {
            this.Execute("insert into tActivitySessionTicketInUse (Kindno, Bodate, DeletionStateCode, Enabled) values ('7', @p0, 0, 1)", DateTime.Today);
            this.Execute("insert into tActivitySessionTicketInUse (Kindno, Bodate, DeletionStateCode, Enabled) values ('8', @p0, 0, 1)", DateTime.Today.AddDays(1));

            // FrmSaleTicket_AutoSeat_Print: 今天已按场次出售的票类
            DataTable dt = this.dbHelper.Fill("select Kindno from tActivitySessionTicketInUse where DeletionStateCode =0 and Enabled =1 and bodate =convert(varchar(10),getdate(),21)");

            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("7", dt.Rows[0]["Kindno"].ToString());
        }

        [Fact]
        public void CustomerListJoinsNameAndPinyinAndKeepsSortOrder()
        {
            this.Execute("insert into social_ini (code, Name, py, DeletionStateCode, Enabled, clienttype, SortCode) values ('B', '乙旅行社', 'YLXS', 0, 1, 'lxs', 2)");
            this.Execute("insert into social_ini (code, Name, py, DeletionStateCode, Enabled, clienttype, SortCode) values ('A', '甲旅行社', 'JLXS', 0, 1, 'lxs', 1)");
            this.Execute("insert into social_ini (code, Name, py, DeletionStateCode, Enabled, clienttype, SortCode) values ('G', '供应商', 'GYS', 0, 1, 'gys', 0)");

            DataTable dt = this.dbHelper.Fill(new BaseUserInfo(), "select code,Name+'('+py+')' as name,Name as socialname  from  social_ini where ISNULL( DeletionStateCode,0)=0 and Enabled =1 and clienttype !='gys' and clienttype !='ziyin' order by SortCode, name");

            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("甲旅行社(JLXS)", dt.Rows[0]["name"]);
            Assert.Equal("乙旅行社", dt.Rows[1]["socialname"]);
        }

        [Fact]
        public void FailingStatementRollsBackTheWholeBatch()
        {
            List<string> sqllist = new List<string>();
            sqllist.Add("update CateringMain set State=1  where id='M1'");
            sqllist.Add("insert into CateringMain (Id, State) values ('M1', 0)");
            sqllist.Add("update no_such_table set State=1");

            Assert.ThrowsAny<Exception>(() => this.dbHelper.BatchExecuteNonQuery(new BaseUserInfo(), sqllist));

            Assert.Equal(0, this.dbHelper.Fill("select * from CateringMain").Rows.Count);
        }
    }
}
