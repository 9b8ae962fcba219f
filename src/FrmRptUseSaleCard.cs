/*
 * Builds, but does not run, the SQL text for one report over sale rows (card), refund rows
 * (tbackticket) and payment rows (ticketpayway). The layout follows whichever tab of Grd is
 * selected. The filter controls are read once into three shared strings: a WHERE clause for card
 * or tbackticket rows, and two grouped subqueries giving each order's per-kind amounts and used
 * flag. The matching tab branch wraps them into a detail query, a temp-table summary batch or a
 * payment-method pivot. basePrintcondition is set as a side effect, and "" is returned when no tab
 * matches or anything throws.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;
using DevExpress.XtraCharts;

namespace DotNet.WinForm
{
    public partial class FrmRptUseSaleCard : BaseForm
    {
        /// <summary>
        /// StrPre is spliced verbatim between each final select list and its FROM, so its text must
        /// be valid SQL at that spot. On the payment-method tabs, an empty StrPre selects the
        /// dynamic pivot and a non-empty one selects the long form. The result can be a whole batch
        /// of several statements that has to run as one command, because the temp tables it creates
        /// are referenced by later statements in the same text.
        /// </summary>
        private string MakeUpSQL(string StrPre="")
        {
            // Any exception while reading controls or joining strings ends in the catch below and
            // yields "". One such case is a combo that shows text but has a null SelectedValue,
            // where ToString throws.
            try
            {
                // Stays "" unless a tab branch fills it; each branch returns its own text
                // directly.
                string StrSql = "";
                // Yields one row per order number, ticket kind and used flag (ischeck is 1 when
                // usedate is set). rec_money is that group's received amount. total is a
                // correlated sum over every card row of the same order, unaffected by the filters
                // appended below, so rec_money/total is the group's share of the whole order.
                // Example: an order holding kind 1 worth 60 and kind 2 worth 40 gives rows (kind
                // 1, 60, total 100) and (kind 2, 40, total 100).
                string StrCheckSql = "select orderno,kind_no,case when usedate is null then 0 else 1 end ischeck,sum(rec_money) rec_money,(select sum(rec_money) from card t where t.orderno=card.orderno) total from card  where 1=1  ";
                // Same shape for refunds, grouped by OperateID and summing backmoney. The sum
                // keeps the alias rec_money so the payment branches can use one share formula for
                // both subqueries. Refund payments join it on e.OperateID = a.orderno.
                string StrBackCheckSql = "select OperateID,kind_no,case when usedate is null then 0 else 1 end ischeck,sum(backmoney) rec_money,(select sum(backmoney) from tbackticket t where t.OperateID=tbackticket.OperateID) total from  tbackticket  where 1=1  ";
                // Collects the WHERE clause shared by card and tbackticket queries, written
                // against alias a. Several branches keep appending to it, so its content at any
                // point depends on how far that branch has got.
                string cond = "";
                // Ends up as a parenthesised, comma-separated id list ready for IN, or stays ""
                // when no entry is checked, which disables the seller filter everywhere.
                string StrTmpid = "";
                // Walks every entry of the checked list and builds the list only from checked
                // ones. Example: checked values 3 and 7 produce "(3", then "(3,7", and after the
                // closing step "(3,7)".
                for (int i = 0; i < Edt售票人员.Items.Count; i++)
                {
                    // Checked state, not selection, decides membership; selection is only used
                    // below to read each entry's value.
                    if (Edt售票人员.GetItemChecked(i))
                    {
                        // The first checked entry opens the parenthesis.
                        if (StrTmpid == "") StrTmpid = "(";
                        // Right after opening, StrTmpid is exactly "(" and gets no comma, so only
                        // the second and later ids are preceded by one.
                        if (StrTmpid.Length > "(".Length) StrTmpid = StrTmpid + ",";
                        // Selecting the entry makes SelectedValue return its bound value. As a
                        // side effect, the list's selection moves and rests on the last checked
                        // entry after the loop.
                        Edt售票人员.SetSelected(i, true);
                        // The value is inserted as bare text, so the bound values must be usable
                        // as SQL numbers inside IN.
                        StrTmpid = StrTmpid + Edt售票人员.SelectedValue.ToString();
                    }
                }
                // Closing only when something was added keeps StrTmpid empty, so the "!= \"\""
                // tests below skip the filter.
                if (StrTmpid != "") StrTmpid = StrTmpid + ")";
                // Detail select for sale rows, with kind, creator and sale-type names from left
                // joins, so rows survive missing lookups with NULL names. 销售金额 is price2 times
                // saletimes cast to two decimals. CardStatus values 0 to 4 map to fixed labels and
                // anything else falls to the else label. No WHERE is included here; the tabPage2
                // branch appends cond.
                string StrTmp = "select a.cardno as 票号,b.Name as 票类,a.orderno as 售票单号,a.makedate as 售票时间,a.bodate 游玩日期,\r\n                                        c.Realname as 售票员,d.Name as 售票渠道,a.SocialNM as 售票单位,cast(a.price2 as decimal(10,2)) as 售价,a.price as 结算价,\r\n                                        a.saletimes as 人次,cast(a.price2*a.saletimes as decimal(10,2)) as 销售金额,a.YouHuiMoney as 优惠金额,\r\n                                        case a.CardStatus when 0 then '正常'  when 1 then '已挂失' when 2 then '已退票' when 3 then '已退票锁定' when 4 then '已作废'  else '未知' end as 状态,\r\n                                        cast(a.rec_money as decimal(10,2)) as 实收金额,a.Usedate 核销时间,a.idnolist as 证件号,a.idnamelist as 姓名 " + StrPre + " from card(nolock) a  " +
                                        "  left join ticket_kind(nolock) b on a.kind_no = b.Id  " +
                                        "  left join BaseUser(nolock) c on a.CreateUserId = c.Id  " +
                                        "  left join tSaleType(nolock) d on a.paidtype = d.Code ";

                // The start date is formatted without a time, so the server reads it as the start
                // of that day.
                string makedatetime = Edt售票时间开始.Value.ToString("yyyy-MM-dd");
                // The end date gets 23:59:59 appended so rows with any time on the last day fall
                // inside the range. Both bounds are string literals compared with bodate, so the
                // range is inclusive on both ends.
                string makedate = Edt售票时间结束.Value.ToString("yyyy-MM-dd") + " 23:59:59";
                // Set before any branch runs, so it holds the range text even if a later step
                // throws. The end part includes its appended time.
                this.basePrintcondition = "游玩日期:" + makedatetime + "至" + makedate;
                // Filters on bodate, not on creation time. Every later clause added to cond begins
                // with " and ".
                cond = " where a.bodate>= '" + makedatetime + "'  and  a.bodate<= '" + makedate + "'";
                // The same range is pushed into both subqueries, so e only describes orders and
                // refunds that have rows in the range.
                StrCheckSql = StrCheckSql + " and bodate>= '" + makedatetime + "'  and  bodate<= '" + makedate + "'";
                StrBackCheckSql = StrBackCheckSql + " and bodate>= '" + makedatetime + "'  and  bodate<= '" + makedate + "'";
                // Doubling single quotes keeps a name containing ' inside the LIKE literal. The
                // text is wrapped in % on use, so it matches anywhere in ticket_kind.name.
                string StrKindName = Edt票类名称.Text.Replace("'", "''");
                // Each combo filter applies only when the combo shows text, but the value used is
                // SelectedValue, not the text. The same predicate goes into cond (aliased) and
                // both subqueries (unaliased), so detail rows, summaries and e stay consistent.
                if (Edt门票票类.Text != "")
                {
                    // kind_no is compared as a bare number.
                    cond = cond + " and a.kind_no = " + Edt门票票类.SelectedValue.ToString();
                    StrCheckSql = StrCheckSql + " and kind_no = " + Edt门票票类.SelectedValue.ToString();
                    StrBackCheckSql = StrBackCheckSql + " and kind_no = " + Edt门票票类.SelectedValue.ToString();
                }
                // The unit filter compares Socialno, while the grouped tabs below report SocialNM.
                if (Edt售票单位.Text != "")
                {
                    // Socialno is quoted as a string, unlike the numeric filters around it.
                    cond = cond + " and a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    StrCheckSql = StrCheckSql + " and Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    StrBackCheckSql = StrBackCheckSql + " and Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                }
                // Filters on paidtype; the channel tabs group on the same column.
                if (Edt销售途径.Text != "")
                {
                    cond = cond + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    StrCheckSql = StrCheckSql + " and paidtype = " + Edt销售途径.SelectedValue.ToString();
                    StrBackCheckSql = StrBackCheckSql + " and paidtype = " + Edt销售途径.SelectedValue.ToString();
                }
                // cbsite limits MerchantInfoID to one value.
                if (cbsite.Text != "")
                {
                    cond = cond + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    StrCheckSql = StrCheckSql + " and MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    StrBackCheckSql = StrBackCheckSql + " and MerchantInfoID = " + cbsite.SelectedValue.ToString();
                }
                //使用子账户限制
                if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                {
                    // MerchantDataLst is placed as-is inside IN (...), so it must already be a
                    // comma-separated list valid in SQL. It applies in addition to cbsite, so when
                    // both are set a row must satisfy both.
                    cond = cond + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    StrCheckSql = StrCheckSql + " and MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    StrBackCheckSql = StrBackCheckSql + " and MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                }
                // Index 1 keeps used rows, index 2 keeps unused rows, and any other index adds no
                // filter. Only the subqueries get it here. cond receives its Usedate clause inside
                // each branch, because the payment branches filter on e.ischeck instead.
                if (cbusestate.SelectedIndex == 1)
                {
                    // Because the subqueries are filtered, e then only holds used groups, and the
                    // e.ischeck test in the payment branches agrees with it.
                    StrCheckSql = StrCheckSql + " and usedate is not null ";
                    StrBackCheckSql = StrBackCheckSql + " and usedate is not null ";
                }
                else if (cbusestate.SelectedIndex == 2)
                {
                    StrCheckSql = StrCheckSql + " and usedate is  null ";
                    StrBackCheckSql = StrBackCheckSql + " and usedate is null ";
                }
                // On sale and refund rows the seller list matches CreateUserId. The payment
                // branches apply the same list to ticketpayway.userid.
                if (StrTmpid != "")
                {
                    cond = cond + " and a.CreateUserId  in " + StrTmpid;
                    StrCheckSql = StrCheckSql + " and CreateUserId  in " + StrTmpid;
                    StrBackCheckSql = StrBackCheckSql + " and CreateUserId  in " + StrTmpid;
                }
                // Name matching runs through a subquery on ticket_kind. If Edt门票票类 is also set,
                // both predicates must hold, which can leave nothing when the chosen kind's name
                // lacks the typed text.
                if (Edt票类名称.Text != "")
                {
                    cond = cond + " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";
                    StrCheckSql = StrCheckSql + " and kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";
                    StrBackCheckSql = StrBackCheckSql + " and kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";
                }
                // The grouping gives e one row per order, kind and used flag. total is unaffected
                // because its correlated subquery ignores the grouping.
                StrCheckSql = StrCheckSql + " group by orderno,kind_no,case when usedate is null then 0 else 1 end";
                // Closes the refund subquery the same way, per OperateID.
                StrBackCheckSql = StrBackCheckSql + " group by OperateID,kind_no,case when usedate is null then 0 else 1 end";
                #region 查询条件

                // Each branch compares the selected tab by reference and returns. Only one tab is
                // selected, so the order of the checks does not change the result.
                if (Grd.SelectedTab == tabPage2)
                {
                    // Sale detail: StrTmp followed by the shared WHERE clause.
                    StrSql = " " + StrTmp;
                    StrSql = StrSql + cond;

                    // The used-state filter is added here on Usedate directly, since cond was left
                    // without it.
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and a.Usedate is not null";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and a.Usedate is null";
                    }
                    // Rows of one order stay together.
                    return StrSql + " order by a.orderno";
                }
                else if (Grd.SelectedTab == tabPage12)
                {
                    // Refund detail with the same filter shape. cond's aliased columns (bodate,
                    // kind_no, Socialno, paidtype, MerchantInfoID, CreateUserId) are read from
                    // tbackticket a here, so that table must carry them. backFixM, backBL and
                    // backmoney come out cast to two decimals.
                    StrSql = "select a.cardno as 票号,b.Name as 票类,a.OperateID as 退票单号,a.CreateOn as 退票时间,a.bodate 游玩日期,\r\n                                        c.Realname as 退票员,cast(a.backFixM as decimal(10,2))  as 售票金额,cast(a.backBL as decimal(10,2))  as 退票折扣,a.saletimes as 人次,\r\n                                        cast(a.backmoney as decimal(10,2))  as 实退金额,a.SocialNM as 售票单位,d.Name as 售票渠道,a.idnolist as 证件号,a.idnamelist as 姓名  " + StrPre + "  from tbackticket(nolock) a   " +
               "  left join ticket_kind(nolock) b on a.kind_no = b.Id   " +
               "  left join BaseUser(nolock) c on a.CreateUserId = c.Id    " +
               "  left join tSaleType(nolock) d on a.paidtype = d.code ";
                    // Same cond as the sale detail, so switching between the two detail tabs keeps
                    // the same filters.
                    StrSql = StrSql + cond;

                    // Used-state filter on tbackticket's own Usedate.
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and a.Usedate is not null";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and a.Usedate is null";
                    }
                    // Rows of one refund operation stay together.
                    return StrSql + " order by a.OperateID";
                }
                else if (Grd.SelectedTab == tabPage18)
                {
                    // Per-kind summary built in a session temp table. Sale totals go in as
                    // positive rows and refund totals as negated rows, and the final select sums
                    // both per name. Example: 10 tickets worth 500 sold and 2 worth 100 refunded
                    // give (10,500,0,0,10,500) and (0,0,-2,-100,-2,-100), which sum to
                    // (10,500,-2,-100,8,400).
                    StrSql = "create Table #Tmp_SaleCardRpt(票类 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),\r\n                    合计票数 integer,合计金额 decimal(10,2))  ";
                    // One row per kind_no. max(b.Name) only picks the joined name, since every row
                    // of one kind_no joins the same ticket_kind row. Refund columns are 0, and the
                    // 合计 columns copy the sale figures.
                    StrSql = StrSql + "  insert into #Tmp_SaleCardRpt(票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select max(b.Name),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock) a \r\n                                        left join ticket_kind(nolock) b on a.kind_no = b.Id  ";

                    // cond itself is changed here, so the Usedate clause also reaches the refund
                    // insert below.
                    if (cbusestate.SelectedIndex == 1)
                    {
                        // Applies to card rows by their own Usedate.
                        cond = cond + " and a.Usedate is not null";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        cond = cond + " and a.Usedate is null";
                    }

                    // Inserted between the joins and the GROUP BY, which is why cond must begin
                    // with " where ".
                    StrSql = StrSql + cond;
                    StrSql = StrSql + "  group by a.kind_no  ";

                    // Refund totals per kind. saletimes and backmoney are multiplied by -1 so they
                    // subtract when summed with the sale rows.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select  max(b.Name),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock) a \r\n                                        left join ticket_kind(nolock) b on a.kind_no = b.Id  ";

                    // cond already holds the clause from the sale insert. Appending it again adds
                    // an identical predicate, so the result is unchanged.
                    if (cbusestate.SelectedIndex == 1)
                    {
                        cond = cond + " and a.Usedate is not null";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        cond = cond + " and a.Usedate is null";
                    }

                    // The refund insert reuses the same cond, now applied to tbackticket a.
                    StrSql = StrSql + cond;
                    StrSql = StrSql + "  group by a.kind_no  ";

                    // Re-groups by the kind name, merging the sale and refund rows of each kind.
                    // Two kind ids sharing a name merge into one row, and kinds with no
                    // ticket_kind row share a NULL 票类. The temp table is dropped at the end of the
                    // batch; if a statement fails earlier, the drop is not reached and the table
                    // stays on that connection.
                    StrSql = StrSql + "  select 票类,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,\r\n                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额    " + StrPre + "   from      #Tmp_SaleCardRpt     group by 票类 order by 票类     drop table #Tmp_SaleCardRpt ";
                    // The returned batch creates, fills, reads and drops the temp table in one go.
                    return StrSql;
                }

                else if (Grd.SelectedTab == tabPage4)
                {
                    // Same net-of-refund summary, per seller. Rows are grouped by CreateUserId and
                    // labelled with BaseUser.Realname.
                    StrSql = "create Table #Tmp_SaleCardRpt(售票员 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),\r\n                    合计票数 integer,合计金额 decimal(10,2))  ";
                    // Sales per CreateUserId, positive, with refund columns 0.
                    StrSql = StrSql + "  insert into #Tmp_SaleCardRpt(售票员,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select max(c.Realname),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock) a \r\n                                        left join BaseUser(nolock) c on a.CreateUserId = c.Id";
                    // As before, the Usedate clause is appended to cond itself.
                    if (cbusestate.SelectedIndex == 1)
                    {
                        cond = cond + " and a.Usedate is not null";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        cond = cond + " and a.Usedate is null";
                    }
                    // cond and the GROUP BY are appended in one step.
                    StrSql = StrSql + cond + "  group by a.CreateUserId  ";

                    // Refunds per CreateUserId, negated, so net = sold + refunded.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(售票员,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select  max(c.Realname),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock) a \r\n                                        left join BaseUser(nolock) c on a.CreateUserId = c.Id ";
                    // The repeated clause duplicates an identical predicate and does not change
                    // the filter.
                    if (cbusestate.SelectedIndex == 1)
                    {
                        cond = cond + " and a.Usedate is not null";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        cond = cond + " and a.Usedate is null";
                    }
                    StrSql = StrSql + cond + "  group by a.CreateUserId  ";

                    // The final grouping is by Realname, so two users with the same name merge and
                    // users without a BaseUser row show as NULL together.
                    StrSql = StrSql + "  select 售票员,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,\r\n                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额     " + StrPre + "    " +
                    "     from       #Tmp_SaleCardRpt      group by 售票员 order by 售票员       drop table #Tmp_SaleCardRpt ";
                    // Returns the seller batch.
                    return StrSql;
                }

                else if (Grd.SelectedTab == tabPage3)
                {
                    // Net summary per seller and kind. Both inserts group by CreateUserId and
                    // kind_no, and the names come from joins.
                    StrSql = "create Table #Tmp_SaleCardRpt(售票员 varchar(200),票类 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),\r\n                    合计票数 integer,合计金额 decimal(10,2))  ";
                    // Sales per seller and kind, positive.
                    StrSql = StrSql + "  insert into #Tmp_SaleCardRpt(售票员,票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select max(c.Realname),max(b.Name),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock) a \r\n                                        left join ticket_kind(nolock) b on a.kind_no = b.Id \r\n                                        left join BaseUser(nolock) c on a.CreateUserId = c.Id";
                    if (cbusestate.SelectedIndex == 1)
                    {
                        cond = cond + " and a.Usedate is not null";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        cond = cond + " and a.Usedate is null";
                    }
                    // cond now carries the Usedate clause, if one was chosen.
                    StrSql = StrSql + cond;
                    // Grouping by both ids gives one positive row per seller and kind.
                    StrSql = StrSql + "  group by a.CreateUserId,a.kind_no  ";

                    // Refunds per seller and kind, negated, so they offset the matching sale row
                    // in the final sum.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(售票员,票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select  max(c.Realname),max(b.Name),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock) a \r\n                                        left join ticket_kind(nolock) b on a.kind_no = b.Id \r\n                                        left join BaseUser(nolock) c on a.CreateUserId = c.Id ";
                    if (cbusestate.SelectedIndex == 1)
                    {
                        cond = cond + " and a.Usedate is not null";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        cond = cond + " and a.Usedate is null";
                    }
                    StrSql = StrSql + cond;
                    // The final select merges the two rows of each seller/kind name pair.
                    StrSql = StrSql + "  group by a.CreateUserId,a.kind_no   ";

                    // Sorted by seller then kind name.
                    StrSql = StrSql + "  select 售票员,票类,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,\r\n                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额      " + StrPre + "    " + 
                                               "    from       #Tmp_SaleCardRpt     group by 售票员 ,票类  order by 售票员 ,票类       drop table #Tmp_SaleCardRpt ";
                    return StrSql;
                }

                else if (Grd.SelectedTab == tabPage6)
                {
                    // Net summary per sale channel: paidtype, labelled with tSaleType.Name.
                    StrSql = "create Table #Tmp_SaleCardRpt(售票渠道 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),\r\n                    合计票数 integer,合计金额 decimal(10,2))  ";
                    // Sales per paidtype, positive.
                    StrSql = StrSql + "  insert into #Tmp_SaleCardRpt(售票渠道,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select max(d.Name),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock) a \r\n                                        left join tSaleType(nolock) d on a.paidtype = d.Code";
                    if (cbusestate.SelectedIndex == 1)
                    {
                        cond = cond + " and a.Usedate is not null";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        cond = cond + " and a.Usedate is null";
                    }
                    StrSql = StrSql + cond;
                    // One sale row per paidtype.
                    StrSql = StrSql + "  group by a.paidtype  ";

                    // Refunds per paidtype, negated.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(售票渠道,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select  max(d.Name),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock) a \r\n                                        left join tSaleType(nolock) d on a.paidtype = d.Code ";
                    if (cbusestate.SelectedIndex == 1)
                    {
                        cond = cond + " and a.Usedate is not null";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        cond = cond + " and a.Usedate is null";
                    }
                    StrSql = StrSql + cond;
                    StrSql = StrSql + "  group by a.paidtype   ";

                    // This final select has no ORDER BY, so the row order is left to the server.
                    StrSql = StrSql + "  select 售票渠道,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,\r\n                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额     " + StrPre + 
                        "  from       #Tmp_SaleCardRpt    group by 售票渠道    drop table #Tmp_SaleCardRpt ";
                    return StrSql;
                }

                else if (Grd.SelectedTab == tabPage7)
                {
                    // Net summary per channel and kind.
                    StrSql = "create Table #Tmp_SaleCardRpt(售票渠道 varchar(200),票类 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),\r\n                    合计票数 integer,合计金额 decimal(10,2))  ";
                    // Sales per paidtype and kind_no, with both names from joins.
                    StrSql = StrSql + "  insert into #Tmp_SaleCardRpt(售票渠道,票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select max(d.Name),max(b.Name),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock) a \r\n                                        left join ticket_kind(nolock) b on a.kind_no = b.Id \r\n                                        left join tSaleType(nolock) d on a.paidtype = d.Code";
                    if (cbusestate.SelectedIndex == 1)
                    {
                        cond = cond + " and a.Usedate is not null";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        cond = cond + " and a.Usedate is null";
                    }
                    StrSql = StrSql + cond;
                    // The grouping pairs channel with kind.
                    StrSql = StrSql + "  group by a.paidtype,a.kind_no  ";

                    // Refunds for the same pairs, negated.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(售票渠道,票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select  max(d.Name),max(b.Name),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock) a \r\n                                        left join ticket_kind(nolock) b on a.kind_no = b.Id \r\n                                        left join tSaleType(nolock) d on a.paidtype = d.Code ";
                    if (cbusestate.SelectedIndex == 1)
                    {
                        cond = cond + " and a.Usedate is not null";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        cond = cond + " and a.Usedate is null";
                    }
                    StrSql = StrSql + cond;
                    StrSql = StrSql + "  group by a.paidtype,a.kind_no   ";

                    // Merged and sorted by channel then kind name.
                    StrSql = StrSql + "  select 售票渠道,票类,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,\r\n                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额     " + StrPre + "    " +
                        "     from         #Tmp_SaleCardRpt        group by 售票渠道,票类 order by  售票渠道,票类           drop table #Tmp_SaleCardRpt ";
                    return StrSql;
                }

                else if (Grd.SelectedTab == tabPage8)
                {
                    // Net summary per unit, grouped directly on the stored SocialNM text with no
                    // lookup join.
                    StrSql = "create Table #Tmp_SaleCardRpt(售票单位 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),\r\n                    合计票数 integer,合计金额 decimal(10,2))  ";
                    // Sales per SocialNM. The unit is a grouping column, so no max() is needed.
                    StrSql = StrSql + "  insert into #Tmp_SaleCardRpt(售票单位,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select a.SocialNM,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock) a  ";
                    if (cbusestate.SelectedIndex == 1)
                    {
                        cond = cond + " and a.Usedate is not null";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        cond = cond + " and a.Usedate is null";
                    }
                    StrSql = StrSql + cond;
                    // Rows with NULL SocialNM form one group.
                    StrSql = StrSql + "  group by a.SocialNM  ";

                    // Refunds per SocialNM, negated.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(售票单位,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select  a.SocialNM,0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock)   a  ";
                    if (cbusestate.SelectedIndex == 1)
                    {
                        cond = cond + " and a.Usedate is not null";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        cond = cond + " and a.Usedate is null";
                    }
                    StrSql = StrSql + cond;
                    StrSql = StrSql + "  group by a.SocialNM   ";

                    // Sorted by unit name.
                    StrSql = StrSql + "  select 售票单位,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,\r\n                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额    " + StrPre + 
                                            "   from       #Tmp_SaleCardRpt      group by 售票单位 order by 售票单位         drop table #Tmp_SaleCardRpt ";
                    return StrSql;
                }

                else if (Grd.SelectedTab == tabPage9)
                {
                    // Net summary per unit and kind.
                    StrSql = "create Table #Tmp_SaleCardRpt(售票单位 varchar(200),票类 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),\r\n                    合计票数 integer,合计金额 decimal(10,2))  ";
                    // Sales per SocialNM and kind_no.
                    StrSql = StrSql + "  insert into #Tmp_SaleCardRpt(售票单位,票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select a.SocialNM,max(b.Name),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock)   a \r\n                                        left join ticket_kind(nolock)   b on a.kind_no = b.Id  ";
                    if (cbusestate.SelectedIndex == 1)
                    {
                        cond = cond + " and a.Usedate is not null";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        cond = cond + " and a.Usedate is null";
                    }
                    StrSql = StrSql + cond;
                    // One positive row per unit and kind.
                    StrSql = StrSql + "  group by a.SocialNM,a.kind_no  ";

                    // Refunds per unit and kind, negated.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(售票单位,票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select  a.SocialNM,max(b.Name),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock)   a \r\n                                        left join ticket_kind(nolock)   b on a.kind_no = b.Id   ";
                    if (cbusestate.SelectedIndex == 1)
                    {
                        cond = cond + " and a.Usedate is not null";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        cond = cond + " and a.Usedate is null";
                    }
                    StrSql = StrSql + cond;
                    StrSql = StrSql + "  group by a.SocialNM,a.kind_no   ";

                    // Merged per unit and kind name.
                    StrSql = StrSql + "  select 售票单位,票类,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,\r\n                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额    " + StrPre + "   " +
                    "   from       #Tmp_SaleCardRpt      group by 售票单位,票类 order by  售票单位,票类          drop table #Tmp_SaleCardRpt ";
                    return StrSql;
                }

                else if (Grd.SelectedTab == tabPage23)
                {
                    // Net summary per play date, unit and kind. 游玩日期 is a date column, so any time
                    // part of bodate is dropped on insert.
                    StrSql = "create Table #Tmp_SaleCardRpt(游玩日期 date,售票单位 varchar(200),票类 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),\r\n                    合计票数 integer,合计金额 decimal(10,2))  ";
                    // Sales grouped by bodate as stored. Rows of one day with different times are
                    // first separate, then merge in the final grouping on the date column.
                    StrSql = StrSql + "  insert into #Tmp_SaleCardRpt(游玩日期,售票单位,票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select a.bodate, a.SocialNM,max(b.Name),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock)   a \r\n                                        left join ticket_kind(nolock)   b on a.kind_no = b.Id  ";
                    if (cbusestate.SelectedIndex == 1)
                    {
                        cond = cond + " and a.Usedate is not null";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        cond = cond + " and a.Usedate is null";
                    }
                    StrSql = StrSql + cond;
                    // bodate leads the grouping.
                    StrSql = StrSql + "  group by a.bodate, a.SocialNM,a.kind_no  ";

                    // Refunds with the same key, negated.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(游玩日期,售票单位,票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select a.bodate,  a.SocialNM,max(b.Name),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock)   a \r\n                                        left join ticket_kind(nolock)   b on a.kind_no = b.Id   ";
                    if (cbusestate.SelectedIndex == 1)
                    {
                        cond = cond + " and a.Usedate is not null";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        cond = cond + " and a.Usedate is null";
                    }
                    StrSql = StrSql + cond;
                    StrSql = StrSql + "  group by a.bodate, a.SocialNM,a.kind_no   ";

                    // Sorted by date, unit and kind name.
                    StrSql = StrSql + "  select 游玩日期, 售票单位,票类,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,\r\n                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额    " + StrPre + "   " +
                    "   from       #Tmp_SaleCardRpt      group by 游玩日期,售票单位,票类 order by 游玩日期, 售票单位,票类          drop table #Tmp_SaleCardRpt ";
                    return StrSql;
                }

                else if (Grd.SelectedTab == tabPage10)
                {
                    // Net summary per channel and unit.
                    StrSql = "create Table #Tmp_SaleCardRpt(售票渠道 varchar(200),售票单位 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),\r\n                    合计票数 integer,合计金额 decimal(10,2))  ";
                    // Sales per paidtype and SocialNM.
                    StrSql = StrSql + "  insert into #Tmp_SaleCardRpt(售票渠道,售票单位,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select max(d.Name),a.SocialNM,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock)   a  \r\n                                        left join tSaleType(nolock)   d on a.paidtype = d.Code";
                    if (cbusestate.SelectedIndex == 1)
                    {
                        cond = cond + " and a.Usedate is not null";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        cond = cond + " and a.Usedate is null";
                    }
                    StrSql = StrSql + cond;
                    // One positive row per channel and unit.
                    StrSql = StrSql + "  group by a.paidtype,a.SocialNM  ";

                    // Refunds for the same pairs, negated.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(售票渠道,售票单位,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select  max(d.Name),a.SocialNM,0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock)   a   \r\n                                        left join tSaleType(nolock)   d on a.paidtype = d.Code ";
                    if (cbusestate.SelectedIndex == 1)
                    {
                        cond = cond + " and a.Usedate is not null";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        cond = cond + " and a.Usedate is null";
                    }
                    StrSql = StrSql + cond;
                    StrSql = StrSql + "  group by a.paidtype,a.SocialNM   ";

                    // Merged and sorted by channel then unit.
                    StrSql = StrSql + "  select 售票渠道,售票单位,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,\r\n                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额    " + StrPre + "   " +
                        "   from       #Tmp_SaleCardRpt     group by 售票渠道,售票单位 order by  售票渠道,售票单位          drop table #Tmp_SaleCardRpt ";
                    return StrSql;
                }

                else if (Grd.SelectedTab == tabPage11)
                {
                    // Net summary per channel, unit and kind, the finest of the ticket-count
                    // layouts.
                    StrSql = "create Table #Tmp_SaleCardRpt(售票渠道 varchar(200),售票单位 varchar(200),票类 varchar(200),售票数 integer,售票金额 decimal(10,2),退票数 integer,退票金额 decimal(10,2),\r\n                    合计票数 integer,合计金额 decimal(10,2))  ";
                    // Sales grouped by paidtype, SocialNM and kind_no.
                    StrSql = StrSql + "  insert into #Tmp_SaleCardRpt(售票渠道,售票单位,票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select max(d.Name),a.SocialNM,max(b.Name),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock)   a \r\n                                        left join ticket_kind(nolock)   b on a.kind_no = b.Id \r\n                                        left join tSaleType(nolock)   d on a.paidtype = d.Code";
                    if (cbusestate.SelectedIndex == 1)
                    {
                        cond = cond + " and a.Usedate is not null";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        cond = cond + " and a.Usedate is null";
                    }
                    StrSql = StrSql + cond;
                    // One positive row per channel, unit and kind.
                    StrSql = StrSql + "  group by a.paidtype,a.SocialNM,a.kind_no  ";

                    // Refunds for the same triples, negated.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(售票渠道,售票单位,票类,售票数,售票金额,退票数,退票金额,合计票数,合计金额)\r\n                                        select  max(d.Name),a.SocialNM,max(b.Name),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock)   a \r\n                                        left join ticket_kind(nolock)   b on a.kind_no = b.Id \r\n                                        left join tSaleType(nolock)   d on a.paidtype = d.Code ";
                    if (cbusestate.SelectedIndex == 1)
                    {
                        cond = cond + " and a.Usedate is not null";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        cond = cond + " and a.Usedate is null";
                    }
                    StrSql = StrSql + cond;
                    StrSql = StrSql + "  group by a.paidtype,a.SocialNM,a.kind_no   ";

                    // Merged and sorted on all three names.
                    StrSql = StrSql + "  select 售票渠道,售票单位,票类,sum(售票数) as 售票数,sum(售票金额) as 售票金额,sum(退票数) as 退票数,sum(退票金额) as 退票金额,\r\n                                         sum(合计票数) as 合计票数,sum(合计金额) as 合计金额     " + StrPre + "   " +
                        "   from       #Tmp_SaleCardRpt       group by 售票渠道,售票单位,票类 order by  售票渠道,售票单位,票类          drop table #Tmp_SaleCardRpt ";
                    return StrSql;
                }

                else if (Grd.SelectedTab == tabPage1)
                {
                    // Payment list. The inner union yields one row per payment, and the outer
                    // select groups by payment id and method and takes max of the other columns,
                    // giving one line per payment with its amount summed and cast to two decimals.
                    StrSql = "  select 流水单号,收款方式 as 收款方式,  max(收款类型) as 收款类型,max(售票渠道) as 售票渠道,max(售票单位) as 售票单位,\r\n                                    max([售/退单号]) as '售/退单号',max(收款时间) as 收款时间,max(收款人) as 收款人, max(游玩日期) as 游玩日期,\r\n                                    cast(sum(结算金额) as decimal(10,2)) as 结算金额  " + StrPre + "    from (";
                    // Sale payments: BillType 0 with a positive order number (a NULL orderno
                    // counts as 0 and is left out). e is joined on orderno. An order with several
                    // kinds gives several joined rows, but no e column is selected, so distinct
                    // collapses them to one. Example: a payment for an order with two kinds joins
                    // twice and comes out once.
                    StrSql = StrSql + "   select distinct a.id as 流水单号,b.Name as 收款方式, c.Name as 收款类型,d.Name as 售票渠道,a.SocialNM as 售票单位,\r\n                                    a.orderno as '售/退单号',a.bodate as 收款时间,f.Realname as 收款人, a.bodate 游玩日期, \r\n                                    a.rec_money as 结算金额\r\n                                    from  ticketpayway(nolock)   a\r\n                                    left join BaseUser f on a.userid=f.id\r\n                                    left join t_PayWay(nolock)   b on a.tPayWayid = b.id\r\n                                    left join tBillType(nolock)   c on a.BillType = c.Code\r\n                                    left join tSaleType(nolock)   d on a.paidtype = d.Code  " +
                        "  left join (" + StrCheckSql + ") e on e.orderno =a.orderno  " +
                        "where a.BillType  =0  and ISNULL(a.orderno,0) > 0  and  a.bodate>= '" + makedatetime + "'" +
                " and a.bodate<= '" + makedate + "'";

                    // Filters are rebuilt here against ticketpayway and e rather than reusing
                    // cond, because payments carry userid and reach kinds only through e. A test
                    // on e.kind_no drops payments with no matching e row, since comparisons with
                    // NULL fail.
                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    // Unit, channel and site filters read ticketpayway's own columns.
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    // The sub-account list also restricts payments by their MerchantInfoID.
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    // The seller list matches the user who took the payment.
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    // Keeps payments whose order has a group with the chosen used flag. A payment
                    // for a partly used order passes either setting.
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    // With a name filter, a payment stays when any kind of its order matches, and
                    // the full payment amount is kept, not that kind's share.
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";

                    // union all keeps both halves. Sale and refund rows never overlap, since
                    // BillType differs.
                    StrSql = StrSql + "   union all ";
                    // Refund payments: BillType 1, with e taken from the refund subquery on
                    // OperateID = orderno. Here too, no e column is selected, so distinct leaves
                    // one row per payment.
                    StrSql = StrSql + "   select distinct a.id as 流水单号,b.Name as 收款方式, c.Name as 收款类型,d.Name as 售票渠道,a.SocialNM as 售票单位,\r\n                                    a.orderno as '售/退单号',a.bodate as 收款时间,f.Realname as 收款人,a.bodate 游玩日期,   \r\n                                   a.rec_money as 结算金额\r\n                                    from  ticketpayway(nolock)   a\r\n                                    left join BaseUser f on a.userid=f.id\r\n                                    left join t_PayWay(nolock)   b on a.tPayWayid = b.id\r\n                                    left join tBillType(nolock)   c on a.BillType = c.Code\r\n                                    left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                     left join (" + StrBackCheckSql + ") e on e.OperateID =a.orderno \r\n                                    where a.BillType  =1  and ISNULL(a.orderno,0) > 0     and  a.bodate>= '" + makedatetime + "'" +
" and a.bodate<= '" + makedate + "'";

                    // The filters mirror the sale half so both halves are restricted alike.
                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";
                    // AAA closes the union. The latest bodate per payment, shown as 收款时间, sorts
                    // newest first.
                    StrSql = StrSql + "   )AAA group by 流水单号,收款方式  order by max(收款时间) desc";
                    return StrSql;
                }

                else if (Grd.SelectedTab == tabPage13)
                {
                    // Totals per payment method. Sale rows feed 售票金额 and refund rows feed 退票金额,
                    // and both feed 合计金额.
                    StrSql = "select 收款方式,cast(sum(售票金额) as decimal(10,2)) as 售票金额,cast(sum(退票金额) as decimal(10,2)) as 退票金额,cast(sum(合计金额) as decimal(10,2)) as 合计金额   " + StrPre + "  from (";
                    // The sale half fills 售票金额 and 合计金额 with a.rec_money and 退票金额 with 0. 收款时间
                    // here is Add_date, while the range filter still uses bodate. distinct keeps
                    // one row per payment despite the e join.
                    StrSql = StrSql + "   select distinct a.id as 流水单号,b.Name as 收款方式, c.Name as 收款类型,d.Name as 售票渠道,a.SocialNM as 售票单位,\r\n                                    a.orderno as '售/退单号',a.Add_date as 收款时间,f.Realname as 收款人,  \r\n                                    a.rec_money as 售票金额,0 as 退票金额,a.rec_money as 合计金额\r\n                                    from  ticketpayway(nolock)   a\r\n                                    left join BaseUser f on a.userid=f.id\r\n                                    left join t_PayWay(nolock)   b on a.tPayWayid = b.id\r\n                                    left join tBillType(nolock)   c on a.BillType = c.Code\r\n                                    left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                    left join (" + StrCheckSql + ") e on e.orderno =a.orderno \r\n                                    where a.BillType  =0  and ISNULL(a.orderno,0) > 0     and  a.bodate>= '" + makedatetime + "'" +
" and a.bodate<= '" + makedate + "'";

                    // Same filter set as the payment list, for both halves.
                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";

                    // The refund half follows.
                    StrSql = StrSql + "   union all ";
                    // The refund half puts a.rec_money into 退票金额 and 合计金额 with no sign change,
                    // unlike the ticket summaries that multiply by -1, so 合计金额 sums the amounts
                    // with the signs they have in ticketpayway.
                    StrSql = StrSql + "   select distinct a.id as 流水单号,b.Name as 收款方式, c.Name as 收款类型,d.Name as 售票渠道,a.SocialNM as 售票单位,\r\n                                    a.orderno as '售/退单号',a.Add_date as 收款时间,f.Realname as 收款人,   \r\n                                   0 as 售票金额,a.rec_money as 退票金额,a.rec_money as 合计金额\r\n                                    from  ticketpayway(nolock)   a\r\n                                    left join BaseUser f on a.userid=f.id\r\n                                    left join t_PayWay(nolock)   b on a.tPayWayid = b.id\r\n                                    left join tBillType(nolock)   c on a.BillType = c.Code\r\n                                    left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                    left join (" + StrBackCheckSql + ") e on e.OperateID =a.orderno                                         \r\n                                    where a.BillType  =1  and ISNULL(a.orderno,0) > 0     and  a.bodate>= '" + makedatetime + "'" +
" and a.bodate<= '" + makedate + "'";

                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";

                    // Rows with no t_PayWay match group under a NULL method.
                    StrSql = StrSql + "   )AAA group by 收款方式  ";
                    return StrSql;
                }

                else if (Grd.SelectedTab == tabPage14)
                {
                    // Per kind and payment method, with each payment split across the kinds of its
                    // order in proportion to their amounts. Example: an order worth 90 (kind 1 at
                    // 60, kind 2 at 30) paid as 50 and 40 gives 33.33 and 16.67 from the first
                    // payment and 26.67 and 13.33 from the second, summing back to 60 and 30.
                    StrSql = "create Table #Tmp_SaleCardRpt(票类 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";
                    // share = a.rec_money * e.rec_money / e.total, cast to two decimals per row.
                    // nullif turns a zero total into NULL, and isnull then falls back to the whole
                    // payment; the same fallback applies when no e row matches, with 票类 shown as
                    // '未知'. Each e row is a distinct share, so no distinct is used here.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(票类,收款方式,结算金额) \r\n                                            select isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(cast(a.rec_money*e.rec_money/nullif(e.total,0) as decimal(10,2)),isnull(a.rec_money,0))\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id " +
                        "   left join (" + StrCheckSql + ") e on e.orderno =a.orderno \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id\r\n                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.bodate>= '" + makedatetime + "'" +
" and a.bodate<= '" + makedate + "'";

                    // Filters on e restrict which shares are kept, so a kind filter keeps only the
                    // matching kind's share of each payment.
                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    // ischeck now picks shares by used flag, so a partly used order contributes
                    // only its used or unused groups.
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";

                    // Refund payments split the same way using the refund subquery's backmoney
                    // shares.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(票类,收款方式,结算金额) \r\n                                            select isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(cast(a.rec_money*e.rec_money/nullif(e.total,0) as decimal(10,2)),isnull(a.rec_money,0))\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id " +
                        "   left join (" + StrBackCheckSql + ") e on e.OperateID =a.orderno \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id     \r\n                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.bodate>= '" + makedatetime + "'" +
" and a.bodate<= '" + makedate + "'";

                    // The filters repeat for the refund insert.
                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";

                    // An empty StrPre gives a pivot with one column per payment method. Otherwise
                    // the long form below returns one row per kind and method with StrPre spliced
                    // in.
                    if (StrPre == "")
                    {
                        // Dynamic SQL appends one sum(case...) column per distinct method, each
                        // ending in a comma, then cuts the last character. Example: methods X and
                        // Y give "...合计金额 , sum(...X...) as 'X',sum(...Y...) as 'Y'" without the
                        // final comma. With no methods, LEN ignores the trailing blanks after the
                        // fixed comma, so that comma is the one cut. This pivot has no ORDER BY.
                        StrSql = StrSql + "   DECLARE @sql2 VARCHAR(8000) \r\n                                        set @sql2 = 'SELECT  票类,sum(结算金额) as 合计金额   ,  '      select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','        from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA        SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 票类 '        exec(@sql2)  ";
                    }
                    else
                    {
                        // Long form: one row per kind and method, summing the shares.
                        StrSql = StrSql + "    SELECT  票类,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 票类,收款方式     ";
                    }
                    // Runs after either ending; the EXEC'd pivot reads the table before this drop
                    // in the same batch.
                    StrSql = StrSql + "  drop table #Tmp_SaleCardRpt";
                    return StrSql;
                }

                else if (Grd.SelectedTab == tabPage15)
                {
                    // Per unit and payment method, using whole payment amounts. 流水单号 is stored so
                    // distinct keeps exactly one row per payment even when e joins several times;
                    // it is not shown in the output.
                    StrSql = "create Table #Tmp_SaleCardRpt(流水单号 int,售票单位 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";
                    // The unit comes from ticketpayway.SocialNM, with '未知' for NULL. Missing
                    // methods and amounts get '未知' and 0.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(流水单号,售票单位,收款方式,结算金额) \r\n                                            select distinct a.id,isnull(a.SocialNM,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id " +
                        "   left join (" + StrCheckSql + ") e on e.orderno =a.orderno \r\n                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.bodate>= '" + makedatetime + "'" +
" and a.bodate<= '" + makedate + "'";

                    // Filters as in the other payment tabs; an e-based test keeps the whole
                    // payment when any group of its order matches.
                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";

                    // Refund payments, one row each, whole amounts.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(流水单号,售票单位,收款方式,结算金额) \r\n                                            select distinct a.id,isnull(a.SocialNM,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id " +
                        "   left join (" + StrBackCheckSql + ") e on e.OperateID =a.orderno  \r\n                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.bodate>= '" + makedatetime + "'" +
" and a.bodate<= '" + makedate + "'";

                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";

                    // Pivot or long form, chosen by StrPre as in the kind/method tab.
                    if (StrPre == "")
                    {
                        // Same comma-trimming pivot, with the unit as row key. This one has no
                        // ORDER BY either.
                        StrSql = StrSql + "   DECLARE @sql2 VARCHAR(8000) \r\n                                        set @sql2 = 'SELECT  售票单位,sum(结算金额) as 合计金额    ,  '       select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','         from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA         SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 售票单位 '        exec(@sql2)  ";
                    }
                    else
                    {
                        // Long form per unit and method.
                        StrSql = StrSql + "    SELECT  售票单位,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 售票单位,收款方式     ";
                    }
                    // Clears the temp table at the end of the batch.
                    StrSql = StrSql + "  drop table #Tmp_SaleCardRpt";
                    return StrSql;
                }

                else if (Grd.SelectedTab == tabPage16)
                {
                    // Per unit, kind and method, with each payment split by kind shares as in the
                    // kind/method tab.
                    StrSql = "create Table #Tmp_SaleCardRpt(售票单位 varchar(200),票类 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";
                    // Share formula and fallbacks as before; the unit comes from the payment row
                    // itself.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(售票单位,票类,收款方式,结算金额) \r\n                                            select isnull(a.SocialNM,'未知'),isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(cast(a.rec_money*e.rec_money/nullif(e.total,0) as decimal(10,2)),isnull(a.rec_money,0))\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id " +
                        "   left join (" + StrCheckSql + ") e on e.orderno =a.orderno  \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id     \r\n                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.bodate>= '" + makedatetime + "'" +
" and a.bodate<= '" + makedate + "'";

                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    // The checks here run in a different order, but the WHERE result is the same
                    // since all are joined with AND.
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    // The seller list again applies to ticketpayway.userid.
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";
                    // Refund shares per unit, kind and method.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(售票单位,票类,收款方式,结算金额) \r\n                                            select isnull(a.SocialNM,'未知'),isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(cast(a.rec_money*e.rec_money/nullif(e.total,0) as decimal(10,2)),isnull(a.rec_money,0))\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id " +
                        "   left join (" + StrBackCheckSql + ") e on e.OperateID =a.orderno \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id     \r\n                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.bodate>= '" + makedatetime + "'" +
" and a.bodate<= '" + makedate + "'";

                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";

                    // Pivot or long form.
                    if (StrPre == "")
                    {
                        // The pivot keys on unit and kind and, unlike the single-key pivots, sorts
                        // by them.
                        StrSql = StrSql + "   DECLARE @sql2 VARCHAR(8000) \r\n                                        set @sql2 = 'SELECT  售票单位,票类,sum(结算金额) as 合计金额   ,  '      select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','        from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA         SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 售票单位,票类   Order BY 售票单位,票类 '        exec(@sql2)  ";
                    }
                    else
                    {
                        StrSql = StrSql + "    SELECT  售票单位,票类,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 售票单位,票类,收款方式     ";
                    }
                    StrSql = StrSql + "  drop table #Tmp_SaleCardRpt";
                    return StrSql;
                }

                else if (Grd.SelectedTab == Tab按票类_收款方式)
                {
                    // Per sale channel (paidtype name) and payment method, using whole payment
                    // amounts. 流水单号 is stored only so distinct keeps one row per payment.
                    StrSql = "create Table #Tmp_SaleCardRpt(流水单号 int,售票渠道 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";
                    // The channel comes from ticketpayway.paidtype via tSaleType, with '未知' when
                    // unmatched.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(流水单号,售票渠道,收款方式,结算金额) \r\n                                            select distinct a.id,isnull(d.Name,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id " +
                        "  left join (" + StrCheckSql + ") e on e.orderno =a.orderno  \r\n                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.bodate>= '" + makedatetime + "'" +
" and a.bodate<= '" + makedate + "'";

                    // Filters identical to the other payment tabs.
                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";

                    // Refund payments per channel, whole amounts.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(流水单号,售票渠道,收款方式,结算金额) \r\n                                            select distinct a.id,isnull(d.Name,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id " +
                        "   left join (" + StrBackCheckSql + ") e on e.OperateID =a.orderno \r\n                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.bodate>= '" + makedatetime + "'" +
" and a.bodate<= '" + makedate + "'";

                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";
                    // Pivot or long form.
                    if (StrPre == "")
                    {
                        // The pivot keys on channel only and has no ORDER BY.
                        StrSql = StrSql + "   DECLARE @sql2 VARCHAR(8000) \r\n                                        set @sql2 = 'SELECT  售票渠道,sum(结算金额) as 合计金额     ,  '      select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','       from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA       SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 售票渠道 '       exec(@sql2)  ";
                    }
                    else
                    {
                        StrSql = StrSql + "    SELECT  售票渠道,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 售票渠道,收款方式     ";
                    }
                    StrSql = StrSql + "  drop table #Tmp_SaleCardRpt";
                    return StrSql;
                }

                else if (Grd.SelectedTab == tabPage5)
                {
                    // Per channel, kind and method, with each payment split into kind shares.
                    StrSql = "create Table #Tmp_SaleCardRpt(售票渠道 varchar(200),票类 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";
                    // The channel comes from the payment's paidtype and the kind from e.kind_no,
                    // falling back to '未知' when e is missing.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(售票渠道,票类,收款方式,结算金额) \r\n                                            select isnull(d.Name,'未知'),isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(cast(a.rec_money*e.rec_money/nullif(e.total,0) as decimal(10,2)),isnull(a.rec_money,0))\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id " +
                        "   left join (" + StrCheckSql + ") e on e.orderno =a.orderno  \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id\r\n                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.bodate>= '" + makedatetime + "'" +
" and a.bodate<= '" + makedate + "'";

                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";

                    // Refund shares per channel, kind and method.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(售票渠道,票类,收款方式,结算金额) \r\n                                            select isnull(d.Name,'未知'),isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(cast(a.rec_money*e.rec_money/nullif(e.total,0) as decimal(10,2)),isnull(a.rec_money,0))\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id " +
                        "   left join (" + StrBackCheckSql + ") e on e.OperateID =a.orderno \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id\r\n                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.bodate>= '" + makedatetime + "'" +
" and a.bodate<= '" + makedate + "'";

                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";
                    // Pivot or long form.
                    if (StrPre == "")
                    {
                        // The pivot keys on channel and kind, sorted.
                        StrSql = StrSql + "   DECLARE @sql2 VARCHAR(8000) \r\n                                        set @sql2 = 'SELECT  售票渠道,票类,sum(结算金额) as 合计金额    ,  '        select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','          from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA           SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 售票渠道,票类  Order BY 售票渠道,票类    '         exec(@sql2)  ";
                    }
                    else
                    {
                        StrSql = StrSql + "    SELECT  售票渠道,票类,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 售票渠道,票类,收款方式     ";
                    }
                    StrSql = StrSql + "  drop table #Tmp_SaleCardRpt";
                    return StrSql;
                }

                else if (Grd.SelectedTab == tabPage17)
                {
                    // Per channel, unit and method, whole amounts, kept to one row per payment by
                    // the stored 流水单号.
                    StrSql = "create Table #Tmp_SaleCardRpt(流水单号 int,售票渠道 varchar(200),售票单位 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";
                    // Channel and unit both come from the payment row, so no e column is needed.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(流水单号,售票渠道,售票单位,收款方式,结算金额) \r\n                                            select distinct a.id,isnull(d.Name,'未知'),isnull(a.SocialNM,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id " +
                        "   left join (" + StrCheckSql + ") e on e.orderno =a.orderno    \r\n                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.bodate>= '" + makedatetime + "'" +
" and a.bodate<= '" + makedate + "'";

                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";

                    // Refund payments, whole amounts.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(流水单号,售票渠道,售票单位,收款方式,结算金额) \r\n                                            select distinct a.id,isnull(d.Name,'未知'),isnull(a.SocialNM,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id " +
                        "   left join (" + StrBackCheckSql + ") e on e.OperateID =a.orderno  \r\n                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.bodate>= '" + makedatetime + "'" +
" and a.bodate<= '" + makedate + "'";

                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";

                    // Pivot or long form.
                    if (StrPre == "")
                    {
                        // The pivot keys on channel and unit, sorted.
                        StrSql = StrSql + "   DECLARE @sql2 VARCHAR(8000) \r\n                                        set @sql2 = 'SELECT  售票渠道,售票单位,sum(结算金额) as 合计金额  ,  '       select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','        from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA        SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 售票渠道,售票单位  Order BY 售票渠道,售票单位 '        exec(@sql2)  ";
                    }
                    else
                    {
                        StrSql = StrSql + "    SELECT  售票渠道,售票单位,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 售票渠道,售票单位,收款方式     ";
                    }
                    StrSql = StrSql + "  drop table #Tmp_SaleCardRpt";
                    return StrSql;
                }

                else if (Grd.SelectedTab == tabPage19)
                {
                    // Per channel, unit, kind and method, with kind shares, the finest payment
                    // layout.
                    StrSql = "create Table #Tmp_SaleCardRpt(售票渠道 varchar(200),售票单位 varchar(200),票类 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";
                    // Each e row of the order gives one share row carrying the payment's channel
                    // and unit.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(售票渠道,售票单位,票类,收款方式,结算金额) \r\n                                            select isnull(d.Name,'未知'),isnull(a.SocialNM,'未知'),isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(cast(a.rec_money*e.rec_money/nullif(e.total,0) as decimal(10,2)),isnull(a.rec_money,0))\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id " +
                        "   left join (" + StrCheckSql + ") e on e.orderno =a.orderno   \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id\r\n                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.bodate>= '" + makedatetime + "'" +
" and a.bodate<= '" + makedate + "'";

                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";

                    // Refund shares for the same keys.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(售票渠道,售票单位,票类,收款方式,结算金额) \r\n                                            select isnull(d.Name,'未知'),isnull(a.SocialNM,'未知'),isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(cast(a.rec_money*e.rec_money/nullif(e.total,0) as decimal(10,2)),isnull(a.rec_money,0))\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id " +
                        "   left join (" + StrBackCheckSql + ") e on e.OperateID =a.orderno \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id\r\n                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.bodate>= '" + makedatetime + "'" +
" and a.bodate<= '" + makedate + "'";

                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";

                    // Pivot or long form.
                    if (StrPre == "")
                    {
                        // The pivot keys on three names, sorted.
                        StrSql = StrSql + "   DECLARE @sql2 VARCHAR(8000) \r\n                                        set @sql2 = 'SELECT  售票渠道,售票单位,票类,sum(结算金额) as 合计金额    ,  '       select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','         from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA        SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 售票渠道,售票单位,票类  Order BY 售票渠道,售票单位,票类 '        exec(@sql2)  ";
                    }
                    else
                    {
                        StrSql = StrSql + "    SELECT  售票渠道,售票单位,票类,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 售票渠道,售票单位,票类,收款方式     ";
                    }
                    StrSql = StrSql + "  drop table #Tmp_SaleCardRpt";
                    return StrSql;
                }

                else if (Grd.SelectedTab == tabPage20)
                {
                    // Adds the play date as text. Style 120 cut to 10 characters gives yyyy-mm-dd,
                    // which sorts as text in date order.
                    StrSql = "create Table #Tmp_SaleCardRpt(日期 varchar(200),售票渠道 varchar(200),售票单位 varchar(200),票类 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";
                    // Kind-share rows as before, prefixed with the payment's bodate.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(日期,售票渠道,售票单位,票类,收款方式,结算金额) \r\n                                            select CONVERT(varchar(10),a.bodate,120),isnull(d.Name,'未知'),isnull(a.SocialNM,'未知'),isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(cast(a.rec_money*e.rec_money/nullif(e.total,0) as decimal(10,2)),isnull(a.rec_money,0))\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id " +
                        "   left join (" + StrCheckSql + ") e on e.orderno =a.orderno   \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id\r\n                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.bodate>= '" + makedatetime + "'" +
" and a.bodate<= '" + makedate + "'";

                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";

                    // Refund shares with the same date key.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(日期,售票渠道,售票单位,票类,收款方式,结算金额) \r\n                                            select CONVERT(varchar(10),a.bodate,120),isnull(d.Name,'未知'),isnull(a.SocialNM,'未知'),isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(cast(a.rec_money*e.rec_money/nullif(e.total,0) as decimal(10,2)),isnull(a.rec_money,0))\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id " +
                        "   left join (" + StrBackCheckSql + ") e on e.OperateID =a.orderno \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id\r\n                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.bodate>= '" + makedatetime + "'" +
" and a.bodate<= '" + makedate + "'";

                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";
                    // Pivot or long form.
                    if (StrPre == "")
                    {
                        // The pivot keys on date, channel, unit and kind, sorted.
                        StrSql = StrSql + "   DECLARE @sql2 VARCHAR(8000) \r\n                                            set @sql2 = 'SELECT  日期,售票渠道,售票单位,票类,sum(结算金额) as 合计金额   ,  '       select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','         from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA         SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 日期,售票渠道,售票单位,票类  Order BY 日期,售票渠道,售票单位,票类 '        exec(@sql2)  ";
                    }
                    else
                    {
                        StrSql = StrSql + "    SELECT  日期,售票渠道,售票单位,票类,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 日期,售票渠道,售票单位,票类,收款方式     ";
                    }
                    StrSql = StrSql + "  drop table #Tmp_SaleCardRpt";
                    return StrSql;
                }

                else if (Grd.SelectedTab == tabPage21)
                {
                    // Per seller (the user who took the payment) and kind and method, with kind
                    // shares.
                    StrSql = "create Table #Tmp_SaleCardRpt(售票员 varchar(200),票类 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";
                    // The seller name comes from BaseUser via ticketpayway.userid, with '未知' when
                    // unmatched.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(售票员,票类,收款方式,结算金额) \r\n                                            select isnull(c.Realname,'未知'),isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(cast(a.rec_money*e.rec_money/nullif(e.total,0) as decimal(10,2)),isnull(a.rec_money,0))\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id " +
                        "   left join BaseUser c on a.userid=c.id\r\n                                            left join (" + StrCheckSql + ") e on e.orderno =a.orderno  \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id " +
                        "                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.bodate>= '" + makedatetime + "'" +
" and a.bodate<= '" + makedate + "'";

                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";

                    // Refund shares per seller, kind and method.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(售票员,票类,收款方式,结算金额) \r\n                                            select isnull(c.Realname,'未知'),isnull(f.Name,'未知'),isnull(b.Name,'未知'),isnull(cast(a.rec_money*e.rec_money/nullif(e.total,0) as decimal(10,2)),isnull(a.rec_money,0))\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join BaseUser c on a.userid=c.id\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id " +
                        "   left join (" + StrBackCheckSql + ") e on e.OperateID =a.orderno \r\n                                            left join ticket_kind(nolock)   f on e.kind_no = f.id     \r\n                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.bodate>= '" + makedatetime + "'" +
" and a.bodate<= '" + makedate + "'";

                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";
                    // Pivot or long form.
                    if (StrPre == "")
                    {
                        // The pivot keys on seller and kind, sorted.
                        StrSql = StrSql + "   DECLARE @sql2 VARCHAR(8000) \r\n                                        set @sql2 = 'SELECT  售票员,票类,sum(结算金额) as 合计金额   ,  '      select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','        from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA         SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 售票员,票类   Order BY 售票员,票类 '        exec(@sql2)  ";
                    }
                    else
                    {
                        StrSql = StrSql + "    SELECT  售票员,票类,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 售票员,票类,收款方式     ";
                    }
                    StrSql = StrSql + "  drop table #Tmp_SaleCardRpt";
                    return StrSql;
                }

                else if (Grd.SelectedTab == tabPage22)
                {
                    // Per seller and method, whole amounts. 流水单号 keeps one row per payment.
                    StrSql = "create Table #Tmp_SaleCardRpt(流水单号 int,售票员 varchar(200),收款方式 varchar(200),结算金额 decimal(10,2))  ";
                    // distinct over id, seller, method and amount removes duplicates from the e
                    // join.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(流水单号,售票员,收款方式,结算金额) \r\n                                            select distinct a.id,isnull(c.Realname,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join BaseUser c on a.userid=c.id\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id " +
                        "   left join (" + StrCheckSql + ") e on e.orderno =a.orderno  \r\n                                            where a.BillType  =0  and ISNULL(a.orderno,0) > 0   and  a.bodate>= '" + makedatetime + "'" +
" and a.bodate<= '" + makedate + "'";

                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";

                    // Refund payments, whole amounts.
                    StrSql = StrSql + "   insert into #Tmp_SaleCardRpt(流水单号,售票员,收款方式,结算金额) \r\n                                            select distinct a.id,isnull(c.Realname,'未知'),isnull(b.Name,'未知'),isnull(a.rec_money,0)\r\n                                            from  ticketpayway(nolock)   a\r\n                                            left join BaseUser c on a.userid=c.id\r\n                                            left join t_PayWay(nolock)   b on a.tPayWayid = b.id " +
                        "   left join (" + StrBackCheckSql + ") e on e.OperateID =a.orderno   \r\n                                            where a.BillType  =1  and ISNULL(a.orderno,0) > 0      and  a.bodate>= '" + makedatetime + "'" +
" and a.bodate<= '" + makedate + "'";

                    if (Edt门票票类.Text != "") StrSql = StrSql + " and e.kind_no  =" + Edt门票票类.SelectedValue.ToString();
                    if (Edt售票单位.Text != "") StrSql = StrSql + "  and  a.Socialno='" + Edt售票单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrSql = StrSql + " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrSql = StrSql + " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrSql = StrSql + " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (StrTmpid != "") StrSql = StrSql + " and a.userid  in " + StrTmpid;
                    if (cbusestate.SelectedIndex == 1)
                    {
                        StrSql = StrSql + " and e.ischeck =1";
                    }
                    else if (cbusestate.SelectedIndex == 2)
                    {
                        StrSql = StrSql + " and e.ischeck =0";
                    }
                    if (Edt票类名称.Text != "") StrSql = StrSql + " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + StrKindName + "%')";

                    // Pivot or long form.
                    if (StrPre == "")
                    {
                        // The pivot keys on seller only, sorted.
                        StrSql = StrSql + "   DECLARE @sql2 VARCHAR(8000) \r\n                                        set @sql2 = 'SELECT  售票员,sum(结算金额) as 合计金额   ,  '      select @sql2= @sql2+'sum(case 收款方式 when '''+收款方式+''' then 结算金额 else 0 end) as '''+收款方式+''','        from (SELECT DISTINCT 收款方式 FROM #Tmp_SaleCardRpt)AA         SELECT @sql2 = LEFT(@sql2,LEN(@sql2)-1) + ' FROM #Tmp_SaleCardRpt  GROUP BY 售票员   Order BY 售票员 '        exec(@sql2)  ";
                    }
                    else
                    {
                        StrSql = StrSql + "    SELECT  售票员,sum(结算金额) as 合计金额,收款方式 " + StrPre + "   FROM #Tmp_SaleCardRpt  GROUP BY 售票员,收款方式     ";
                    }
                    StrSql = StrSql + "  drop table #Tmp_SaleCardRpt";
                    return StrSql;
                }
                #endregion
                // No branch matched the selected tab, so there is no query to return.
                return "";
            }
            catch (Exception e)
            {
                // The message is passed to ListBoxAdd along with true before returning.
                ListBoxAdd(e.Message, true);
                // Callers receive "" for failures just as for an unmatched tab.
                return "";
            }

        }

    }
}
