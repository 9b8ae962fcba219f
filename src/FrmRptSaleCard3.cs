/*
 * Builds the T-SQL text for a tabbed ticket sales and refund report and returns it as one string.
 * MakeUpSQL reads the filter controls: the sale time range, ticket kind, sales unit, sale channel,
 * site, the checked sellers and a kind-name search. It also reads UserInfo.MerchantDataLst. The
 * tab selected in Grd then decides which query shape it builds. Most tabs produce inline SQL,
 * often as a multi-statement batch around the temporary table #Tmp_SaleCardRpt. Several tabs
 * instead pass ReportParms' dictionary to ReportHelper.GetReportSQL. StrPre is spliced in after
 * each final select list and before FROM. Errors and unmatched tabs both yield an empty string,
 * and basePrintcondition is set as a side effect.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DotNet.Business;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DevComponents.DotNetBar;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    public partial class FrmRptSaleCard3 : BaseForm
    {
        /// <summary>
        /// 组合SQL
        /// </summary>
        string MakeUpSQL(string StrPre = "")
        {

            // The whole build is guarded. If any step throws, the catch at the end reports the
            // message through ListBoxAdd and returns an empty string. One example is ToString on a
            // SelectedValue that is null while its combo box still shows text. An unmatched tab
            // returns the same empty string, so callers have to read "" as "no query to run".
            try
            {

                // SQLWhere holds the entire statement or batch being built, not only a WHERE
                // clause. Each tab branch assigns it afresh at its start and returns it, so
                // nothing built for one tab leaks into another.
                string SQLWhere = "";
                // UserLst ends up either empty or as a parenthesised, comma-separated list of the
                // checked sellers' values. Every branch tests for the empty string to decide
                // whether to add a CreateUserId IN filter, and ReportParms passes the same text on
                // as CreateUserId.
                string UserLst = "";
                // The loop walks every item index and keeps only the checked ones. The IN list
                // therefore follows the list's display order. When nothing is checked, no seller
                // restriction is applied at all.
                for (int i = 0; i < this.Edt售票人员.Items.Count; i++)
                {
                    // Only checked items contribute. An item that is merely selected but unchecked
                    // is ignored here, even though the loop itself changes the selection.
                    if (this.Edt售票人员.GetItemChecked(i))
                    {
                        // The opening parenthesis is written only when the first checked item is
                        // found. This is what lets an empty UserLst stand for "no seller filter"
                        // in the branches below.
                        if (UserLst == "") UserLst = "(";
                        // A comma goes in once the list holds more than the bare "(". Trace with
                        // checked values 5 and 9: "(" becomes "(5", then "(5," and "(5,9", and the
                        // closing step below makes it "(5,9)".
                        if (UserLst.Length > "(".Length) UserLst += ",";
                        // SelectedValue reports the value of the selected item, so item i is
                        // selected first and then read. The selection on the control stays changed
                        // after the method returns.
                        this.Edt售票人员.SetSelected(i, true);
                        // The value text is appended without quotes. The IN list therefore
                        // compares CreateUserId against bare literals, which suits numeric ids.
                        UserLst += this.Edt售票人员.SelectedValue.ToString();
                    }
                }

                // The list is closed only if it was opened. A non-empty UserLst is therefore
                // always a complete "(…)" group that can follow "in" directly.
                if (UserLst != "") UserLst += ")";


                // Both bounds are formatted to the second and wrapped in single quotes where they
                // are used. SQL Server converts those literals for the comparison. Every branch
                // treats them as inclusive bounds with >= and <=.
                string startime = this.Edt售票时间开始.Value.ToString("yyyy-MM-dd HH:mm:ss");
                // The end bound is compared inclusively up to this exact second. An end picker
                // left at midnight therefore excludes everything later on that day.
                string endtime = this.Edt售票时间结束.Value.ToString("yyyy-MM-dd HH:mm:ss");

                // The print caption is set before any tab is tested. It is updated even when the
                // chosen tab has no branch and the method returns an empty string.
                this.basePrintcondition = "售票时间:" + startime + "至" + endtime;


                // Each branch compares Grd.SelectedTab with one tab and returns from inside. At
                // most one branch runs, and tabs with no branch fall through to the empty return
                // at the end.
                if (Grd.SelectedTab == tabPage2)//售票券统计报表
                {
                    // Sold-ticket detail from card, one output row per card row. Left joins fill
                    // in kind, seller and channel names and give NULL instead of dropping the row
                    // when a lookup misses. CardStatus 0 to 4 become labels and any other value
                    // becomes 未知. 销售金额 is price2 times saletimes cast to two decimals, so 12.5 and
                    // 3 give 37.50. StrPre lands between the select list and FROM.
                    SQLWhere = @"select a.cardno as 票号,b.Name as 票类,a.orderno as 售票单号,a.makedate as 售票时间,
                                        c.Realname as 售票员,d.Name as 售票渠道,a.SocialNM as 售票单位,cast(a.price2 as decimal(10,2)) as 售价,a.price as 结算价,
                                        a.saletimes as 人次,cast(a.price2*a.saletimes as decimal(10,2)) as 销售金额,a.YouHuiMoney as 优惠金额,
                                        case a.CardStatus when 0 then '正常'  when 1 then '已挂失' when 2 then '已退票' when 3 then '已退票锁定' when 4 then '已作废'  else '未知' end as 状态,
                                        cast(a.rec_money as decimal(10,2)) as 实收金额,a.idnolist as 证件号,a.idnamelist as 姓名 "
                          + StrPre 
                          + @" from card(nolock) a
                                   left join ticket_kind(nolock) b on a.kind_no = b.Id
                                   left join BaseUser(nolock) c on a.CreateUserId = c.Id
                                   left join tSaleType(nolock) d on a.paidtype = d.Code
                                  where a.makedate>= '" + startime + @"'  
                                  and  a.makedate<= '" + endtime + "'";

                    // Every optional filter tests the combo's Text, not its selection. Empty text
                    // means "all", and non-empty text requires SelectedValue to be set. kind_no is
                    // compared without quotes, as a number.
                    if (this.Edt门票票类.Text != "")
                        SQLWhere += " and a.kind_no = " + this.Edt门票票类.SelectedValue.ToString();

                    // Socialno is compared as a quoted string, unlike kind_no and paidtype, which
                    // are appended bare.
                    if (this.Edt售票单位.Text != "")
                        SQLWhere += " and a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    // paidtype is matched against the channel value unquoted. It is the same
                    // column the tSaleType join uses through Code.
                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    // The site filter and the merchant list that follows are both ANDed in.
                    // Choosing a site that is not in UserInfo.MerchantDataLst therefore returns no
                    // rows.
                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();
                    // MerchantDataLst is inserted verbatim between parentheses, so it must already
                    // be a comma-separated list the IN clause can read. When it is null or empty,
                    // no merchant restriction is added.
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    // UserLst already carries its own parentheses, so it is appended straight
                    // after "in".
                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    // This matches any ticket kind whose name contains the typed text. Single
                    // quotes are doubled to keep the text inside its literal. Any % or _ the user
                    // types still act as LIKE wildcards. It is ANDed with the kind combo filter,
                    // so both must hold when both are set.
                    if(this.Edt票类名称.Text!="")
                        SQLWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%"+this.Edt票类名称.Text.Replace("'", "''")+"%')"; 

                    // The detail query has no GROUP BY, so it is complete as soon as the last
                    // filter is appended.
                    return SQLWhere;
                }
                // Refund detail reads tbackticket and filters on CreateOn, the refund record's own
                // time. A ticket sold before the range but refunded inside it therefore appears
                // here.
                if (Grd.SelectedTab == tabPage12)//退票券统计表
                {
                    // The amounts come straight from the refund row (backFixM, backBL, backmoney),
                    // each cast to two decimals. SaleDate is shown as 售票时间 but is never filtered
                    // on.
                    SQLWhere = @"select a.cardno as 票号,b.Name as 票类,a.OperateID as 退票单号,a.CreateOn as 退票时间,
                                        c.Realname as 退票员,cast(a.backFixM as decimal(10,2))  as 售票金额,cast(a.backBL as decimal(10,2))  as 退票折扣,a.saletimes as 人次,
                                        
                                       cast(a.backmoney as decimal(10,2))  as 实退金额,a.SocialNM as 售票单位,d.Name as 售票渠道,a.SaleDate as 售票时间,a.idnolist as 证件号,a.idnamelist as 姓名  "
                        + StrPre 
                        + @"  from tbackticket(nolock) a
                               left join ticket_kind(nolock) b on a.kind_no = b.Id 
                                left join BaseUser(nolock) c on a.CreateUserId = c.Id 
                                 left join tSaleType(nolock) d on a.paidtype = d.code
                                where a.CreateOn>= '" + startime + @"'  
                                and a.CreateOn<= '" + endtime + "'";

                    // This is the same filter sequence as the sales detail. Here it resolves
                    // against tbackticket's own kind_no, Socialno, paidtype, MerchantInfoID and
                    // CreateUserId columns, not against card.
                    if (this.Edt门票票类.Text != "")
                        SQLWhere += " and a.kind_no = " + this.Edt门票票类.SelectedValue.ToString();

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += "  and  a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    // The kind-name filter uses the same contains-match subquery on ticket_kind.
                    // Refunds are thus narrowed by the kind's current name, not by any name stored
                    // on the refund row.
                    if (this.Edt票类名称.Text != "")
                        SQLWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + this.Edt票类名称.Text.Replace("'", "''") + "%')";


                    // The refund detail, like the sales detail, needs no grouping and is returned
                    // once filtered.
                    return SQLWhere;
                }

                // The summary tabs from here on share one batch shape. They create
                // #Tmp_SaleCardRpt, insert sales aggregates, insert refund aggregates, select sums
                // from the table and drop it. Everything must run as one batch on one connection,
                // because a # table exists only for the session that created it.
                if (Grd.SelectedTab == tabPage18)//按票类汇总
                {
                    // The temp table's text columns are varchar(200) and its amounts
                    // decimal(10,2). Kind names longer than 200 characters, or totals beyond that
                    // precision, will not fit the insert.
                    SQLWhere = @"create Table #Tmp_SaleCardRpt(票类 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),
                    合计票数 integer,合计金额 decimal(10,2))  ";

                    // Sales are aggregated per kind_no. The count is sum(saletimes) and the amount
                    // is sum(rec_money). The refund columns are 0, and the total columns repeat
                    // the sales values. max(b.Name) appears only because Name is not in GROUP BY;
                    // each kind_no joins to a single name.
                    SQLWhere += @"  insert into #Tmp_SaleCardRpt(票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)
                                        select max(b.Name),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))
                                        from card(nolock) a 
                                        left join ticket_kind(nolock) b on a.kind_no = b.Id 
                                       where a.makedate>= '" + startime + @"'  
                                  and  a.makedate<= '" + endtime + "'";

                    // The same optional filters as the detail tabs are appended to the sales
                    // insert. They must all come before the GROUP BY added afterwards.
                    if (this.Edt门票票类.Text != "")
                        SQLWhere += " and a.kind_no = " + this.Edt门票票类.SelectedValue.ToString();

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += " and a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    if (this.Edt票类名称.Text != "")
                        SQLWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + this.Edt票类名称.Text.Replace("'", "''") + "%')";

                    // GROUP BY is appended only after every optional filter. The filters extend
                    // the WHERE clause and must precede it; appending it earlier would leave AND
                    // conditions after GROUP BY and the batch would not parse.
                    SQLWhere += @"  group by a.kind_no  ";


                    // Refunds are aggregated per kind_no from tbackticket. Counts and backmoney
                    // are multiplied by -1, so refunds enter as negative numbers in their own
                    // columns and in the totals.
                    SQLWhere += @"   insert into #Tmp_SaleCardRpt(票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)
                                        select  max(b.Name),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))
                                        from tbackticket(nolock) a 
                                        left join ticket_kind(nolock) b on a.kind_no = b.Id
                                        where a.CreateOn>= '" + startime + @"'  
                                and a.CreateOn<= '" + endtime + "'";

                    // The refund insert gets its own copy of the filters. A filter changed in only
                    // one of the two inserts would leave the sales and refund halves covering
                    // different rows.
                    if (this.Edt门票票类.Text != "")
                        SQLWhere += " and a.kind_no = " + this.Edt门票票类.SelectedValue.ToString();

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += "  and  a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    if (this.Edt票类名称.Text != "")
                        SQLWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + this.Edt票类名称.Text.Replace("'", "''") + "%')";

                    // This closes the refund insert with the same grouping key as the sales
                    // insert, so each kind produces at most one sales row and one refund row in
                    // the temp table.
                    SQLWhere += @"  group by a.kind_no  ";

                    // The final select sums both kinds of rows per 票类 name. Take sales of
                    // saletimes 10 and rec_money 500 and refunds of saletimes 2 and backmoney 100.
                    // They become rows (10,500,0,0,10,500) and (0,0,-2,-100,-2,-100), which sum to
                    // 10, 500, -2, -100, 8, 400. Kinds that share a name merge, and unmatched
                    // kinds group under NULL. The closing drop lets the connection run the batch
                    // again.
                    SQLWhere += @"  select 票类,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,
                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额    "+StrPre+@"   from      #Tmp_SaleCardRpt     group by 票类      drop table #Tmp_SaleCardRpt ";
                    // The by-kind batch is returned whole. Its only result set is the final
                    // select, apart from row-count messages from the inserts.
                    return SQLWhere;
                }

                // The by-seller summary follows the same two-insert pattern. Rows are grouped by
                // CreateUserId and labelled through BaseUser.Realname.
                if (Grd.SelectedTab == tabPage4)//按售票员汇总
                {
                    // The first temp column is 售票员 here. The final select groups on it, so it has
                    // to hold the seller name taken from Realname.
                    SQLWhere = @"create Table #Tmp_SaleCardRpt(售票员 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),
                    合计票数 integer,合计金额 decimal(10,2))  ";

                    // Sales per CreateUserId. max(c.Realname) gives the single joined name for
                    // each user id; a card whose user is missing from BaseUser contributes under a
                    // NULL name.
                    SQLWhere += @"  insert into #Tmp_SaleCardRpt(售票员,售票数,售票金额,退票数,退票金额,合计票数,合计金额)
                                        select max(c.Realname),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))
                                        from card(nolock) a 
                                        left join BaseUser(nolock) c on a.CreateUserId = c.Id
                                       where a.makedate>= '" + startime + @"'  
                                  and  a.makedate<= '" + endtime + "'";

                    if (this.Edt门票票类.Text != "")
                        SQLWhere += " and a.kind_no = " + this.Edt门票票类.SelectedValue.ToString();

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += " and a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    if (this.Edt票类名称.Text != "")
                        SQLWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + this.Edt票类名称.Text.Replace("'", "''") + "%')";

                    // Grouping by the user id, not by the name, keeps two users with the same
                    // Realname as separate temp rows until the final select merges them.
                    SQLWhere += @"  group by a.CreateUserId  ";


                    // Refunds are attributed to tbackticket.CreateUserId, the user recorded on the
                    // refund row, with counts and amounts negated as in the by-kind summary.
                    SQLWhere += @"   insert into #Tmp_SaleCardRpt(售票员,售票数,售票金额,退票数,退票金额,合计票数,合计金额)
                                        select  max(c.Realname),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))
                                        from tbackticket(nolock) a 
                                        left join BaseUser(nolock) c on a.CreateUserId = c.Id 
                                        where a.CreateOn>= '" + startime + @"'  
                                and a.CreateOn<= '" + endtime + "'";

                    if (this.Edt门票票类.Text != "")
                        SQLWhere += " and a.kind_no = " + this.Edt门票票类.SelectedValue.ToString();

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += "  and  a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    if (this.Edt票类名称.Text != "")
                        SQLWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + this.Edt票类名称.Text.Replace("'", "''") + "%')";

                    // This closes the refund insert per user id, matching the sales side so each
                    // user adds at most one row of each sign.
                    SQLWhere += @"  group by a.CreateUserId  ";

                    // The final select groups by the name text, so users sharing a Realname are
                    // combined into one line. There is no ORDER BY, so row order is whatever the
                    // server returns.
                    SQLWhere += @"  select 售票员,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,
                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额     "+StrPre+@"     from       #Tmp_SaleCardRpt      group by 售票员       drop table #Tmp_SaleCardRpt ";
                    return SQLWhere;
                }

                // Seller plus kind summary. Both inserts group on the pair of CreateUserId and
                // kind_no, and both names are carried through max().
                if (Grd.SelectedTab == tabPage3)//按售票员+票类汇总
                {
                    // The temp table gains a 票类 column next to 售票员. The final grouping and
                    // ordering use both columns.
                    SQLWhere = @"create Table #Tmp_SaleCardRpt(售票员 varchar(200),票类 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),
                    合计票数 integer,合计金额 decimal(10,2))  ";

                    // Sales per seller and kind pair. Joining both ticket_kind and BaseUser is
                    // required because both names are written into the temp row.
                    SQLWhere += @"  insert into #Tmp_SaleCardRpt(售票员,票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)
                                        select max(c.Realname),max(b.Name),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))
                                        from card(nolock) a 
                                        left join ticket_kind(nolock) b on a.kind_no = b.Id 
                                        left join BaseUser(nolock) c on a.CreateUserId = c.Id 
                                       where a.makedate>= '" + startime + @"'  
                                  and  a.makedate<= '" + endtime + "'";

                    if (this.Edt门票票类.Text != "")
                        SQLWhere += " and a.kind_no = " + this.Edt门票票类.SelectedValue.ToString();

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += " and a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    if (this.Edt票类名称.Text != "")
                        SQLWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + this.Edt票类名称.Text.Replace("'", "''") + "%')";

                    // The composite key means a seller who sold three kinds yields three sales
                    // rows in the temp table.
                    SQLWhere += @"  group by a.CreateUserId,a.kind_no  ";


                    // Refunds are grouped on the same pair, negated, and labelled through the same
                    // two joins.
                    SQLWhere += @"   insert into #Tmp_SaleCardRpt(售票员,票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)
                                        select  max(c.Realname),max(b.Name),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))
                                        from tbackticket(nolock) a 
                                        left join ticket_kind(nolock) b on a.kind_no = b.Id 
                                        left join BaseUser(nolock) c on a.CreateUserId = c.Id
                                        where a.CreateOn>= '" + startime + @"'  
                                and a.CreateOn<= '" + endtime + "'";

                    if (this.Edt门票票类.Text != "")
                        SQLWhere += " and a.kind_no = " + this.Edt门票票类.SelectedValue.ToString();

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += "  and  a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    if (this.Edt票类名称.Text != "")
                        SQLWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + this.Edt票类名称.Text.Replace("'", "''") + "%')";

                    // The refund half uses the same two-column grouping so its rows line up with
                    // the sales rows in the final sums.
                    SQLWhere += @"  group by a.CreateUserId,a.kind_no   ";

                    // Sums are per seller name and kind name, ordered by both, so each seller's
                    // kinds appear together.
                    SQLWhere += @"  select 售票员,票类,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,
                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额      "+StrPre+@"    from       #Tmp_SaleCardRpt     group by 售票员 ,票类  order by 售票员 ,票类       drop table #Tmp_SaleCardRpt ";
                    return SQLWhere;
                }

                // Sale-channel summary. paidtype is the grouping key and tSaleType.Name, joined on
                // Code, is the label.
                if (Grd.SelectedTab == tabPage6)//按售票渠道汇总
                {
                    // The temp table's first column is 售票渠道; the final select groups by it.
                    SQLWhere = @"create Table #Tmp_SaleCardRpt(售票渠道 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),
                    合计票数 integer,合计金额 decimal(10,2))  ";

                    // Sales per paidtype, with the channel name through max(d.Name). A paidtype
                    // with no tSaleType row is labelled NULL.
                    SQLWhere += @"  insert into #Tmp_SaleCardRpt(售票渠道,售票数,售票金额,退票数,退票金额,合计票数,合计金额)
                                        select max(d.Name),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))
                                        from card(nolock) a 
                                        left join tSaleType(nolock) d on a.paidtype = d.Code
                                       where a.makedate>= '" + startime + @"'  
                                  and  a.makedate<= '" + endtime + "'";

                    if (this.Edt门票票类.Text != "")
                        SQLWhere += " and a.kind_no = " + this.Edt门票票类.SelectedValue.ToString();

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += " and a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    if (this.Edt票类名称.Text != "")
                        SQLWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + this.Edt票类名称.Text.Replace("'", "''") + "%')";

                    // Grouping by paidtype, not by name, keeps one temp row per channel code on
                    // the sales side.
                    SQLWhere += @"  group by a.paidtype  ";


                    // Refunds per paidtype from tbackticket, negated and labelled through the same
                    // tSaleType join.
                    SQLWhere += @"   insert into #Tmp_SaleCardRpt(售票渠道,售票数,售票金额,退票数,退票金额,合计票数,合计金额)
                                        select  max(d.Name),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))
                                        from tbackticket(nolock) a 
                                        left join tSaleType(nolock) d on a.paidtype = d.Code
                                        where a.CreateOn>= '" + startime + @"'  
                                and a.CreateOn<= '" + endtime + "'";

                    if (this.Edt门票票类.Text != "")
                        SQLWhere += " and a.kind_no = " + this.Edt门票票类.SelectedValue.ToString();

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += "  and  a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    if (this.Edt票类名称.Text != "")
                        SQLWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + this.Edt票类名称.Text.Replace("'", "''") + "%')";

                    SQLWhere += @"  group by a.paidtype   ";

                    // Sums per channel name; channels whose codes share a name merge into one
                    // line.
                    SQLWhere += @"  select 售票渠道,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,
                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额     "+StrPre+@"   from      #Tmp_SaleCardRpt    group by 售票渠道        drop table #Tmp_SaleCardRpt ";
                    return SQLWhere;
                }

                // Channel plus kind summary. Both inserts group on paidtype and kind_no and carry
                // both names.
                if (Grd.SelectedTab == tabPage7)//按售票渠道+票类汇总
                {
                    SQLWhere = @"create Table #Tmp_SaleCardRpt(售票渠道 varchar(200),票类 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),
                    合计票数 integer,合计金额 decimal(10,2))  ";

                    // Sales per channel and kind pair, joining tSaleType and ticket_kind for the
                    // two labels.
                    SQLWhere += @"  insert into #Tmp_SaleCardRpt(售票渠道,票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)
                                        select max(d.Name),max(b.Name),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))
                                        from card(nolock) a 
                                        left join ticket_kind(nolock) b on a.kind_no = b.Id 
                                        left join tSaleType(nolock) d on a.paidtype = d.Code
                                       where a.makedate>= '" + startime + @"'  
                                  and  a.makedate<= '" + endtime + "'";

                    if (this.Edt门票票类.Text != "")
                        SQLWhere += " and a.kind_no = " + this.Edt门票票类.SelectedValue.ToString();

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += " and a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    if (this.Edt票类名称.Text != "")
                        SQLWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + this.Edt票类名称.Text.Replace("'", "''") + "%')";

                    // The two-column key yields one sales row per channel and kind combination
                    // present in the range.
                    SQLWhere += @"  group by a.paidtype,a.kind_no  ";


                    // Refunds use the same pair key, negated, so their rows net against the
                    // matching sales rows in the final sums.
                    SQLWhere += @"   insert into #Tmp_SaleCardRpt(售票渠道,票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)
                                        select  max(d.Name),max(b.Name),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))
                                        from tbackticket(nolock) a 
                                        left join ticket_kind(nolock) b on a.kind_no = b.Id 
                                        left join tSaleType(nolock) d on a.paidtype = d.Code
                                        where a.CreateOn>= '" + startime + @"'  
                                and a.CreateOn<= '" + endtime + "'";

                    if (this.Edt门票票类.Text != "")
                        SQLWhere += " and a.kind_no = " + this.Edt门票票类.SelectedValue.ToString();

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += "  and  a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    if (this.Edt票类名称.Text != "")
                        SQLWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + this.Edt票类名称.Text.Replace("'", "''") + "%')";

                    SQLWhere += @"  group by a.paidtype,a.kind_no   ";

                    // Sums per channel and kind name, ordered by channel and then kind.
                    SQLWhere += @"  select 售票渠道,票类,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,
                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额     "+StrPre+@"    from         #Tmp_SaleCardRpt        group by 售票渠道,票类 order by  售票渠道,票类           drop table #Tmp_SaleCardRpt ";
                    return SQLWhere;
                }

                // Sales-unit summary. It groups directly on the SocialNM text stored on each row,
                // with no join. The label is the stored name, while the unit filter still compares
                // Socialno.
                if (Grd.SelectedTab == tabPage8)//按售票单位汇总
                {
                    SQLWhere = @"create Table #Tmp_SaleCardRpt(售票单位 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),
                    合计票数 integer,合计金额 decimal(10,2))  ";

                    // With SocialNM in GROUP BY it can be selected without max(). Rows with a NULL
                    // SocialNM form their own group.
                    SQLWhere += @"  insert into #Tmp_SaleCardRpt(售票单位,售票数,售票金额,退票数,退票金额,合计票数,合计金额)
                                        select a.SocialNM,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))
                                        from card(nolock) a   
                                       where a.makedate>= '" + startime + @"'  
                                  and  a.makedate<= '" + endtime + "'";

                    if (this.Edt门票票类.Text != "")
                        SQLWhere += " and a.kind_no = " + this.Edt门票票类.SelectedValue.ToString();

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += " and a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    if (this.Edt票类名称.Text != "")
                        SQLWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + this.Edt票类名称.Text.Replace("'", "''") + "%')";

                    SQLWhere += @"  group by a.SocialNM  ";


                    // Refunds are grouped on tbackticket.SocialNM, the name stored on the refund
                    // row. It nets against sales only when the stored text matches exactly.
                    SQLWhere += @"   insert into #Tmp_SaleCardRpt(售票单位,售票数,售票金额,退票数,退票金额,合计票数,合计金额)
                                        select  a.SocialNM,0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))
                                        from tbackticket(nolock)   a   
                                        where a.CreateOn>= '" + startime + @"'  
                                and a.CreateOn<= '" + endtime + "'";

                    if (this.Edt门票票类.Text != "")
                        SQLWhere += " and a.kind_no = " + this.Edt门票票类.SelectedValue.ToString();

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += "  and  a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    if (this.Edt票类名称.Text != "")
                        SQLWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + this.Edt票类名称.Text.Replace("'", "''") + "%')";

                    SQLWhere += @"  group by a.SocialNM   ";

                    // Sums per unit name text; the inserts already grouped on that text, so the
                    // final step mainly merges the sales and refund rows.
                    SQLWhere += @"  select 售票单位,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,
                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额    "+StrPre+@"   from       #Tmp_SaleCardRpt      group by 售票单位          drop table #Tmp_SaleCardRpt ";
                    return SQLWhere;
                }

                // Unit plus kind summary. Rows are grouped on SocialNM and kind_no, with the kind
                // name joined in.
                if (Grd.SelectedTab == tabPage9)//按售票单位+票类汇总
                {
                    SQLWhere = @"create Table #Tmp_SaleCardRpt(售票单位 varchar(200),票类 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),
                    合计票数 integer,合计金额 decimal(10,2))  ";

                    // SocialNM is selected bare because it is part of the grouping key; only the
                    // kind name needs max().
                    SQLWhere += @"  insert into #Tmp_SaleCardRpt(售票单位,票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)
                                        select a.SocialNM,max(b.Name),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))
                                        from card(nolock)   a 
                                        left join ticket_kind(nolock)   b on a.kind_no = b.Id 
                                       where a.makedate>= '" + startime + @"'  
                                  and  a.makedate<= '" + endtime + "'";

                    if (this.Edt门票票类.Text != "")
                        SQLWhere += " and a.kind_no = " + this.Edt门票票类.SelectedValue.ToString();

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += " and a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    if (this.Edt票类名称.Text != "")
                        SQLWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + this.Edt票类名称.Text.Replace("'", "''") + "%')";

                    // The sales key is the unit text plus the kind id.
                    SQLWhere += @"  group by a.SocialNM,a.kind_no  ";


                    // Refunds use the same unit-text and kind pair, negated.
                    SQLWhere += @"   insert into #Tmp_SaleCardRpt(售票单位,票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)
                                        select  a.SocialNM,max(b.Name),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))
                                        from tbackticket(nolock)   a 
                                        left join ticket_kind(nolock)   b on a.kind_no = b.Id
                                        where a.CreateOn>= '" + startime + @"'  
                                and a.CreateOn<= '" + endtime + "'";

                    if (this.Edt门票票类.Text != "")
                        SQLWhere += " and a.kind_no = " + this.Edt门票票类.SelectedValue.ToString();

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += "  and  a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    if (this.Edt票类名称.Text != "")
                        SQLWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + this.Edt票类名称.Text.Replace("'", "''") + "%')";

                    SQLWhere += @"  group by a.SocialNM,a.kind_no   ";

                    // Sums per unit and kind name, ordered by unit and then kind.
                    SQLWhere += @"  select 售票单位,票类,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,
                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额    "+StrPre+@"   from       #Tmp_SaleCardRpt      group by 售票单位,票类 order by  售票单位,票类          drop table #Tmp_SaleCardRpt ";
                    return SQLWhere;
                }

                // Channel plus unit summary. Rows are grouped on paidtype and the SocialNM text,
                // with only the channel name needing a join.
                if (Grd.SelectedTab == tabPage10)//按售票渠道+售票单位
                {
                    SQLWhere = @"create Table #Tmp_SaleCardRpt(售票渠道 varchar(200),售票单位 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),
                    合计票数 integer,合计金额 decimal(10,2))  ";

                    // Sales per channel code and unit text. max(d.Name) resolves the channel label
                    // for each code.
                    SQLWhere += @"  insert into #Tmp_SaleCardRpt(售票渠道,售票单位,售票数,售票金额,退票数,退票金额,合计票数,合计金额)
                                        select max(d.Name),a.SocialNM,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))
                                        from card(nolock)   a  
                                        left join tSaleType(nolock)   d on a.paidtype = d.Code
                                       where a.makedate>= '" + startime + @"'  
                                  and  a.makedate<= '" + endtime + "'";

                    if (this.Edt门票票类.Text != "")
                        SQLWhere += " and a.kind_no = " + this.Edt门票票类.SelectedValue.ToString();

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += " and a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    if (this.Edt票类名称.Text != "")
                        SQLWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + this.Edt票类名称.Text.Replace("'", "''") + "%')";

                    // Two-key grouping on the sales side.
                    SQLWhere += @"  group by a.paidtype,a.SocialNM  ";


                    // Refunds grouped on the same paidtype and SocialNM pair, negated.
                    SQLWhere += @"   insert into #Tmp_SaleCardRpt(售票渠道,售票单位,售票数,售票金额,退票数,退票金额,合计票数,合计金额)
                                        select  max(d.Name),a.SocialNM,0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))
                                        from tbackticket(nolock)   a   
                                        left join tSaleType(nolock)   d on a.paidtype = d.Code
                                        where a.CreateOn>= '" + startime + @"'  
                                and a.CreateOn<= '" + endtime + "'";

                    if (this.Edt门票票类.Text != "")
                        SQLWhere += " and a.kind_no = " + this.Edt门票票类.SelectedValue.ToString();

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += "  and  a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    if (this.Edt票类名称.Text != "")
                        SQLWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + this.Edt票类名称.Text.Replace("'", "''") + "%')";

                    SQLWhere += @"  group by a.paidtype,a.SocialNM   ";

                    // Sums per channel name and unit name, ordered by both.
                    SQLWhere += @"  select 售票渠道,售票单位,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,
                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额    "+StrPre+@"   from       #Tmp_SaleCardRpt     group by 售票渠道,售票单位 order by  售票渠道,售票单位          drop table #Tmp_SaleCardRpt ";
                    return SQLWhere;
                }

                // Three-key summary of channel, unit and kind. Both inserts group on paidtype,
                // SocialNM and kind_no.
                if (Grd.SelectedTab == tabPage11)//按售票渠道+售票单位+票类
                {
                    SQLWhere = @"create Table #Tmp_SaleCardRpt(售票渠道 varchar(200),售票单位 varchar(200),票类 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),
                    合计票数 integer,合计金额 decimal(10,2))  ";

                    // Sales with two joins for the channel and kind labels. SocialNM is grouped
                    // and selected directly.
                    SQLWhere += @"  insert into #Tmp_SaleCardRpt(售票渠道,售票单位,票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)
                                        select max(d.Name),a.SocialNM,max(b.Name),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))
                                        from card(nolock)   a 
                                        left join ticket_kind(nolock)   b on a.kind_no = b.Id 
                                        left join tSaleType(nolock)   d on a.paidtype = d.Code
                                       where a.makedate>= '" + startime + @"'  
                                  and  a.makedate<= '" + endtime + "'";

                    if (this.Edt门票票类.Text != "")
                        SQLWhere += " and a.kind_no = " + this.Edt门票票类.SelectedValue.ToString();

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += " and a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    if (this.Edt票类名称.Text != "")
                        SQLWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + this.Edt票类名称.Text.Replace("'", "''") + "%')";

                    // One sales row per channel, unit and kind combination found in the range.
                    SQLWhere += @"  group by a.paidtype,a.SocialNM,a.kind_no  ";


                    // Refunds on the same three keys, negated, with the same two joins.
                    SQLWhere += @"   insert into #Tmp_SaleCardRpt(售票渠道,售票单位,票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)
                                        select  max(d.Name),a.SocialNM,max(b.Name),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))
                                        from tbackticket(nolock)   a 
                                        left join ticket_kind(nolock)   b on a.kind_no = b.Id 
                                        left join tSaleType(nolock)   d on a.paidtype = d.Code
                                        where a.CreateOn>= '" + startime + @"'  
                                and a.CreateOn<= '" + endtime + "'";

                    if (this.Edt门票票类.Text != "")
                        SQLWhere += " and a.kind_no = " + this.Edt门票票类.SelectedValue.ToString();

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += "  and  a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    if (this.Edt票类名称.Text != "")
                        SQLWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + this.Edt票类名称.Text.Replace("'", "''") + "%')";

                    SQLWhere += @"  group by a.paidtype,a.SocialNM,a.kind_no   ";

                    // Sums per channel, unit and kind name, ordered in that order.
                    SQLWhere += @"  select 售票渠道,售票单位,票类,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,
                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额     "+StrPre+@"   from       #Tmp_SaleCardRpt       group by 售票渠道,售票单位,票类 order by  售票渠道,售票单位,票类          drop table #Tmp_SaleCardRpt ";
                    return SQLWhere;
                }

                // Payment detail, drawn from ticketpayway and filtered on Add_date, not on the
                // sale or refund time. The kind filters (Edt门票票类 and Edt票类名称) are not applied on
                // this tab; only unit, channel, site, merchant list and seller narrow it.
                if (Grd.SelectedTab == tabPage1)//售票渠道+收款渠道+结算金额+单号+时间 
                {
                    // The outer query groups the inner rows by 流水单号 and 收款方式 and sums 结算金额. Every
                    // other column is taken with max() because it is not in the key. StrPre is
                    // spliced before FROM of this outer select.
                    SQLWhere = @"  select 流水单号,收款方式 as 收款方式,  max(收款类型) as 收款类型,max(售票渠道) as 售票渠道,max(售票单位) as 售票单位,
                                    max([售/退单号]) as '售/退单号',max(收款时间) as 收款时间,max(收款人) as 收款人,  
                                    cast(sum(结算金额) as decimal(10,2)) as 结算金额  "+StrPre+@"    from (";

                    // First half of the union: rows with BillType 0 and an order number greater
                    // than zero. ISNULL turns a missing orderno into 0, so rows without one are
                    // excluded. Descriptive names come from left joins, so unmatched codes show as
                    // NULL.
                    SQLWhere += @"   select a.id as 流水单号,b.Name as 收款方式, c.Name as 收款类型,d.Name as 售票渠道,a.SocialNM as 售票单位,
                                    a.orderno as '售/退单号',a.Add_date as 收款时间,a.CreateBy as 收款人,  
                                    a.rec_money as 结算金额
                                    from  ticketpayway(nolock)   a
                                    left join t_PayWay(nolock)   b on a.tPayWayid = b.id
                                    left join tBillType(nolock)   c on a.BillType = c.Code
                                    left join tSaleType(nolock)   d on a.paidtype = d.Code                                    
                                    where a.BillType  =0  and ISNULL(a.orderno,0) > 0     and  a.Add_date>= '" + startime + @"' and a.Add_date<= '" + endtime + "'";

                    // The filters start with the unit because this query has no kind column to
                    // filter on.
                    if (this.Edt售票单位.Text != "")
                        SQLWhere += "  and  a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    // The seller filter applies to ticketpayway.CreateUserId, while the 收款人 column
                    // shows the CreateBy text from the same row.
                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    // UNION ALL keeps every row from both halves. A plain UNION would collapse
                    // identical rows and drop amounts from the sums.
                    SQLWhere += @"   union all ";

                    // Second half: BillType 1 rows with the same columns and filters. rec_money is
                    // taken as stored, with no sign change in this query.
                    SQLWhere += @"   select a.id as 流水单号,b.Name as 收款方式, c.Name as 收款类型,d.Name as 售票渠道,a.SocialNM as 售票单位,
                                    a.orderno as '售/退单号',a.Add_date as 收款时间,a.CreateBy as 收款人,  
                                   a.rec_money as 结算金额
                                    from  ticketpayway(nolock)   a
                                    left join t_PayWay(nolock)   b on a.tPayWayid = b.id
                                    left join tBillType(nolock)   c on a.BillType = c.Code
                                    left join tSaleType(nolock)   d on a.paidtype = d.Code
                                       
                                    where a.BillType  =1  and ISNULL(a.orderno,0) > 0     and  a.Add_date>= '" + startime + @"' and a.Add_date<= '" + endtime + "'";

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += "  and  a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    // The outer grouping and sort close the derived table AAA. Newest payment time
                    // comes first because max(收款时间) is ordered descending.
                    SQLWhere += @"   )AAA group by 流水单号,收款方式  order by max(收款时间) desc";

                    return SQLWhere;
                }


                // Payment-method summary. BillType 0 rows fill 售票金额 and BillType 1 rows fill 退票金额,
                // and both feed 合计金额 with rec_money as stored. A method with a BillType 0 row of
                // 300 and a BillType 1 row of 50 shows 300, 50 and 350.
                if (Grd.SelectedTab == tabPage13)//按收款方式汇总
                {
                    // The outer select sums and casts the three amounts to two decimals per 收款方式.
                    // StrPre goes before FROM.
                    SQLWhere = @"select 收款方式,cast(sum(售票金额) as decimal(10,2)) as 售票金额,cast(sum(退票金额) as decimal(10,2)) as 退票金额,cast(sum(合计金额) as decimal(10,2)) as 合计金额   "+StrPre+@"  from (";

                    // Inner BillType 0 rows put rec_money in 售票金额 and 合计金额 and a literal 0 in
                    // 退票金额. The unused descriptive columns are selected but not used by the outer
                    // query.
                    SQLWhere += @"   select a.id as 流水单号,b.Name as 收款方式, c.Name as 收款类型,d.Name as 售票渠道,a.SocialNM as 售票单位,
                                    a.orderno as '售/退单号',a.Add_date as 收款时间,a.CreateBy as 收款人,  
                                    a.rec_money as 售票金额,0 as 退票金额,a.rec_money as 合计金额
                                    from  ticketpayway(nolock)   a
                                    left join t_PayWay(nolock)   b on a.tPayWayid = b.id
                                    left join tBillType(nolock)   c on a.BillType = c.Code
                                    left join tSaleType(nolock)   d on a.paidtype = d.Code
                                 
                                    where a.BillType  =0  and ISNULL(a.orderno,0) > 0     and  a.Add_date>= '" + startime + @"' and a.Add_date<= '" + endtime + "'";

                    // The same unit, channel, site, merchant and seller filters as the payment
                    // detail. No kind filter applies.
                    if (this.Edt售票单位.Text != "")
                        SQLWhere += "  and  a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    // UNION ALL again, so equal rows from the two halves are both counted.
                    SQLWhere += @"   union all ";

                    // Inner BillType 1 rows put rec_money in 退票金额 and 合计金额 and 0 in 售票金额. Both
                    // column lists must keep the same order, because UNION ALL matches columns by
                    // position.
                    SQLWhere += @"   select a.id as 流水单号,b.Name as 收款方式, c.Name as 收款类型,d.Name as 售票渠道,a.SocialNM as 售票单位,
                                    a.orderno as '售/退单号',a.Add_date as 收款时间,a.CreateBy as 收款人,   
                                   0 as 售票金额, a.rec_money as 退票金额, a.rec_money as 合计金额
                                    from  ticketpayway(nolock)   a
                                    left join t_PayWay(nolock)   b on a.tPayWayid = b.id
                                    left join tBillType(nolock)   c on a.BillType = c.Code
                                    left join tSaleType(nolock)   d on a.paidtype = d.Code
                                    
                                    where a.BillType  =1  and ISNULL(a.orderno,0) > 0     and  a.Add_date>= '" + startime + @"' and a.Add_date<= '" + endtime + "'";

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += "  and  a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    // Grouping only on 收款方式 gives one line per payment method name, with a NULL
                    // name for unmatched method ids. No ORDER BY is applied.
                    SQLWhere += @"   )AAA group by 收款方式  ";

                    return SQLWhere;
                }

                // This tab's SQL comes from ReportHelper under a named report. The inline filters
                // here are replaced by the parameter dictionary, and StrPre is not passed on.
                if (Grd.SelectedTab == tabPage14)//按票类+收款方式
                {
                    // ReportParms is called after UserLst has been built above, so the seller list
                    // it passes is the same parenthesised text the inline branches use.
                    return ReportHelper.GetReportSQL("按产品+收款方式", this.ReportParms(startime, endtime, UserLst));
                }
                // Sales unit by payment method. Raw payment rows are copied into a temp table,
                // then pivoted into one column per method or returned in long form, depending on
                // StrPre.
                if (Grd.SelectedTab == tabPage15)//按售票单位+收款方式汇总
                {

                    // The temp table keeps one row per payment record with unit, method name and
                    // amount. Grouping happens only in the final step.
                    SQLWhere = @"create Table #Tmp_SaleCardRpt(售票单位 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";

                    
                    // isnull replaces a missing unit or method name with 未知 and a missing amount
                    // with 0. Unmatched rows still land in a named group or column rather than a
                    // NULL one.
                    SQLWhere += @"   insert into #Tmp_SaleCardRpt(售票单位,收款方式,结算金额) 
                                            select isnull(a.SocialNM,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)
                                            from  ticketpayway(nolock)   a
                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id 
                                          
                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.Add_date>= '" + startime + @"' and a.Add_date<= '" + endtime + "'";

                    // The filters mirror the payment detail. Each insert gets its own copy, so
                    // both halves must be edited together.
                    if (this.Edt售票单位.Text != "")
                        SQLWhere += "  and  a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    // BillType 1 rows are inserted the same way, with rec_money as stored, so the
                    // totals simply add both bill types.
                    SQLWhere += @"   insert into #Tmp_SaleCardRpt(售票单位,收款方式,结算金额) 
                                            select isnull(a.SocialNM,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)
                                            from  ticketpayway(nolock)   a
                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id 
                                             
                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.Add_date>= '" + startime + @"' and a.Add_date<= '" + endtime + "'";

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += "  and  a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    // An empty StrPre selects the pivoted form. Any other value switches to the
                    // long form, because StrPre cannot be spliced into the dynamically built
                    // statement.
                    if (StrPre == "")
                    {
                        // This builds a pivot at run time, with one sum(case…) column per distinct
                        // 收款方式. For methods A and B, @sql2 becomes a select of unit and total
                        // followed by a sum(case) column aliased 'A' and one aliased 'B', grouped
                        // by 售票单位. LEFT(LEN-1) drops the trailing comma; with no methods it drops
                        // the comma after 合计金额, because LEN ignores trailing spaces. The text must
                        // fit VARCHAR(8000). exec runs in the same session, so it sees the temp
                        // table.
                        SQLWhere += @"   DECLARE @sql2 VARCHAR(8000) 
                                        set @sql2 = 'SELECT  售票单位,sum(结算金额) as 合计金额    ,  '
                                      select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','
                                        from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA 
                                        SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 售票单位 '
                                        exec(@sql2)  ";
                    }
                    else
                    {
                        // The long form returns one row per unit and method, with StrPre before
                        // FROM.
                        SQLWhere += "    SELECT  售票单位,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 售票单位,收款方式     ";
                    }

                    // The drop follows either branch, so the temp table is gone before the batch
                    // ends whether the pivot or the long form ran.
                    SQLWhere +=@"  drop table #Tmp_SaleCardRpt";
                    return SQLWhere;
                }

                // Unit, kind and payment method come from ReportHelper's named report with the
                // same parameter dictionary.
                if (Grd.SelectedTab == tabPage16)//按售票单位+票类+收款方式
                {
                    // The report name string is the key ReportHelper uses to pick its query, so it
                    // must match exactly.
                    return ReportHelper.GetReportSQL("按销售单位+产品+收款方式", this.ReportParms(startime, endtime, UserLst));
                }

                // This tab groups by sale channel, the tSaleType name joined on paidtype, and by
                // payment method. It uses the same temp-table and pivot pattern as the unit tab.
                if (Grd.SelectedTab == Tab按票类_收款方式)//按票类+收款方式
                {
                    // The first column is 售票渠道, filled from tSaleType.Name.
                    SQLWhere = @"create Table #Tmp_SaleCardRpt(售票渠道 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";


                    // An unmatched paidtype becomes 未知 through isnull, as does an unmatched
                    // payment method.
                    SQLWhere += @"   insert into #Tmp_SaleCardRpt(售票渠道,收款方式,结算金额) 
                                            select isnull(d.Name,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)
                                            from  ticketpayway(nolock)   a
                                            left join tSaleType(nolock)   d on a.paidtype = d.Code
                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id 
                                             
                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.Add_date>= '" + startime + @"' and a.Add_date<= '" + endtime + "'";

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += "  and  a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    // The BillType 1 rows are inserted under the same rules.
                    SQLWhere += @"   insert into #Tmp_SaleCardRpt(售票渠道,收款方式,结算金额) 
                                            select isnull(d.Name,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)
                                            from  ticketpayway(nolock)   a
                                            left join tSaleType(nolock)   d on a.paidtype = d.Code
                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id                                              
                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.Add_date>= '" + startime + @"' and a.Add_date<= '" + endtime + "'";

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += "  and  a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;


                    // The pivot is chosen when StrPre is empty, the long form otherwise.
                    if (StrPre == "")
                    {
                        // The pivot is built as on the unit tab but grouped by 售票渠道. No ORDER BY
                        // is added here, unlike the seller and channel-plus-unit pivots.
                        SQLWhere += @"   DECLARE @sql2 VARCHAR(8000) 
                                        set @sql2 = 'SELECT  售票渠道,sum(结算金额) as 合计金额     ,  '
                                      select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','
                                       from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA
                                       SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 售票渠道 '
                                       exec(@sql2)  ";
                    }
                    else
                    {
                        // The long form gives one row per channel and method.
                        SQLWhere += "    SELECT  售票渠道,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 售票渠道,收款方式     ";
                    }


                    // The drop runs after both branches.
                    SQLWhere += @"  drop table #Tmp_SaleCardRpt";
                    return SQLWhere;
                }

                // Channel, kind and payment method are delegated to ReportHelper under their
                // report name.
                if (Grd.SelectedTab == tabPage5)//按售票渠道+票类+收款方式
                {
                    // StrPre is ignored on this tab.
                    return ReportHelper.GetReportSQL("按销售渠道+产品+收款方式", this.ReportParms(startime, endtime, UserLst));
                }
                
                // Channel plus unit by payment method uses a two-column row key in the temp table
                // and in the pivot.
                if (Grd.SelectedTab == tabPage17)//按售票渠道+售票单位+收款方式
                {

                    // The table has channel, unit, method and amount. The pivot groups on the
                    // first two.
                    SQLWhere = @"create Table #Tmp_SaleCardRpt(售票渠道 varchar(200),售票单位 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";

                    
                    // BillType 0 payment rows, with 未知 for any missing channel, unit or method
                    // name.
                    SQLWhere += @"   insert into #Tmp_SaleCardRpt(售票渠道,售票单位,收款方式,结算金额) 
                                            select isnull(d.Name,'未知'),isnull(a.SocialNM,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)
                                            from  ticketpayway(nolock)   a
                                            left join tSaleType(nolock)   d on a.paidtype = d.Code
                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id 
                                              
                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.Add_date>= '" + startime + @"' and a.Add_date<= '" + endtime + "'";

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += "  and  a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    // BillType 1 payment rows with the same replacements.
                    SQLWhere += @"   insert into #Tmp_SaleCardRpt(售票渠道,售票单位,收款方式,结算金额) 
                                            select isnull(d.Name,'未知'),isnull(a.SocialNM,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)
                                            from  ticketpayway(nolock)   a
                                            left join tSaleType(nolock)   d on a.paidtype = d.Code
                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id 
                                              
                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.Add_date>= '" + startime + @"' and a.Add_date<= '" + endtime + "'";

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += "  and  a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    // The pivot is chosen when StrPre is empty, the long form otherwise.
                    if (StrPre == "")
                    {
                        // The pivot groups and orders by channel and then unit. The LEFT trim and
                        // the 8000-character limit behave as on the unit tab.
                        SQLWhere += @"   DECLARE @sql2 VARCHAR(8000) 
                                        set @sql2 = 'SELECT  售票渠道,售票单位,sum(结算金额) as 合计金额  ,  '
                                      select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','
                                        from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA
                                        SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 售票渠道,售票单位  Order BY 售票渠道,售票单位 '
                                        exec(@sql2)  ";
                    }
                    else
                    {
                        // The long form groups on channel, unit and method.
                        SQLWhere += "    SELECT  售票渠道,售票单位,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 售票渠道,售票单位,收款方式     ";
                    }

                    // The temp table is dropped at the end of the batch.
                    SQLWhere += @"  drop table #Tmp_SaleCardRpt";
                    return SQLWhere;
                }

                // Channel, unit, kind and payment method are delegated to ReportHelper.
                if (Grd.SelectedTab == tabPage19)//按售票渠道+售票单位+票类+收款方式
                {
                    return ReportHelper.GetReportSQL("按销售渠道+销售单位+产品+收款方式", this.ReportParms(startime, endtime, UserLst));
                }

                // The date-split variant is delegated too, with the same start and end passed as
                // both date ranges in the dictionary.
                if (Grd.SelectedTab == tabPage20)//按日期+售票渠道+售票单位+票类+收款方式
                {
                    return ReportHelper.GetReportSQL("按日期+销售渠道+销售单位+产品+收款方式", this.ReportParms(startime, endtime, UserLst));
                }

                // Seller, kind and payment method are delegated to ReportHelper.
                if (Grd.SelectedTab == tabPage21)//按售票员+票类+收款方式
                {
                    return ReportHelper.GetReportSQL("按销售员+产品+收款方式", this.ReportParms(startime, endtime, UserLst));
                }

                // Seller by payment method. The row label is ticketpayway.CreateBy as stored,
                // while the seller filter still compares CreateUserId against UserLst.
                if (Grd.SelectedTab == tabPage22)//按售票员+收款方式
                {
                    // The temp table's first column is 售票员, holding the CreateBy text.
                    SQLWhere = @"create Table #Tmp_SaleCardRpt(售票员 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";

                    
                    // A missing CreateBy becomes 未知, so those payments form their own row in the
                    // pivot.
                    SQLWhere += @"   insert into #Tmp_SaleCardRpt(售票员,收款方式,结算金额) 
                                            select isnull(a.CreateBy,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)
                                            from  ticketpayway(nolock)   a
                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id 
                                          
                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.Add_date>= '" + startime + @"' and a.Add_date<= '" + endtime + "'";

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += "  and  a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    // BillType 1 rows are added under the same rules, with amounts as stored.
                    SQLWhere += @"   insert into #Tmp_SaleCardRpt(售票员,收款方式,结算金额) 
                                            select isnull(a.CreateBy,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)
                                            from  ticketpayway(nolock)   a
                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id 
                                          
                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.Add_date>= '" + startime + @"' and a.Add_date<= '" + endtime + "'";

                    if (this.Edt售票单位.Text != "")
                        SQLWhere += "  and  a.Socialno='" + this.Edt售票单位.SelectedValue.ToString() + "'";

                    if (this.Edt销售途径.Text != "")
                        SQLWhere += " and a.paidtype = " + this.Edt销售途径.SelectedValue.ToString();

                    if (this.cbsite.Text != "")
                        SQLWhere += " and a.MerchantInfoID = " + this.cbsite.SelectedValue.ToString();

                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        SQLWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }

                    if (UserLst != "")
                        SQLWhere += " and a.CreateUserId  in " + UserLst;

                    // The pivot is chosen when StrPre is empty, the long form otherwise.
                    if (StrPre == "")
                    {
                        // The pivot groups and orders by 售票员, with one column per payment method
                        // found in the temp table.
                        SQLWhere += @"   DECLARE @sql2 VARCHAR(8000) 
                                        set @sql2 = 'SELECT  售票员,sum(结算金额) as 合计金额   ,  '
                                      select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','
                                        from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA 
                                        SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 售票员   Order BY 售票员 '
                                        exec(@sql2)  ";
                    }
                    else
                    {
                        // The long form returns one row per seller text and method.
                        SQLWhere += "    SELECT  售票员,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 售票员,收款方式     ";
                    }

                    // The temp table is dropped at the end of the batch.
                    SQLWhere += @"  drop table #Tmp_SaleCardRpt";
                    return SQLWhere;
                }

                // Reached when the selected tab has no branch. The empty string tells the caller
                // there is nothing to run.
                return "";
            }
            catch (Exception ert)
            {
                // The exception text goes to the form's message list and the caller gets the same
                // empty result as for an unmatched tab.
                this.ListBoxAdd(ert.Message, true);
                return "";
            }
        }

        /// <summary>
        /// 销售报表 (ReportHelper) 的查询条件: 售票时间, 票类, 售票单位, 售票渠道, 门店, 售票人员, 票类名称
        /// </summary>
        private Dictionary<string, string> ReportParms(string startime, string endtime, string UserLst)
        {
            // The dictionary starts with datetype saletime and copies the one time range into both
            // the makedate pair and the CreateOn pair. ReportHelper receives the range under both
            // names whichever it reads.
            Dictionary<string, string> parms = new Dictionary<string, string> { { "datetype", "saletime" }, { "makedate1", startime }, { "makedate2", endtime }, { "CreateOn1", startime }, { "CreateOn2", endtime } };
            // The combo filters mirror MakeUpSQL. A key is added only when the combo shows text,
            // and its value is SelectedValue as text.
            if (this.Edt门票票类.Text != "") parms.Add("kind_no", this.Edt门票票类.SelectedValue.ToString());
            if (this.Edt售票单位.Text != "") parms.Add("Socialno", this.Edt售票单位.SelectedValue.ToString());
            if (this.Edt销售途径.Text != "") parms.Add("paidtype", this.Edt销售途径.SelectedValue.ToString());
            if (this.cbsite.Text != "") parms.Add("MerchantInfoID", this.cbsite.SelectedValue.ToString());
            // The merchant list is passed as the same comma-separated text MakeUpSQL inserts into
            // its IN clause.
            if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst)) parms.Add("MerchantDataLst", UserInfo.MerchantDataLst);
            // CreateUserId receives UserLst with its parentheses, for example "(5,9)", not a bare
            // list.
            if (UserLst != "") parms.Add("CreateUserId", UserLst);
            // kindname carries the raw text as typed. Quote doubling happens only inside
            // MakeUpSQL's LIKE subquery, not here.
            if (this.Edt票类名称.Text != "") parms.Add("kindname", this.Edt票类名称.Text);
            // Each key is added at most once, so Dictionary.Add never meets a duplicate here.
            // Filters left empty are simply absent from the dictionary.
            return parms;
        }

    }
}
