/*
 * Builds the T-SQL text for a sales and refund report, picking one query shape from the tab
 * selected in Grd and narrowing it with the filter controls on the form. MakeUpSQL first turns the
 * checked entries of Edt售票人员 into an id list, formats the two time pickers and records the range
 * in basePrintcondition. It then tests the tabs in order and returns from the first match.
 * tabPage2 and tabPage12 return a plain SELECT over card or tbackticket; the summary tabs fill the
 * temp table #Tmp_SaleCardRpt with sale rows and negated refund rows, read it back grouped, and
 * drop it; most payment-method tabs pivot into one column per method when StrPre is empty. The
 * caller runs the returned text, and an empty string means no tab matched or building failed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Resources;
using System.Reflection.Emit;
using System.Net.Sockets;
using DevExpress.XtraGrid.Columns;
/*
 * 售票销售明细-----查询操作
 * 
 * 
 * 在表现层 将数据显示到界面
 * */
namespace DotNet.WinForm
{
    public partial class FrmRptSaleCard2 : BaseForm
    {
        #region 拼查询SQL语句
        /// <summary>
        /// Prepares a value for splicing between single quotes in the generated SQL. It is used for
        /// Socialno and for the ticket-name search, which are the only values here placed inside
        /// quoted literals.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Each single quote is doubled, so ab'c becomes ab''c and the literal still ends where
            // intended; null becomes an empty string. No other character is changed.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the query text for the tab currently selected in Grd, or an empty string when no
        /// branch matches or an exception is thrown. StrPre is inserted into each final SELECT
        /// between its column list and its FROM, and in the pivot tabs a non-empty StrPre also
        /// switches the output from a crosstab to one row per key and payment method. Each call
        /// reads the filter controls again, so the text reflects their state at the moment of the
        /// call.
        /// </summary>
        private string MakeUpSQL(string StrPre = "")
        {
            // All control reads and string building run inside this try, so any exception while
            // building goes to the catch at the end and becomes an empty return value instead of
            // propagating to the caller.
            try
            {
                // Every branch assigns strSql from scratch and returns it, so nothing carries over
                // between tabs within one call.
                string strSql = "";
                // saleUsers is either an empty string, meaning no seller condition, or a
                // parenthesised list such as (5,9) that is appended directly after an IN keyword
                // in every branch that filters by seller.
                string saleUsers = "";
                // Walks every item of Edt售票人员 and keeps only the checked ones; unchecked items are
                // ignored even if they are selected.
                for (int i = 0; i < Edt售票人员.Items.Count; i++)
                {
                    if (Edt售票人员.GetItemChecked(i))
                    {
                        // The opening parenthesis is written only for the first checked item, and
                        // after that the string is longer than one character. Trace with values 5
                        // and 9 checked: the first pass gives ( and then (5; the second pass sees
                        // length 2, appends a comma and gives (5,9; the closing parenthesis is
                        // added after the loop.
                        if (saleUsers == "") saleUsers = "(";
                        if (saleUsers.Length > 1) saleUsers += ",";
                        // SelectedValue reports the selected item, not the checked one, so each
                        // checked item is selected first to read its value. This changes the
                        // list's selection as a side effect of building the query.
                        Edt售票人员.SetSelected(i, true);
                        // The value is appended without quotes, so the list only parses as SQL
                        // when each value is a bare literal such as a number.
                        saleUsers += Edt售票人员.SelectedValue.ToString();
                    }
                }
                // Closing only when something was added keeps the empty-string test used by every
                // branch meaningful: with no sellers checked, no seller condition is added at all.
                if (saleUsers != "") saleUsers += ")";

                // Both bounds are formatted down to the second and compared with >= and <= in
                // every branch, so the range is inclusive at both ends and the time of day on the
                // end picker matters; a row stamped exactly at the end second is included.
                string qTime = Edt售票时间开始.Value.ToString("yyyy-MM-dd HH:mm:ss");
                string qTime1 = Edt售票时间结束.Value.ToString("yyyy-MM-dd HH:mm:ss");
                // basePrintcondition is set on every call that gets this far, before any tab is
                // tested, so it is updated even when no tab matches and the method returns an
                // empty string.
                basePrintcondition = "售票时间:" + qTime + "至" + qTime1;

                // Sale detail: one row per card row made inside the range. Names come through left
                // joins, so a card with no matching ticket kind, user or channel keeps its row
                // with that column null.
                if (Grd.SelectedTab == tabPage2)
                {
                    // 销售金额 is price2 times saletimes cast to two decimals, for example price2 30
                    // and saletimes 3 give 90.00, while 实收金额 is rec_money, so the two can differ.
                    // The CASE maps CardStatus 0 to 4 to fixed labels and any other value to the
                    // fallback label. StrPre lands after the last selected column and before FROM.
                    strSql = "select a.cardno as 票号,b.Name as 票类,a.orderno as 售票单号,a.makedate as 售票时间,a.bodate as 游玩日期,\r\n                                        c.Realname as 售票员,d.Name as 售票渠道,a.SocialNM as 售票单位,cast(a.price2 as decimal(10,2)) as 售价,a.price as 结算价,\r\n                                        a.saletimes as 人次,cast(a.price2*a.saletimes as decimal(10,2)) as 销售金额,a.YouHuiMoney as 优惠金额,\r\n                                      case a.CardStatus when 0 then '正常'  when 1 then '已挂失' when 2 then '已退票' when 3 then '已退票锁定' when 4 then '已作废'  else '未知' end as 状态,  \r\n                                      cast(a.rec_money as decimal(10,2)) as 实收金额,a.idnolist as 证件号,a.idnamelist as 姓名 "
                        + StrPre
                        + " from card(nolock) a   left join ticket_kind(nolock) b on a.kind_no = b.Id   left join BaseUser(nolock) c on a.CreateUserId = c.Id   left join tSaleType(nolock) d on a.paidtype = d.Code  where a.makedate>= '" + qTime + "'  and  a.makedate<= '" + qTime1 + "'";
                    // The ticket-kind, unit and channel filters apply only when the control shows
                    // text. kind_no and paidtype are compared with the selected value unquoted, so
                    // those values must be plain literals; when SelectedValue is null the ToString
                    // call throws and the catch returns an empty string.
                    if (Edt门票票类.Text != "") strSql += " and a.kind_no = " + Edt门票票类.SelectedValue.ToString();
                    // MerchantDataLst is placed inside IN (...) unchanged, so it must already be a
                    // comma-separated list of literals; when it is null or empty no merchant
                    // condition is added.
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    // Socialno is compared as a quoted string, which is why this value goes
                    // through EscapeSql while the numeric filters do not.
                    if (Edt售票单位.Text != "") strSql += " and a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    // paidtype is the same code that joins tSaleType, so this filter and the
                    // channel name shown in the output refer to the same key.
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    // Sale rows are attributed to the user who created the card row.
                    if (saleUsers != "") strSql += " and a.CreateUserId  in " + saleUsers;
                    // The name search is a contains match on ticket_kind.name and is ANDed with
                    // the Edt门票票类 filter when both are set. Since EscapeSql changes only quotes, %
                    // and _ typed into the box keep their LIKE wildcard meaning.
                    if (Edt票类名称.Text != "") strSql += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    return strSql;
                }
                // Refund detail from tbackticket. Rows are chosen by SaleDate, the stored sale
                // time, not by CreateOn, so a refund created after the range still appears when
                // its sale falls inside it.
                if (Grd.SelectedTab == tabPage12)
                {
                    // BaseUser is joined twice: c through CreateUserId gives the user who created
                    // the refund row, and c1 through SaleUser gives the user of the refunded sale.
                    // 实退金额 is backmoney cast to two decimals.
                    strSql = "select a.cardno as 票号,b.Name as 票类,a.OperateID as 退票单号,a.CreateOn as 退票时间,c.Realname as 退票员,a.SaleDate 售票时间,c1.Realname as 售票员,a.price as 票价,\r\n                                        cast(a.backFixM as decimal(10,2))  as 售票金额,cast(a.backBL as decimal(10,2))  as 退票折扣,a.saletimes as 人次,\r\n                                        cast(a.backmoney as decimal(10,2))  as 实退金额,a.SocialNM as 售票单位,d.Name as 售票渠道,a.SaleDate as 售票时间,a.idnolist as 证件号,a.idnamelist as 姓名  "
                        + StrPre
                        + "  from tbackticket(nolock) a    left join ticket_kind(nolock) b on a.kind_no = b.Id     left join BaseUser(nolock) c on a.CreateUserId = c.Id      left join BaseUser(nolock) c1 on a.SaleUser = c1.Id      left join tSaleType(nolock) d on a.paidtype = d.code    where a.SaleDate>= '" + qTime + "'  and a.SaleDate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and a.kind_no = " + Edt门票票类.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    // On the refund side the seller filter matches SaleUser, the same user shown
                    // through c1, not the creator of the refund row.
                    if (saleUsers != "") strSql += " and a.SaleUser  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    return strSql;
                }
                // Summary by ticket name and price, built as one batch: create the temp table,
                // insert aggregated sales, insert aggregated refunds with negated values, select
                // merged totals, drop the table. The caller must run the whole string in one
                // execution because each later statement needs #Tmp_SaleCardRpt from the same
                // session.
                if (Grd.SelectedTab == tabPage18)
                {
                    // The column list here fixes the order used by both INSERT statements and by
                    // the final SELECT; a new column has to be added in all four places.
                    strSql = "create Table #Tmp_SaleCardRpt(票类 varchar(200),票价 decimal(10,2) ,售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),\r\n                    合计票数 integer,合计金额 decimal(10,2))  ";
                    // Sale rows fill the refund columns with 0 and copy the sale count and
                    // rec_money into the total columns, so summing sale and refund rows later
                    // gives net figures with no extra arithmetic.
                    strSql += "  insert into #Tmp_SaleCardRpt(票类,票价,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select b.Name,a.price,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock) a \r\n                                        left join ticket_kind(nolock) b on a.kind_no = b.Id       where a.makedate>= '" + qTime + "'  and  a.makedate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and a.kind_no = " + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") strSql += " and a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.CreateUserId  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    // Grouping on b.Name rather than kind_no merges ticket kinds that share a
                    // name, and cards with no matching ticket_kind fall into one group with a null
                    // name.
                    strSql += "  group by b.Name,a.price   ";
                    // Refund rows put 0 in the sale columns and the negated count and backmoney in
                    // both the refund and total columns. For one name and price, sales of 10
                    // persons for 500 and refunds of 2 persons for 100 give rows
                    // (10,500,0,0,10,500) and (0,0,-2,-100,-2,-100), which the final SELECT sums
                    // to 10,500,-2,-100,8,400.
                    strSql += "   insert into #Tmp_SaleCardRpt(票类,票价,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select  b.Name,a.price,0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock) a \r\n                                        left join ticket_kind(nolock) b on a.kind_no = b.Id     where a.SaleDate>= '" + qTime + "'  and a.SaleDate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and a.kind_no = " + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    // Each insert carries its own copy of the filters; a filter added to only one
                    // of them would make the net totals combine differently filtered sale and
                    // refund rows.
                    if (saleUsers != "") strSql += " and a.SaleUser  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    strSql += "  group by b.Name,a.price  ";
                    // The final SELECT aggregates again because the same name and price usually
                    // arrive twice, once from sales and once from refunds. The DROP at the end
                    // removes the session temp table so a later batch on the same connection can
                    // create it again without a name clash.
                    strSql += "  select 票类,票价,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,\r\n                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额    " + StrPre + "   from      #Tmp_SaleCardRpt     group by 票类,票价 order by 票类,票价      drop table #Tmp_SaleCardRpt ";
                    return strSql;
                }
                // Summary per seller. Sales are grouped by CreateUserId and refunds by SaleUser,
                // and since the group key is an id, the name is taken with max(c.Realname).
                if (Grd.SelectedTab == tabPage4)
                {
                    // Only the name column is stored, not the user id, so later grouping can only
                    // work on names.
                    strSql = "create Table #Tmp_SaleCardRpt(售票员 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),\r\n                    合计票数 integer,合计金额 decimal(10,2))  ";
                    // No ticket_kind join is needed here because the ticket-name filter uses its
                    // own subquery on kind_no.
                    strSql += "  insert into #Tmp_SaleCardRpt(售票员,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select max(c.Realname),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock) a \r\n                                        left join BaseUser(nolock) c on a.CreateUserId = c.Id     where a.makedate>= '" + qTime + "'  and  a.makedate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and a.kind_no = " + Edt门票票类.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt售票单位.Text != "") strSql += " and a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.CreateUserId  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    strSql += "  group by a.CreateUserId  ";
                    // Refund rows join BaseUser through SaleUser, matching the seller filter used
                    // on this side.
                    strSql += "   insert into #Tmp_SaleCardRpt(售票员,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select  max(c.Realname),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock) a \r\n                                        left join BaseUser(nolock) c on a.SaleUser = c.Id    where a.SaleDate>= '" + qTime + "'  and a.SaleDate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and a.kind_no = " + Edt门票票类.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.SaleUser  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    strSql += "  group by a.SaleUser  ";
                    // The final grouping is on the stored name text, not on the id, so two users
                    // with the same Realname are merged, and ids with no BaseUser match share one
                    // null row. No ORDER BY is given, so row order is left to the server.
                    strSql += "  select 售票员,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,\r\n                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额     " + StrPre + "     from       #Tmp_SaleCardRpt      group by 售票员       drop table #Tmp_SaleCardRpt ";
                    return strSql;
                }
                // Summary per seller, ticket kind and price. The inserts group on ids and price
                // but store names, so the outer grouping on 售票员, 票类 and 票价 merges ids whose names
                // coincide.
                if (Grd.SelectedTab == tabPage3)
                {
                    // 票价 is kept as decimal(10,2), so prices that differ only beyond two decimals
                    // end up in one outer group.
                    strSql = "create Table #Tmp_SaleCardRpt(售票员 varchar(200),票类 varchar(200),票价 decimal(10,2),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),\r\n                    合计票数 integer,合计金额 decimal(10,2))  ";
                    strSql += "  insert into #Tmp_SaleCardRpt(售票员,票类,票价,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select max(c.Realname),max(b.Name),a.price,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock) a \r\n                                        left join ticket_kind(nolock) b on a.kind_no = b.Id \r\n                                        left join BaseUser(nolock) c on a.CreateUserId = c.Id     where a.makedate>= '" + qTime + "'  and  a.makedate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and a.kind_no = " + Edt门票票类.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt售票单位.Text != "") strSql += " and a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.CreateUserId  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    // Grouping on kind_no with max(b.Name) gives one temp row per kind even when
                    // two kinds share a name; the outer query may still merge them.
                    strSql += "  group by a.CreateUserId,a.kind_no,a.price  ";
                    // The refund half groups on SaleUser, kind_no and price, the counterpart of
                    // the sale half's CreateUserId grouping.
                    strSql += "   insert into #Tmp_SaleCardRpt(售票员,票类,票价,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select  max(c.Realname),max(b.Name),a.price,0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock) a \r\n                                        left join ticket_kind(nolock) b on a.kind_no = b.Id \r\n                                        left join BaseUser(nolock) c on a.SaleUser = c.Id    where a.SaleDate>= '" + qTime + "'  and a.SaleDate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and a.kind_no = " + Edt门票票类.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.SaleUser  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    strSql += "  group by a.SaleUser,a.kind_no,a.price   ";
                    // Rows are ordered by seller, then ticket kind, then price.
                    strSql += "  select 售票员,票类,票价,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,\r\n                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额      " + StrPre + "    from       #Tmp_SaleCardRpt     group by 售票员 ,票类,票价  order by 售票员 ,票类,票价       drop table #Tmp_SaleCardRpt ";
                    return strSql;
                }
                // Summary per channel: card and tbackticket rows are grouped by paidtype, and the
                // channel name comes from tSaleType through max(d.Name).
                if (Grd.SelectedTab == tabPage6)
                {
                    // 售票渠道 holds the channel name, so a paidtype with no tSaleType row is stored
                    // as null and all such codes merge in the final grouping.
                    strSql = "create Table #Tmp_SaleCardRpt(售票渠道 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),\r\n                    合计票数 integer,合计金额 decimal(10,2))  ";
                    strSql += "  insert into #Tmp_SaleCardRpt(售票渠道,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select max(d.Name),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock) a \r\n                                        left join tSaleType(nolock) d on a.paidtype = d.Code     where a.makedate>= '" + qTime + "'  and  a.makedate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and a.kind_no = " + Edt门票票类.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt售票单位.Text != "") strSql += " and a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.CreateUserId  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    // Grouping on the code keeps one temp row per paidtype before names are
                    // merged.
                    strSql += "  group by a.paidtype  ";
                    strSql += "   insert into #Tmp_SaleCardRpt(售票渠道,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select  max(d.Name),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock) a \r\n                                        left join tSaleType(nolock) d on a.paidtype = d.Code    where a.SaleDate>= '" + qTime + "'  and a.SaleDate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and a.kind_no = " + Edt门票票类.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.SaleUser  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    strSql += "  group by a.paidtype   ";
                    // No ORDER BY, so channel rows come back in server order.
                    strSql += "  select 售票渠道,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,\r\n                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额     " + StrPre + "   from      #Tmp_SaleCardRpt    group by 售票渠道        drop table #Tmp_SaleCardRpt ";
                    return strSql;
                }
                // Summary per channel and ticket kind, grouping the inserts on paidtype and
                // kind_no and storing the joined names.
                if (Grd.SelectedTab == tabPage7)
                {
                    strSql = "create Table #Tmp_SaleCardRpt(售票渠道 varchar(200),票类 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),\r\n                    合计票数 integer,合计金额 decimal(10,2))  ";
                    strSql += "  insert into #Tmp_SaleCardRpt(售票渠道,票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select max(d.Name),max(b.Name),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock) a \r\n                                        left join ticket_kind(nolock) b on a.kind_no = b.Id \r\n                                        left join tSaleType(nolock) d on a.paidtype = d.Code     where a.makedate>= '" + qTime + "'  and  a.makedate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and a.kind_no = " + Edt门票票类.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt售票单位.Text != "") strSql += " and a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.CreateUserId  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    // Price is not part of this grouping, so all prices of one kind in one channel
                    // are summed together.
                    strSql += "  group by a.paidtype,a.kind_no  ";
                    strSql += "   insert into #Tmp_SaleCardRpt(售票渠道,票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select  max(d.Name),max(b.Name),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock) a \r\n                                        left join ticket_kind(nolock) b on a.kind_no = b.Id \r\n                                        left join tSaleType(nolock) d on a.paidtype = d.Code    where a.SaleDate>= '" + qTime + "'  and a.SaleDate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and a.kind_no = " + Edt门票票类.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.SaleUser  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    strSql += "  group by a.paidtype,a.kind_no   ";
                    // Rows are ordered by channel name, then ticket name.
                    strSql += "  select 售票渠道,票类,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,\r\n                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额     " + StrPre + "    from         #Tmp_SaleCardRpt        group by 售票渠道,票类 order by  售票渠道,票类           drop table #Tmp_SaleCardRpt ";
                    return strSql;
                }
                // Summary per selling unit. The unit text is SocialNM read straight from card and
                // tbackticket with no join, while the unit filter tests Socialno.
                if (Grd.SelectedTab == tabPage8)
                {
                    strSql = "create Table #Tmp_SaleCardRpt(售票单位 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),\r\n                    合计票数 integer,合计金额 decimal(10,2))  ";
                    // Only the card table is read here; the ticket-kind and ticket-name filters
                    // still apply through kind_no and its subquery.
                    strSql += "  insert into #Tmp_SaleCardRpt(售票单位,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select a.SocialNM,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock) a       where a.makedate>= '" + qTime + "'  and  a.makedate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and a.kind_no = " + Edt门票票类.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt售票单位.Text != "") strSql += " and a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.CreateUserId  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    // Rows that share SocialNM are one group even if their Socialno differs.
                    strSql += "  group by a.SocialNM  ";
                    strSql += "   insert into #Tmp_SaleCardRpt(售票单位,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select  a.SocialNM,0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock)   a     where a.SaleDate>= '" + qTime + "'  and a.SaleDate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and a.kind_no = " + Edt门票票类.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.SaleUser  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    strSql += "  group by a.SocialNM   ";
                    // No ORDER BY, so unit rows come back in server order.
                    strSql += "  select 售票单位,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,\r\n                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额    " + StrPre + "   from       #Tmp_SaleCardRpt      group by 售票单位          drop table #Tmp_SaleCardRpt ";
                    return strSql;
                }
                // Summary per selling unit, ticket kind and price; the unit comes from SocialNM
                // and the kind name from ticket_kind.
                if (Grd.SelectedTab == tabPage9)
                {
                    strSql = "create Table #Tmp_SaleCardRpt(售票单位 varchar(200),票类 varchar(200),票价 decimal(10,2),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),\r\n                    合计票数 integer,合计金额 decimal(10,2))  ";
                    strSql += "  insert into #Tmp_SaleCardRpt(售票单位,票类,票价,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select a.SocialNM,max(b.Name),a.price,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock)   a \r\n                                        left join ticket_kind(nolock)   b on a.kind_no = b.Id       where a.makedate>= '" + qTime + "'  and  a.makedate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and a.kind_no = " + Edt门票票类.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt售票单位.Text != "") strSql += " and a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.CreateUserId  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    // Grouping on kind_no and price with max(b.Name) keeps kinds apart in the temp
                    // table; the outer grouping merges them only by name.
                    strSql += "  group by a.SocialNM,a.kind_no,a.price  ";
                    strSql += "   insert into #Tmp_SaleCardRpt(售票单位,票类,票价,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select  a.SocialNM,max(b.Name),a.price,0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock)   a \r\n                                        left join ticket_kind(nolock)   b on a.kind_no = b.Id      where a.SaleDate>= '" + qTime + "'  and a.SaleDate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and a.kind_no = " + Edt门票票类.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.SaleUser  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    strSql += "  group by a.SocialNM,a.kind_no,a.price   ";
                    // Rows are ordered by unit, ticket name and price.
                    strSql += "  select 售票单位,票类,票价,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,\r\n                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额    " + StrPre + "   from       #Tmp_SaleCardRpt      group by 售票单位,票类,票价 order by  售票单位,票类,票价          drop table #Tmp_SaleCardRpt ";
                    return strSql;
                }
                // Summary per channel and selling unit, joining tSaleType for the channel name and
                // reading SocialNM directly.
                if (Grd.SelectedTab == tabPage10)
                {
                    strSql = "create Table #Tmp_SaleCardRpt(售票渠道 varchar(200),售票单位 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),\r\n                    合计票数 integer,合计金额 decimal(10,2))  ";
                    strSql += "  insert into #Tmp_SaleCardRpt(售票渠道,售票单位,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select max(d.Name),a.SocialNM,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock)   a  \r\n                                        left join tSaleType(nolock)   d on a.paidtype = d.Code     where a.makedate>= '" + qTime + "'  and  a.makedate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and a.kind_no = " + Edt门票票类.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt售票单位.Text != "") strSql += " and a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.CreateUserId  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    // Grouping on paidtype and SocialNM produces one temp row per channel code and
                    // unit text on each side.
                    strSql += "  group by a.paidtype,a.SocialNM  ";
                    strSql += "   insert into #Tmp_SaleCardRpt(售票渠道,售票单位,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select  max(d.Name),a.SocialNM,0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock)   a   \r\n                                        left join tSaleType(nolock)   d on a.paidtype = d.Code    where a.SaleDate>= '" + qTime + "'  and a.SaleDate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and a.kind_no = " + Edt门票票类.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.SaleUser  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    strSql += "  group by a.paidtype,a.SocialNM   ";
                    // Rows are ordered by channel name, then unit.
                    strSql += "  select 售票渠道,售票单位,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,\r\n                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额    " + StrPre + "   from       #Tmp_SaleCardRpt     group by 售票渠道,售票单位 order by  售票渠道,售票单位          drop table #Tmp_SaleCardRpt ";
                    return strSql;
                }
                // Summary per channel, selling unit and ticket kind, combining the joins of the
                // two previous shapes.
                if (Grd.SelectedTab == tabPage11)
                {
                    strSql = "create Table #Tmp_SaleCardRpt(售票渠道 varchar(200),售票单位 varchar(200),票类 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),\r\n                    合计票数 integer,合计金额 decimal(10,2))  ";
                    strSql += "  insert into #Tmp_SaleCardRpt(售票渠道,售票单位,票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select max(d.Name),a.SocialNM,max(b.Name),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock)   a \r\n                                        left join ticket_kind(nolock)   b on a.kind_no = b.Id \r\n                                        left join tSaleType(nolock)   d on a.paidtype = d.Code     where a.makedate>= '" + qTime + "'  and  a.makedate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and a.kind_no = " + Edt门票票类.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt售票单位.Text != "") strSql += " and a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.CreateUserId  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    // Price is not grouped here, so every price of one kind is summed together
                    // within its channel and unit.
                    strSql += "  group by a.paidtype,a.SocialNM,a.kind_no  ";
                    strSql += "   insert into #Tmp_SaleCardRpt(售票渠道,售票单位,票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select  max(d.Name),a.SocialNM,max(b.Name),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock)   a \r\n                                        left join ticket_kind(nolock)   b on a.kind_no = b.Id \r\n                                        left join tSaleType(nolock)   d on a.paidtype = d.Code    where a.SaleDate>= '" + qTime + "'  and a.SaleDate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and a.kind_no = " + Edt门票票类.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.SaleUser  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    strSql += "  group by a.paidtype,a.SocialNM,a.kind_no   ";
                    // Rows are ordered by channel, unit and ticket name.
                    strSql += "  select 售票渠道,售票单位,票类,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,\r\n                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额     " + StrPre + "   from       #Tmp_SaleCardRpt       group by 售票渠道,售票单位,票类 order by  售票渠道,售票单位,票类          drop table #Tmp_SaleCardRpt ";
                    return strSql;
                }
                // Payment lines from ticketpayway. The inner union reads sale lines with BillType
                // 0 and refund lines with BillType 1; the outer query merges them into one row per
                // payment id and method, newest first.
                if (Grd.SelectedTab == tabPage1)
                {
                    // Columns that are not grouped are read with max, and 结算金额 is the sum of
                    // rec_money in the group, cast to two decimals. StrPre is inserted before the
                    // FROM that opens the derived table.
                    strSql = "  select 流水单号,收款方式 as 收款方式,  max(收款类型) as 收款类型,max(售票渠道) as 售票渠道,max(售票单位) as 售票单位,\r\n                                    max([售/退单号]) as '售/退单号',max(收款时间) as 收款时间,max(收款人) as 收款人,  \r\n                                    cast(sum(结算金额) as decimal(10,2)) as 结算金额  " + StrPre + "    from (";
                    // Sale lines are picked by Add_date and carry 收款人 from the CreateBy text on
                    // the payment row. ISNULL(a.orderno,0) > 0 drops lines with no order number or
                    // a non-positive one.
                    strSql += "   select a.id as 流水单号,b.Name as 收款方式, c.Name as 收款类型,d.Name as 售票渠道,a.SocialNM as 售票单位,\r\n                                    a.orderno as '售/退单号',a.Add_date as 收款时间,a.CreateBy as 收款人,  \r\n                                    a.rec_money as 结算金额\r\n                                    from  ticketpayway(nolock)   a\r\n                                    left join t_PayWay(nolock)   b on a.tPayWayid = b.id\r\n                                    left join tBillType(nolock)   c on a.BillType = c.Code\r\n                                    left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                   \r\n                                    where a.BillType  =0  and ISNULL(a.orderno,0) > 0     and  a.Add_date>= '" + qTime + "' and a.Add_date<= '" + qTime1 + "'";
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    // This tab applies no ticket-kind or ticket-name filter; payment lines are not
                    // joined to card or tbackticket here.
                    if (saleUsers != "") strSql += " and a.CreateUserId  in " + saleUsers;
                    // UNION ALL keeps every row, so identical payment lines are not collapsed
                    // before the outer sum.
                    strSql += "   union all ";
                    // Refund lines are picked by SaleDate instead of Add_date, filtered by
                    // SaleUser, and 收款人 is the BaseUser RealName of that user rather than the
                    // CreateBy text.
                    strSql += "   select a.id as 流水单号,b.Name as 收款方式, c.Name as 收款类型,d.Name as 售票渠道,a.SocialNM as 售票单位,\r\n                                    a.orderno as '售/退单号',a.Add_date as 收款时间,c1.RealName as 收款人,  \r\n                                   a.rec_money as 结算金额\r\n                                    from  ticketpayway(nolock)   a\r\n                                    left join t_PayWay(nolock)   b on a.tPayWayid = b.id\r\n                                    left join tBillType(nolock)   c on a.BillType = c.Code\r\n                                    left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                   \r\n                                    left join BaseUser(nolock) c1 on a.SaleUser = c1.Id\r\n                                    where a.BillType  =1  and ISNULL(a.orderno,0) > 0     and  a.SaleDate>= '" + qTime + "' and a.SaleDate<= '" + qTime1 + "'";
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.SaleUser  in " + saleUsers;
                    // The derived table needs an alias, here AAA, for the outer query to be valid
                    // T-SQL; ordering by max(收款时间) desc puts the latest payment group first.
                    strSql += "   )AAA group by 流水单号,收款方式  order by max(收款时间) desc";
                    return strSql;
                }
                // Totals per payment method, using the same two-part union as tabPage1 but placing
                // each line's amount into a sale or a refund column.
                if (Grd.SelectedTab == tabPage13)
                {
                    // Each of the three sums is cast to two decimals; StrPre again sits just
                    // before the FROM that opens the derived table.
                    strSql = "select  收款方式,cast(sum(售票金额) as decimal(10,2)) as 售票金额,cast(sum(退票金额) as decimal(10,2)) as 退票金额,cast(sum(合计金额) as decimal(10,2)) as 合计金额   " + StrPre + "  from (";
                    // Sale lines put rec_money into 售票金额 and 合计金额 and 0 into 退票金额.
                    strSql += "   select b.Name as 收款方式, c.Name as 收款类型,d.Name as 售票渠道,a.SocialNM as 售票单位,\r\n                                    a.orderno as '售/退单号',a.Add_date as 收款时间,a.CreateBy as 收款人,  \r\n                                    a.rec_money as 售票金额,0 as 退票金额,a.rec_money as 合计金额\r\n                                    from  ticketpayway(nolock)   a\r\n                                    left join t_PayWay(nolock)   b on a.tPayWayid = b.id\r\n                                    left join tBillType(nolock)   c on a.BillType = c.Code\r\n                                    left join tSaleType(nolock)   d on a.paidtype = d.Code                                  \r\n                                    where a.BillType  =0  and ISNULL(a.orderno,0) > 0     and  a.Add_date>= '" + qTime + "' and a.Add_date<= '" + qTime1 + "'";
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.CreateUserId  in " + saleUsers;
                    strSql += "   union all ";
                    // Refund lines put rec_money into 退票金额 and into 合计金额 with no change of sign,
                    // unlike the summary tabs that negate backmoney, so the sign of the total
                    // follows what rec_money stores.
                    strSql += "   select  b.Name as 收款方式, c.Name as 收款类型,d.Name as 售票渠道,a.SocialNM as 售票单位,\r\n                                    a.orderno as '售/退单号',a.Add_date as 收款时间,c1.RealName as 收款人,   \r\n                                   0 as 售票金额,a.rec_money as 退票金额,a.rec_money as 合计金额\r\n                                    from  ticketpayway(nolock)   a\r\n                                    left join t_PayWay(nolock)   b on a.tPayWayid = b.id\r\n                                    left join tBillType(nolock)   c on a.BillType = c.Code\r\n                                    left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                  \r\n                                    left join BaseUser(nolock) c1 on a.SaleUser = c1.Id\r\n                                    where a.BillType  =1  and ISNULL(a.orderno,0) > 0     and  a.SaleDate>= '" + qTime + "' and a.SaleDate<= '" + qTime1 + "'";
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.SaleUser  in " + saleUsers;
                    // No ORDER BY, so method rows come back in server order.
                    strSql += "   )AAA group by 收款方式  ";
                    return strSql;
                }
                // Ticket kind by payment method. Payment lines are joined to the cards or refund
                // rows of their order, and the amount is taken from those rows rather than from
                // the payment line.
                if (Grd.SelectedTab == tabPage14)
                {
                    // 售票单 keeps the order number as int; it is stored but not used by either final
                    // SELECT.
                    strSql = "create Table #Tmp_SaleCardRpt(售票单 int,票类 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";
                    // The DISTINCT subquery first removes payment lines that repeat all listed
                    // columns, then every card with that orderno joins in, so an order with three
                    // cards gives three rows, each with that card's rec_money. isnull turns
                    // missing names into the fallback label and missing amounts into 0.
                    strSql += "   insert into #Tmp_SaleCardRpt(售票单,票类,收款方式,结算金额) \r\n                                            select  a.orderno, isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(e.rec_money,0)\r\n                                            from  (select distinct orderno,tPayWayid,BillType,Add_date,Socialno,paidtype,SaleUser,CreateUserId  from  ticketpayway)  a\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id \r\n                                            left join card(nolock)   e on a.orderno =e.orderno  \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id\r\n                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.Add_date>= '" + qTime + "' and a.Add_date<= '" + qTime1 + "'";
                    // These conditions test columns of the left-joined e; a WHERE test on e drops
                    // payment lines that found no card, so setting the ticket-kind, ticket-name or
                    // merchant filter also removes unmatched orders.
                    if (Edt门票票类.Text != "") strSql += " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        // In the tabs that join card or tbackticket, the merchant restriction is
                        // checked on the joined row e, not on the payment line.
                        strSql += " and e.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.CreateUserId  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    // Refund lines find their tbackticket rows through OperateID, and each matched
                    // backmoney is stored negated, so adding sale and refund rows gives net
                    // amounts per kind and method.
                    strSql += "   insert into #Tmp_SaleCardRpt(售票单,票类,收款方式,结算金额) \r\n                                            select  a.orderno, isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(-1*e.backmoney,0)\r\n                                            from  (select distinct orderno,tPayWayid,BillType,SaleDate,Socialno,paidtype,SaleUser from  ticketpayway)   a\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id \r\n                                            left join tbackticket(nolock)   e on a.orderno = e.OperateID \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id     \r\n                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.SaleDate>= '" + qTime + "' and a.SaleDate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and e.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.SaleUser  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    // An empty StrPre selects the crosstab form; any other value gives one row per
                    // ticket kind and method, with StrPre placed before FROM.
                    if (StrPre == "")
                    {
                        // @sql2 gets fixed key columns and 合计金额, then one sum(case ...) column per
                        // distinct 收款方式 in the temp table, each ending in a comma; tripled quotes
                        // yield a quoted value and alias, so methods A and B become columns A and
                        // B. LEFT(@sql2, LEN(@sql2)-1) strips the last comma; with no methods LEN
                        // ignores the spaces after the first comma, so that comma is removed. exec
                        // runs the text against the session's temp table.
                        strSql += "   DECLARE @sql2 VARCHAR(8000) \r\n                                        set @sql2 = 'SELECT  票类,sum(结算金额) as 合计金额   ,  '      select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','        from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA        SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 票类 '        exec(@sql2)  ";
                    }
                    else
                    {
                        // The long form returns the same sums without pivoting, one row for each
                        // ticket kind and method pair.
                        strSql += "    SELECT  票类,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 票类,收款方式     ";
                    }
                    // The drop runs after either form has produced its result, so the table is
                    // gone before the next call creates it.
                    strSql += "  drop table #Tmp_SaleCardRpt";
                    return strSql;
                }
                // Selling unit by payment method, read from ticketpayway alone with no DISTINCT
                // and no card join, so each amount is the rec_money of one payment line.
                if (Grd.SelectedTab == tabPage15)
                {
                    strSql = "create Table #Tmp_SaleCardRpt(售票单位 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";
                    // Unit names come from SocialNM on the payment line; a null name or method is
                    // stored as the fallback label.
                    strSql += "   insert into #Tmp_SaleCardRpt(售票单位,收款方式,结算金额) \r\n                                            select  isnull(a.SocialNM,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id \r\n                                            \r\n                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.Add_date>= '" + qTime + "' and a.Add_date<= '" + qTime1 + "'";
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.CreateUserId  in " + saleUsers;
                    // Refund lines are inserted with rec_money as stored, without the negation
                    // used in the tabs that join tbackticket.
                    strSql += "   insert into #Tmp_SaleCardRpt(售票单位,收款方式,结算金额) \r\n                                            select  isnull(a.SocialNM,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id \r\n                                            \r\n                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.SaleDate>= '" + qTime + "' and a.SaleDate<= '" + qTime1 + "'";
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.SaleUser  in " + saleUsers;
                    // Same switch as in tabPage14: empty StrPre pivots methods into columns,
                    // anything else returns unit and method rows.
                    if (StrPre == "")
                    {
                        strSql += "   DECLARE @sql2 VARCHAR(8000) \r\n                                        set @sql2 = 'SELECT  售票单位,sum(结算金额) as 合计金额    ,  '       select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','         from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA         SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 售票单位 '        exec(@sql2)  ";
                    }
                    else
                    {
                        strSql += "    SELECT  售票单位,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 售票单位,收款方式     ";
                    }
                    strSql += "  drop table #Tmp_SaleCardRpt";
                    return strSql;
                }
                // Selling unit, ticket kind and payment method, joining each payment line to the
                // cards or refund rows of its order.
                if (Grd.SelectedTab == tabPage16)
                {
                    strSql = "create Table #Tmp_SaleCardRpt(售票单位 varchar(200),票类 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";
                    // The unit comes from SocialNM on the payment line while the amount comes from
                    // each joined card, so one payment line yields as many rows as its order has
                    // cards.
                    strSql += "   insert into #Tmp_SaleCardRpt(售票单位,票类,收款方式,结算金额) \r\n                                            select  isnull(a.SocialNM,'未知'),isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(e.rec_money,0)\r\n                                            from  (select distinct orderno,tPayWayid,BillType,SocialNM,Add_date,Socialno,paidtype,SaleUser,CreateUserId from  ticketpayway)   a\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id \r\n                                            left join card(nolock)   e on a.orderno =e.orderno   \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id     \r\n                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.Add_date>= '" + qTime + "' and a.Add_date<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and e.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.CreateUserId  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    // Refund amounts come from tbackticket matched through OperateID and are
                    // negated before storing.
                    strSql += "   insert into #Tmp_SaleCardRpt(售票单位,票类,收款方式,结算金额) \r\n                                            select  isnull(a.SocialNM,'未知'),isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(-1*e.backmoney,0)\r\n                                            from  (select distinct orderno,tPayWayid,BillType,SocialNM,SaleDate,Socialno,paidtype,SaleUser from  ticketpayway)    a\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id \r\n                                            left join tbackticket(nolock)   e on a.orderno = e.OperateID  \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id     \r\n                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.SaleDate>= '" + qTime + "' and a.SaleDate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and e.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.SaleUser  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    if (StrPre == "")
                    {
                        // The pivot groups and orders by unit and ticket kind.
                        strSql += "   DECLARE @sql2 VARCHAR(8000) \r\n                                        set @sql2 = 'SELECT  售票单位,票类,sum(结算金额) as 合计金额   ,  '      select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','        from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA         SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 售票单位,票类   Order BY 售票单位,票类 '        exec(@sql2)  ";
                    }
                    else
                    {
                        strSql += "    SELECT  售票单位,票类,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 售票单位,票类,收款方式     ";
                    }
                    strSql += "  drop table #Tmp_SaleCardRpt";
                    return strSql;
                }
                // Channel by payment method. This branch reads ticketpayway alone, groups by the
                // channel name from tSaleType and by method, and reads no ticket-kind data.
                if (Grd.SelectedTab == Tab按票类_收款方式)
                {
                    strSql = "create Table #Tmp_SaleCardRpt(售票渠道 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";
                    // Amounts are the rec_money of each payment line; refund lines are added later
                    // with rec_money unchanged.
                    strSql += "   insert into #Tmp_SaleCardRpt(售票渠道,收款方式,结算金额) \r\n                                            select  isnull(d.Name,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id \r\n                                             \r\n                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.Add_date>= '" + qTime + "' and a.Add_date<= '" + qTime1 + "'";
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.CreateUserId  in " + saleUsers;
                    strSql += "   insert into #Tmp_SaleCardRpt(售票渠道,收款方式,结算金额) \r\n                                            select  isnull(d.Name,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id \r\n                                           \r\n                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.SaleDate>= '" + qTime + "' and a.SaleDate<= '" + qTime1 + "'";
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.SaleUser  in " + saleUsers;
                    if (StrPre == "")
                    {
                        // The pivot output has one row per channel name, with no ORDER BY.
                        strSql += "   DECLARE @sql2 VARCHAR(8000) \r\n                                        set @sql2 = 'SELECT  售票渠道,sum(结算金额) as 合计金额     ,  '      select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','       from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA       SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 售票渠道 '       exec(@sql2)  ";
                    }
                    else
                    {
                        strSql += "    SELECT  售票渠道,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 售票渠道,收款方式     ";
                    }
                    strSql += "  drop table #Tmp_SaleCardRpt";
                    return strSql;
                }
                // Channel, ticket kind and payment method, joining each payment line to the cards
                // or refund rows of its order and negating refund amounts.
                if (Grd.SelectedTab == tabPage5)
                {
                    strSql = "create Table #Tmp_SaleCardRpt(售票渠道 varchar(200),票类 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";
                    // Both tSaleType and t_PayWay are joined on the payment line, while the ticket
                    // name comes through the joined card.
                    strSql += "   insert into #Tmp_SaleCardRpt(售票渠道,票类,收款方式,结算金额) \r\n                                            select  isnull(d.Name,'未知'),isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(e.rec_money,0)\r\n                                            from  (select distinct orderno,tPayWayid,BillType,SocialNM,Add_date,Socialno,paidtype,SaleUser,CreateUserId from  ticketpayway)  a\r\n                                            left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id \r\n                                            left join card(nolock)   e on a.orderno =e.orderno   \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id\r\n                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.Add_date>= '" + qTime + "' and a.Add_date<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and e.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.CreateUserId  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    strSql += "   insert into #Tmp_SaleCardRpt(售票渠道,票类,收款方式,结算金额) \r\n                                            select  isnull(d.Name,'未知'),isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(-1*e.backmoney,0)\r\n                                            from  (select distinct orderno,tPayWayid,BillType,SocialNM,SaleDate,Socialno,paidtype,SaleUser from  ticketpayway)  a\r\n                                            left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id \r\n                                            left join tbackticket(nolock)   e on a.orderno = e.OperateID  \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id\r\n                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.SaleDate>= '" + qTime + "' and a.SaleDate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and e.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.SaleUser  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    if (StrPre == "")
                    {
                        // The pivot groups and orders by channel and ticket kind.
                        strSql += "   DECLARE @sql2 VARCHAR(8000) \r\n                                        set @sql2 = 'SELECT  售票渠道,票类,sum(结算金额) as 合计金额    ,  '        select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','          from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA           SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 售票渠道,票类  Order BY 售票渠道,票类    '         exec(@sql2)  ";
                    }
                    else
                    {
                        strSql += "    SELECT  售票渠道,票类,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 售票渠道,票类,收款方式     ";
                    }
                    strSql += "  drop table #Tmp_SaleCardRpt";
                    return strSql;
                }
                // Channel, selling unit and payment method, read from ticketpayway alone, so no
                // ticket-kind filter is applied and refund rec_money is not negated.
                if (Grd.SelectedTab == tabPage17)
                {
                    strSql = "create Table #Tmp_SaleCardRpt(售票渠道 varchar(200),售票单位 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";
                    // The channel name comes from tSaleType and the unit text from SocialNM on the
                    // payment line.
                    strSql += "   insert into #Tmp_SaleCardRpt(售票渠道,售票单位,收款方式,结算金额) \r\n                                            select  isnull(d.Name,'未知'),isnull(a.SocialNM,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id \r\n                                             \r\n                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.Add_date>= '" + qTime + "' and a.Add_date<= '" + qTime1 + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.CreateUserId  in " + saleUsers;
                    strSql += "   insert into #Tmp_SaleCardRpt(售票渠道,售票单位,收款方式,结算金额) \r\n                                            select  isnull(d.Name,'未知'),isnull(a.SocialNM,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id \r\n                                             \r\n                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.SaleDate>= '" + qTime + "' and a.SaleDate<= '" + qTime1 + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.SaleUser  in " + saleUsers;
                    if (StrPre == "")
                    {
                        // The pivot groups and orders by channel and unit.
                        strSql += "   DECLARE @sql2 VARCHAR(8000) \r\n                                        set @sql2 = 'SELECT  售票渠道,售票单位,sum(结算金额) as 合计金额  ,  '       select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','        from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA        SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 售票渠道,售票单位  Order BY 售票渠道,售票单位 '        exec(@sql2)  ";
                    }
                    else
                    {
                        strSql += "    SELECT  售票渠道,售票单位,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 售票渠道,售票单位,收款方式     ";
                    }
                    strSql += "  drop table #Tmp_SaleCardRpt";
                    return strSql;
                }
                // Channel, selling unit, ticket kind and payment method, joining each payment line
                // to its cards or refund rows.
                if (Grd.SelectedTab == tabPage19)
                {
                    strSql = "create Table #Tmp_SaleCardRpt(售票渠道 varchar(200),售票单位 varchar(200),票类 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";
                    // Each card under an order gives its own row, so the amount for an order is
                    // split by ticket kind before pivoting.
                    strSql += "   insert into #Tmp_SaleCardRpt(售票渠道,售票单位,票类,收款方式,结算金额) \r\n                                            select  isnull(d.Name,'未知'),isnull(a.SocialNM,'未知'),isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(e.rec_money,0)\r\n                                            from (select distinct orderno,tPayWayid,BillType,SocialNM,Add_date,Socialno,paidtype,SaleUser,CreateUserId from  ticketpayway)  a\r\n                                            left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id \r\n                                            left join card(nolock)   e on a.orderno =e.orderno    \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id\r\n                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.Add_date>= '" + qTime + "' and a.Add_date<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and e.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.CreateUserId  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    // Refund rows store negated backmoney from tbackticket matched through
                    // OperateID.
                    strSql += "   insert into #Tmp_SaleCardRpt(售票渠道,售票单位,票类,收款方式,结算金额) \r\n                                            select  isnull(d.Name,'未知'),isnull(a.SocialNM,'未知'),isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(-1*e.backmoney,0)\r\n                                            from  (select distinct orderno,tPayWayid,BillType,SocialNM,SaleDate,Socialno,paidtype,SaleUser from  ticketpayway)  a\r\n                                            left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id \r\n                                            left join tbackticket(nolock)   e on a.orderno = e.OperateID   \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id\r\n                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.SaleDate>= '" + qTime + "' and a.SaleDate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and e.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.SaleUser  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    if (StrPre == "")
                    {
                        // The pivot groups and orders by channel, unit and ticket kind.
                        strSql += "   DECLARE @sql2 VARCHAR(8000) \r\n                                        set @sql2 = 'SELECT  售票渠道,售票单位,票类,sum(结算金额) as 合计金额    ,  '       select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','         from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA        SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 售票渠道,售票单位,票类  Order BY 售票渠道,售票单位,票类 '        exec(@sql2)  ";
                    }
                    else
                    {
                        strSql += "    SELECT  售票渠道,售票单位,票类,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 售票渠道,售票单位,票类,收款方式     ";
                    }
                    strSql += "  drop table #Tmp_SaleCardRpt";
                    return strSql;
                }
                // Daily breakdown by channel, selling unit, ticket kind and payment method.
                if (Grd.SelectedTab == tabPage20)
                {
                    strSql = "create Table #Tmp_SaleCardRpt(日期 varchar(200),售票渠道 varchar(200),售票单位 varchar(200),票类 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";
                    // CONVERT with style 120 into varchar(10) keeps only the year-month-day part,
                    // so sale lines are grouped by calendar day of Add_date.
                    strSql += "   insert into #Tmp_SaleCardRpt(日期,售票渠道,售票单位,票类,收款方式,结算金额) \r\n                                            select  CONVERT(varchar(10),a.add_date,120),isnull(d.Name,'未知'),isnull(a.SocialNM,'未知'),isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(e.rec_money,0)\r\n                                            from  (select distinct orderno,tPayWayid,BillType,SocialNM,Add_date,Socialno,paidtype,SaleUser,CreateUserId from  ticketpayway)   a\r\n                                            left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id \r\n                                            left join card(nolock)   e on a.orderno =e.orderno    \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id\r\n                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.Add_date>= '" + qTime + "' and a.Add_date<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and e.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.CreateUserId  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    // Refund lines are dated by SaleDate, so a refund is counted on the day of its
                    // sale.
                    strSql += "   insert into #Tmp_SaleCardRpt(日期,售票渠道,售票单位,票类,收款方式,结算金额) \r\n                                            select  CONVERT(varchar(10),a.SaleDate,120),isnull(d.Name,'未知'),isnull(a.SocialNM,'未知'),isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(-1*e.backmoney,0)\r\n                                            from  (select distinct orderno,tPayWayid,BillType,SocialNM,SaleDate,Socialno,paidtype,SaleUser from  ticketpayway)   a\r\n                                            left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id \r\n                                            left join tbackticket(nolock)   e on a.orderno = e.OperateID   \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id\r\n                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.SaleDate>= '" + qTime + "' and a.SaleDate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and e.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.SaleUser  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    if (StrPre == "")
                    {
                        // Ordering by the day key works as a date order because style 120 text
                        // sorts in date order.
                        strSql += "   DECLARE @sql2 VARCHAR(8000) \r\n                                            set @sql2 = 'SELECT  日期,售票渠道,售票单位,票类,sum(结算金额) as 合计金额   ,  '       select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','         from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA         SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 日期,售票渠道,售票单位,票类  Order BY 日期,售票渠道,售票单位,票类 '        exec(@sql2)  ";
                    }
                    else
                    {
                        strSql += "    SELECT  日期,售票渠道,售票单位,票类,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 日期,售票渠道,售票单位,票类,收款方式     ";
                    }
                    strSql += "  drop table #Tmp_SaleCardRpt";
                    return strSql;
                }
                // Seller, ticket kind and payment method, joining each payment line to its cards
                // or refund rows.
                if (Grd.SelectedTab == tabPage21)
                {
                    strSql = "create Table #Tmp_SaleCardRpt(售票员 varchar(200),票类 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";
                    // On the sale side the seller text is CreateBy from the payment line, which is
                    // why CreateBy is part of the DISTINCT list.
                    strSql += "   insert into #Tmp_SaleCardRpt(售票员,票类,收款方式,结算金额) \r\n                                            select  isnull(a.CreateBy,'未知'),isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(e.rec_money,0)\r\n                                            from  (select distinct orderno,tPayWayid,BillType,SocialNM,Add_date,Socialno,CreateBy,paidtype,SaleUser,CreateUserId from  ticketpayway)   a\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id \r\n                                            left join card(nolock)   e on a.orderno =e.orderno   \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id \r\n                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.Add_date>= '" + qTime + "' and a.Add_date<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and e.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.CreateUserId  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    // On the refund side the seller text is the BaseUser RealName found through
                    // SaleUser; since the pivot groups on the text, sale and refund rows merge
                    // only when CreateBy and RealName hold the same text.
                    strSql += "   insert into #Tmp_SaleCardRpt(售票员,票类,收款方式,结算金额) \r\n                                            select  isnull(c.RealName,'未知'),isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(-1*e.backmoney,0)\r\n                                            from  (select distinct orderno,tPayWayid,BillType,SocialNM,SaleDate,Socialno,CreateBy,paidtype,SaleUser from  ticketpayway)   a\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id \r\n                                            left join tbackticket(nolock)   e on a.orderno = e.OperateID  \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id  \r\n                                            left join BaseUser(nolock) c on a.SaleUser = c.Id\r\n                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.SaleDate>= '" + qTime + "' and a.SaleDate<= '" + qTime1 + "'";
                    if (Edt门票票类.Text != "") strSql += " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and e.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.SaleUser  in " + saleUsers;
                    if (Edt票类名称.Text != "") strSql += " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + EscapeSql(Edt票类名称.Text) + "%')";
                    if (StrPre == "")
                    {
                        // The pivot groups and orders by seller and ticket kind.
                        strSql += "   DECLARE @sql2 VARCHAR(8000) \r\n                                        set @sql2 = 'SELECT  售票员,票类,sum(结算金额) as 合计金额   ,  '      select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','        from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA         SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 售票员,票类   Order BY 售票员,票类 '        exec(@sql2)  ";
                    }
                    else
                    {
                        strSql += "    SELECT  售票员,票类,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 售票员,票类,收款方式     ";
                    }
                    strSql += "  drop table #Tmp_SaleCardRpt";
                    return strSql;
                }
                // Seller by payment method, read from ticketpayway alone, so no ticket-kind filter
                // is applied and refund rec_money is not negated.
                if (Grd.SelectedTab == tabPage22)
                {
                    strSql = "create Table #Tmp_SaleCardRpt(售票员 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";
                    // Sale lines take the seller text from CreateBy and are filtered by
                    // CreateUserId.
                    strSql += "   insert into #Tmp_SaleCardRpt(售票员,收款方式,结算金额) \r\n                                            select  isnull(a.CreateBy,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id \r\n                                             \r\n                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.Add_date>= '" + qTime + "' and a.Add_date<= '" + qTime1 + "'";
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.CreateUserId  in " + saleUsers;
                    // Refund lines take the seller text from the BaseUser RealName of SaleUser and
                    // are filtered by SaleUser.
                    strSql += "   insert into #Tmp_SaleCardRpt(售票员,收款方式,结算金额) \r\n                                            select  isnull(c.RealName,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id  \r\n                                            left join BaseUser(nolock) c on a.SaleUser = c.Id\r\n                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.SaleDate>= '" + qTime + "' and a.SaleDate<= '" + qTime1 + "'";
                    if (Edt售票单位.Text != "") strSql += "  and  a.Socialno='" + EscapeSql(Edt售票单位.SelectedValue.ToString()) + "'";
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        strSql += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (Edt销售途径.Text != "") strSql += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (saleUsers != "") strSql += " and a.SaleUser  in " + saleUsers;
                    if (StrPre == "")
                    {
                        // The pivot groups and orders by seller name.
                        strSql += "   DECLARE @sql2 VARCHAR(8000) \r\n                                        set @sql2 = 'SELECT  售票员,sum(结算金额) as 合计金额   ,  '      select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','        from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA         SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 售票员   Order BY 售票员 '        exec(@sql2)  ";
                    }
                    else
                    {
                        strSql += "    SELECT  售票员,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 售票员,收款方式     ";
                    }
                    strSql += "  drop table #Tmp_SaleCardRpt";
                    return strSql;
                }
                // Reached when Grd's selected tab matches none of the branches; callers get the
                // same empty string that a failure returns.
                return "";
            }
            catch (Exception ex)
            {
                // The exception message goes to ListBoxAdd with the flag true, and the empty
                // return value cannot be told apart from an unmatched tab.
                ListBoxAdd(ex.Message, true);
                return "";
            }
        }
        #endregion
    }
}
