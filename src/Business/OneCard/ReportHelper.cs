/*
 * Builds T-SQL text for the sale and return report views from a template name and a dictionary of
 * filter values. GetReportSQL sends the fixed templates to their own builders; any other name has
 * its leading 按 removed and is split on "+" into Dimension objects, which GetSummarySQL turns into
 * a grouped query. Every builder takes its WHERE text from GetSaleWhere, GetBackWhere or
 * GetPayWhere, which share GetCommonWhere and the Get and Quote helpers, so filter values are
 * written into the SQL as quoted literals with single quotes doubled. The summary builders create,
 * fill and drop #Tmp_SaleCardRpt inside one batch, so the returned text must run as one batch on
 * one connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DotNet.Business.OneCard
{
    /// <summary>
    /// 门票售退货报表的查询语句 (FrmRptSaleCard 的各个统计视图)
    /// 模板名就是视图页的标题, 如 "按销售渠道+产品", "按产品+收款方式";
    /// 名称中 "+" 分开的每一项是一个分组维度, 售出取自 card, 退货取自 tbackticket (金额记负), 收款取自 ticketpayway。
    /// 条件取自字典: datetype (saletime 销售时间 / usetime 兑换时间 / InCountTime 入账时间) 与各时间段,
    /// Socialno, paidtype, MerchantInfoID, MerchantDataLst, CreateUserId "(1,2)", kind_no, kindname, Passdt1/Passdt2。
    /// </summary>
    public static class ReportHelper
    {
        /// <summary>
        /// 分组维度: 列名, 售出/退货行 (别名 a) 上的取值与分组表达式, 以及它要的关联
        /// </summary>
        private class Dimension
        {
            /// <summary>
            /// Header of the output column, used in the temp table, the insert list, the final
            /// GROUP BY and the ORDER BY.
            /// </summary>
            public string Column;
            /// <summary>
            /// Expression selected for each group on the card or tbackticket rows. It is usually
            /// max() over a joined name, and it may contain {date}, which the caller replaces.
            /// </summary>
            public string Select;
            /// <summary>
            /// Key the rows are grouped on, usually an id rather than the displayed name. This
            /// keeps two ids that share a name in separate groups during the insert step.
            /// </summary>
            public string GroupBy;
            /// <summary>
            /// LEFT JOIN text this dimension needs; it may hold {billtype} and {orderno}
            /// placeholders, and it is null when the value comes from alias a itself.
            /// </summary>
            public string Join;
            /// <summary>
            /// Type of the temp-table column. Only the price dimension overrides it, with
            /// decimal(10,2).
            /// </summary>
            public string ColumnType = "varchar(200)";
        }

        /// <summary>
        /// 取报表查询语句
        /// </summary>
        /// <param name="reportName">模板名 (视图标题)</param>
        /// <param name="parms">查询条件</param>
        /// <returns>T-SQL 语句或批</returns>
        public static string GetReportSQL(string reportName, Dictionary<string, string> parms)
        {
            // Exact template names are matched before any parsing. Because of this, "按收款方式" goes
            // to GetPayWaySQL instead of becoming a 收款方式 dimension over card rows.
            switch (reportName)
            {
                case "按销售明细":
                    return GetSaleDetailSQL(parms);
                case "按退货明细":
                    return GetBackDetailSQL(parms);
                case "按收款明细":
                    return GetPayDetailSQL(parms);
                case "按收款方式":
                    return GetPayWaySQL(parms, false);
                case "按收款方式+日期":
                    return GetPayWaySQL(parms, true);
                case "售检退明细":
                    return GetSaleCheckBackSQL(parms);
                case "按月统计对比":
                    // Each period is a format string whose {0} becomes the date column. Style 120
                    // cut to 7 characters gives "yyyy-mm", and cut to 4 characters gives the year;
                    // the quarter form builds "yyyy年第q季度".
                    return GetCompareSQL(parms, "月份", "convert(varchar(7),{0},120)");
                case "按季度统计对比":
                    return GetCompareSQL(parms, "季度", "convert(varchar(4),{0},120)+'年第'+convert(varchar(1),datepart(quarter,{0}))+'季度'");
                case "按年统计对比":
                    return GetCompareSQL(parms, "年度", "convert(varchar(4),{0},120)");
            }
            // Only names that start with 按 are split. For example, "按销售渠道+产品" gives ["销售渠道",
            // "产品"], and any other name gives no parts and fails below. A null reportName throws
            // NullReferenceException here.
            string[] names = reportName.StartsWith("按") ? reportName.Substring(1).Split('+') : new string[0];
            List<Dimension> dimensions = new List<Dimension>();
            foreach (string name in names)
            {
                // Passing all the names lets a dimension change its column header according to the
                // others chosen, as 品类 does.
                Dimension dimension = GetDimension(name, names, parms);
                // One unknown part rejects the whole report. An empty part, as in "按产品+" or a bare
                // "按", also fails, because "" matches no case.
                if (dimension == null)
                {
                    throw new ArgumentException("未知的报表: " + reportName);
                }
                dimensions.Add(dimension);
            }
            if (dimensions.Count == 0)
            {
                throw new ArgumentException("未知的报表: " + reportName);
            }
            // 按产品 / 按销售员+产品 / 按销售单位+产品 / 按供应单位+产品 逐票价列出
            if (names[names.Length - 1] == "产品" && (names.Length == 1 || names[0] == "销售员" || (names.Length == 2 && (names[0] == "销售单位" || names[0] == "供应单位"))))
            {
                // The price column is added last, so every group is split further by a.price. For
                // example, "按销售员+品类+产品" qualifies because the check on names[0] == "销售员" ignores
                // the length. The length-2 check applies only to 销售单位 and 供应单位 as the first part.
                dimensions.Add(new Dimension { Column = "票价", Select = "a.price", GroupBy = "a.price", ColumnType = "decimal(10,2)" });
            }
            // Any combination that passes the checks above produces a summary; only the exact
            // templates matched earlier take a different path.
            return GetSummarySQL(dimensions, parms);
        }

        /// <summary>
        /// 维度名 → 维度 (品类 在门店报表里列名为 产品, 供应单位 列名为 销售单位, 与各视图的列一致)
        /// </summary>
        private static Dimension GetDimension(string name, string[] names, Dictionary<string, string> parms)
        {
            // Each case fills Column, Select, GroupBy and Join for one part of the name; a null
            // result makes the caller throw.
            switch (name)
            {
                case "产品":
                    // The rows are grouped by kind_no, and max(b.Name) just picks the single name
                    // that each kind id joins to.
                    return new Dimension { Column = "产品", Select = "max(b.Name)", GroupBy = "a.kind_no", Join = " left join ticket_kind(nolock) b on a.kind_no = b.Id " };
                case "销售员":
                    return new Dimension { Column = "销售员", Select = "max(c.Realname)", GroupBy = "a.CreateUserId", Join = " left join BaseUser(nolock) c on a.CreateUserId = c.Id " };
                case "销售渠道":
                    return new Dimension { Column = "销售渠道", Select = "max(d.Name)", GroupBy = "a.paidtype", Join = " left join tSaleType(nolock) d on a.paidtype = d.Code " };
                case "销售单位":
                    // No join is needed, because the name is read directly from a.SocialNM,
                    // grouped by a.Socialno.
                    return new Dimension { Column = "销售单位", Select = "max(a.SocialNM)", GroupBy = "a.Socialno" };
                case "供应单位":
                    // isnull shows a blank when no social_ini row matches the supplier code. The
                    // header is 销售单位 so that it lines up with the view's columns.
                    return new Dimension { Column = "销售单位", Select = "isnull(max(s.name),'')", GroupBy = "a.supplier", Join = " left join social_ini(nolock) s on a.supplier = s.code " };
                case "销售门店":
                    return new Dimension { Column = "销售门店", Select = "max(m.name)", GroupBy = "a.MerchantInfoID", Join = " left join MerchantInfo(nolock) m on a.MerchantInfoID = m.id " };
                case "品类":
                    // The header depends on the other parts: with 销售门店 present the column is named
                    // 产品, otherwise 品类. Only top-level catalogue rows (ParentID=0) are matched
                    // against a.VIPMode.
                    return new Dimension { Column = names.Contains("销售门店") ? "产品" : "品类", Select = "max(g.name)", GroupBy = "a.VIPMode", Join = " left join tGoodsCatalogue(nolock) g on a.VIPMode = g.code and g.ParentID=0 " };
                case "分类":
                    // One Join string holds two joins. Alias k is a separate ticket_kind join from
                    // alias b, so choosing both 产品 and 分类 joins the table twice without an alias
                    // clash.
                    return new Dimension { Column = "分类", Select = "max(g1.name)", GroupBy = "k.TicketGroup", Join = " left join ticket_kind(nolock) k on a.kind_no = k.Id  left join tGoodsCatalogue(nolock) g1 on k.TicketGroup = g1.id and g1.ParentID>0 " };
                case "日期":
                    // {date} becomes the sale date column for card rows and a.CreateOn for return
                    // rows. varchar(10) with style 120 gives "yyyy-mm-dd".
                    return new Dimension { Column = "日期", Select = "convert(varchar(10),{date},120)", GroupBy = "convert(varchar(10),{date},120)" };
                // {billtype} becomes 0 for sales and 1 for returns, and {orderno} becomes
                // a.orderno or a.OperateID. The distinct subquery gives one row per order and
                // payment method, so an order paid two ways contributes its rows to both methods'
                // groups.
                case "收款方式":
                    // 每张单的每种收款方式一行
                    return new Dimension { Column = "收款方式", Select = "isnull(max(w.Name),'未知')", GroupBy = "p.tPayWayid", Join = " left join (select distinct orderno,tPayWayid from ticketpayway(nolock) where BillType={billtype}) p on {orderno} = p.orderno  left join t_PayWay(nolock) w on p.tPayWayid = w.id " };
            }
            return null;
        }

        /// <summary>
        /// 售出与退货按维度汇总: 先写入临时表, 再分组合计
        /// </summary>
        private static string GetSummarySQL(List<Dimension> dimensions, Dictionary<string, string> parms)
        {
            // The same comma-joined header list is reused in the insert, the final select, the
            // GROUP BY and the ORDER BY, so its order sets the column order of the result.
            string columns = string.Join(",", dimensions.Select(d => d.Column));
            // The temp table holds the dimension columns followed by six fixed measures: sold,
            // returned and total, each as a count and an amount.
            string sql = "create Table #Tmp_SaleCardRpt(" + string.Join(",", dimensions.Select(d => d.Column + " " + d.ColumnType))
                + ",销售数 integer,销售金额 decimal(10,2),退货数 integer,退货金额 decimal(10,2),合计数量 integer,合计金额 decimal(10,2))  ";
            // Joins are dropped when null and then deduplicated by exact text, keeping the order
            // of the dimensions, so a join shared by two dimensions is written only once.
            string joins = string.Concat(dimensions.Select(d => d.Join).Where(j => j != null).Distinct());
            string groupBy = string.Join(",", dimensions.Select(d => d.GroupBy));
            // The sale part's date comes from datetype, while the return part always uses
            // a.CreateOn.
            string saleDate = GetSaleDateColumn(parms);
            // Sale part: saletimes and rec_money go into both the sold and the total measures, and
            // the return measures are 0.
            sql += "  insert into #Tmp_SaleCardRpt(" + columns + ",销售数,销售金额,退货数,退货金额,合计数量,合计金额) select "
                + string.Join(",", dimensions.Select(d => d.Select)).Replace("{date}", saleDate)
                + ",sum(a.saletimes),cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes),cast(sum(a.rec_money) as decimal(10,2)) from card(nolock) a "
                + joins.Replace("{billtype}", "0").Replace("{orderno}", "a.orderno")
                + GetSaleWhere(parms) + " group by " + groupBy.Replace("{date}", saleDate);
            // Return part: the counts and backmoney are negated, so summing adds them into the
            // totals. For example, 10 sold for 500 plus 2 returned for 100 gives the rows
            // (10,500,0,0,10,500) and (0,0,-2,-100,-2,-100).
            sql += "  insert into #Tmp_SaleCardRpt(" + columns + ",销售数,销售金额,退货数,退货金额,合计数量,合计金额) select "
                + string.Join(",", dimensions.Select(d => d.Select)).Replace("{date}", "a.CreateOn")
                + ",0,0,-1*sum(a.saletimes),-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes),-1*cast(sum(a.backmoney) as decimal(10,2)) from tbackticket(nolock) a "
                + joins.Replace("{billtype}", "1").Replace("{orderno}", "a.OperateID")
                + GetBackWhere(parms) + " group by " + groupBy.Replace("{date}", "a.CreateOn");
            // Regroups on the displayed column values, so the two parts merge. Continuing the
            // example, the result is 10, 500, -2, -100, 8, 400. The temp table is dropped in the
            // same batch.
            sql += "  select " + columns + ",sum(销售数) as 销售数,sum(销售金额) as 销售金额,sum(退货数) as 退货数,sum(退货金额) as 退货金额,sum(合计数量) as 合计数量,sum(合计金额) as 合计金额 from #Tmp_SaleCardRpt group by "
                + columns + " order by " + columns + "  drop table #Tmp_SaleCardRpt ";
            // The returned text holds four statements: create, two inserts, and the final select
            // followed by the drop.
            return sql;
        }

        /// <summary>
        /// 按销售明细
        /// </summary>
        private static string GetSaleDetailSQL(Dictionary<string, string> parms)
        {
            // One row per card row. 销售时间 falls back to makedate when usedate is null, and 销售金额 is
            // price2*saletimes, e.g. 50 × 3 = 150.00. CardStatus 0–4 and saletype 1 become labels,
            // and any other status shows 未知.
            return "select a.cardno as 票号,b.Name as 产品,a.orderno as 销售单号,isnull(a.usedate,a.makedate) as 销售时间,a.bodate as 游玩日期,"
                + "c.Realname as 销售员,d.Name as 销售渠道,a.SocialNM as 销售单位,cast(a.price2 as decimal(10,2)) as 售价,a.price as 结算价,"
                + "a.saletimes as 人次,cast(a.price2*a.saletimes as decimal(10,2)) as 销售金额,a.YouHuiMoney as 优惠金额,"
                + "case a.saletype when 1 then '联营' else '自营' end 经销方式, isnull(b1.name,'') 供应商,"
                + "case a.CardStatus when 0 then '正常'  when 1 then '已挂失' when 2 then '已退货' when 3 then '已退货锁定' when 4 then '已作废'  else '未知' end as 状态,"
                + "cast(a.rec_money as decimal(10,2)) as 实收金额,a.usedate as 核销时间,a.idnolist as 证件号,a.idnamelist as 姓名,pm.PreOrderNo as 预订单号 "
                + " from card(nolock) a   left join ticket_kind(nolock) b on a.kind_no = b.Id   left join social_ini(nolock) b1 on a.supplier = b1.code "
                + " left join BaseUser(nolock) c on a.CreateUserId = c.Id   left join tSaleType(nolock) d on a.paidtype = d.Code   left join tpaidfor_main(nolock) pm on a.orderno = pm.id "
                + GetSaleWhere(parms) + " order by a.makedate";
        }

        /// <summary>
        /// 按退货明细
        /// </summary>
        private static string GetBackDetailSQL(Dictionary<string, string> parms)
        {
            // One row per tbackticket row, filtered by return time through GetBackWhere and
            // ordered by CreateOn. 销售金额 comes from backFixM and 实退金额 from backmoney.
            return "select a.cardno as 票号,b.Name as 产品,a.price 票价,a.OperateID as 退货单号,a.CreateOn as 退货时间,"
                + "case a.saletype when 1 then '联营' else '自营' end 经销方式, isnull(b1.name,'') 供应商,"
                + "c.Realname as 退货员,cast(a.backFixM as decimal(10,2))  as 销售金额,cast(a.backBL as decimal(10,2))  as 退货折扣,a.saletimes as 人次,"
                + "cast(a.backmoney as decimal(10,2))  as 实退金额,a.SocialNM as 销售单位,d.Name as 销售渠道,a.SaleDate as 销售时间,a.usedate as 核销时间,"
                + "a.idnolist as 证件号,a.idnamelist as 姓名,pm.PreOrderNo as 预订单号 "
                + " from tbackticket(nolock) a    left join ticket_kind(nolock) b on a.kind_no = b.Id   left join social_ini(nolock) b1 on a.supplier = b1.code "
                + " left join BaseUser(nolock) c on a.CreateUserId = c.Id      left join tSaleType(nolock) d on a.paidtype = d.code   left join tpaidfor_main(nolock) pm on a.orderno = pm.id "
                + GetBackWhere(parms) + " order by a.CreateOn";
        }

        /// <summary>
        /// 按收款明细: 每笔收款/退款一行
        /// </summary>
        private static string GetPayDetailSQL(Dictionary<string, string> parms)
        {
            // The select and joins are shared by the receipt and refund halves; only the
            // tpaidfor_main link and the WHERE text differ.
            string select = "select a.id as 流水单号,b.Name as 收款方式, c.Name as 收款类型,d.Name as 销售渠道,a.SocialNM as 销售单位,m.name as 销售门店,"
                + "a.orderno as '售/退单号',a.Add_date as 收款时间,a.CreateBy as 收款人,cast(a.JieSuanMoney as decimal(10,2)) as 结算金额,"
                + "pm.Out_trade_no as 商户支付订单号,pm.PreOrderNo as 预订单号 "
                + " from ticketpayway(nolock) a  left join t_PayWay(nolock) b on a.tPayWayid = b.id  left join tBillType(nolock) c on a.BillType = c.Code "
                + " left join tSaleType(nolock) d on a.paidtype = d.Code  left join MerchantInfo(nolock) m on a.MerchantInfoID = m.id ";
            // Receipts link to the order directly through a.orderno. Refunds first go through
            // tbackticket, where the payment's orderno equals OperateID, to reach the original
            // sale order. UNION ALL keeps both halves, and ORDER BY on the alias sorts them newest
            // first.
            return select + " left join tpaidfor_main(nolock) pm on a.orderno = pm.id " + GetPayWhere(parms, 0)
                + " union all " + select + " left join tbackticket(nolock) e on a.orderno = e.OperateID left join tpaidfor_main(nolock) pm on e.orderno = pm.id " + GetPayWhere(parms, 1)
                + " order by 收款时间 desc";
        }

        /// <summary>
        /// 按收款方式 (+日期): 收款与退款按收款方式合计
        /// </summary>
        private static string GetPayWaySQL(Dictionary<string, string> parms, bool byDate)
        {
            // The byDate form adds the date of Add_date as an extra leading column and grouping
            // key.
            string date = byDate ? "convert(varchar(10),a.Add_date,120) as 收款日期," : "";
            // Placeholders put JieSuanMoney into 销售金额 for receipts and into 退货金额 for refunds,
            // while 合计金额 always takes JieSuanMoney. As a result, 合计金额 always equals 销售金额 plus
            // 退货金额.
            string select = "select " + date + "isnull(b.Name,'未知') as 收款方式,{sale} as 销售金额,{back} as 退货金额,a.JieSuanMoney as 合计金额 "
                + " from ticketpayway(nolock) a  left join t_PayWay(nolock) b on a.tPayWayid = b.id ";
            // The outer query groups by the aliases of the inner union, which works because the
            // derived table AAA exposes them as columns.
            string group = byDate ? "收款日期,收款方式" : "收款方式";
            return "select " + group + ",cast(sum(销售金额) as decimal(10,2)) as 销售金额,cast(sum(退货金额) as decimal(10,2)) as 退货金额,cast(sum(合计金额) as decimal(10,2)) as 合计金额 from ("
                + select.Replace("{sale}", "a.JieSuanMoney").Replace("{back}", "0") + GetPayWhere(parms, 0)
                + " union all " + select.Replace("{sale}", "0").Replace("{back}", "a.JieSuanMoney") + GetPayWhere(parms, 1)
                + " ) AAA group by " + group + " order by " + group;
        }

        /// <summary>
        /// 售检退明细: 时间段内售出的单, 各产品、收款方式的售出、入园 (Passdt1~Passdt2 内检票的人次, 流水 rectype 1) 与退货
        /// </summary>
        private static string GetSaleCheckBackSQL(Dictionary<string, string> parms)
        {
            // The temp table is keyed by order number as well as by channel, product and payment
            // method, and it adds an entry-count column.
            string sql = "create Table #Tmp_SaleCardRpt(销售渠道 varchar(200),产品 varchar(200),收款方式 varchar(200),销售单号 varchar(50),商户交易单号 varchar(100),"
                + "销售数 integer,销售金额 decimal(10,2),入园人数 integer,退货数 integer,退货金额 decimal(10,2),合计数量 integer,合计金额 decimal(10,2))  ";
            // The payment method is the lowest tPayWayid among each order's BillType 0 payments,
            // so every order maps to exactly one method. This differs from the 收款方式 dimension,
            // which can give one order several methods.
            string joins = " left join ticket_kind(nolock) b on a.kind_no = b.Id  left join tSaleType(nolock) d on a.paidtype = d.Code  left join tpaidfor_main(nolock) pm on a.orderno = pm.id "
                + " left join (select orderno,min(tPayWayid) as tPayWayid from ticketpayway(nolock) where BillType=0 group by orderno) p on a.orderno = p.orderno  left join t_PayWay(nolock) w on p.tPayWayid = w.id ";
            // Sales part, grouped by order and kind id, with the entry and return columns set to
            // 0.
            sql += " insert into #Tmp_SaleCardRpt select max(d.Name),max(b.Name),isnull(max(w.Name),'未知'),a.orderno,max(pm.Out_trade_no),sum(a.saletimes),cast(sum(a.rec_money) as decimal(10,2)),"
                + "0,0,0,sum(a.saletimes),cast(sum(a.rec_money) as decimal(10,2)) from card(nolock) a " + joins + GetSaleWhere(parms) + " group by a.orderno,a.kind_no ";
            // Entries part: count(*) counts the money-list rows with Rectype 1 whose Passdt lies
            // inclusively between Passdt1 and Passdt2, for cards that also pass the sale filters.
            // A card passed twice therefore counts 2.
            sql += " insert into #Tmp_SaleCardRpt select max(d.Name),max(b.Name),isnull(max(w.Name),'未知'),a.orderno,max(pm.Out_trade_no),0,0,count(*),0,0,0,0 from card(nolock) a "
                + joins + " inner join ticketmoneyList(nolock) t on t.cardno = a.cardno and t.rectype = 1 " + GetSaleWhere(parms)
                + " and t.Passdt >= " + Quote(Get(parms, "Passdt1")) + " and t.Passdt <= " + Quote(Get(parms, "Passdt2")) + " group by a.orderno,a.kind_no ";
            // Returns part: counts and amounts are negated, as in the summary report, and the
            // joins use the return row's own orderno.
            sql += " insert into #Tmp_SaleCardRpt select max(d.Name),max(b.Name),isnull(max(w.Name),'未知'),a.orderno,max(pm.Out_trade_no),0,0,0,-1*sum(a.saletimes),-1*cast(sum(a.backmoney) as decimal(10,2)),"
                + "-1*sum(a.saletimes),-1*cast(sum(a.backmoney) as decimal(10,2)) from tbackticket(nolock) a " + joins + GetBackWhere(parms) + " group by a.orderno,a.kind_no ";
            // The merged rows are grouped on displayed names plus the order number. max() is used
            // on 商户交易单号 because there is one value per order.
            sql += " select 销售渠道,产品,收款方式,销售单号,max(商户交易单号) as 商户交易单号,sum(销售数) as 销售数,sum(销售金额) as 销售金额,sum(入园人数) as 入园人数,sum(退货数) as 退货数,"
                + "sum(退货金额) as 退货金额,sum(合计数量) as 合计数量,sum(合计金额) as 合计金额 from #Tmp_SaleCardRpt group by 销售渠道,产品,收款方式,销售单号 order by 销售单号,产品  drop table #Tmp_SaleCardRpt ";
            // Like GetSummarySQL, this returns one batch that creates, fills, reads and drops the
            // temp table.
            return sql;
        }

        /// <summary>
        /// 按月/季度/年统计对比: 每段的售退货合计及其占全部的百分比
        /// </summary>
        private static string GetCompareSQL(Dictionary<string, string> parms, string column, string period)
        {
            // The period header column is varchar(20), which is wide enough for the longest label,
            // the quarter form.
            string sql = "create Table #Tmp_SaleCardRpt(" + column + " varchar(20),数量 integer,金额 decimal(10,2))  ";
            string saleDate = GetSaleDateColumn(parms);
            // string.Format puts the date column into each {0} of the period expression, in both
            // the select and the GROUP BY.
            sql += " insert into #Tmp_SaleCardRpt select " + string.Format(period, saleDate) + ",sum(a.saletimes),cast(sum(a.rec_money) as decimal(10,2)) from card(nolock) a "
                + GetSaleWhere(parms) + " group by " + string.Format(period, saleDate);
            // Returns are bucketed by return time and negated, so each period nets sales minus
            // returns.
            sql += " insert into #Tmp_SaleCardRpt select " + string.Format(period, "a.CreateOn") + ",-1*sum(a.saletimes),-1*cast(sum(a.backmoney) as decimal(10,2)) from tbackticket(nolock) a "
                + GetBackWhere(parms) + " group by " + string.Format(period, "a.CreateOn");
            // Each share is the period sum × 100.0 divided by the sum over all periods. For
            // example, 30 of 120 gives 25.00. The 100.0 keeps integer counts from truncating, and
            // nullif yields a null share when the grand total is 0 instead of raising a division
            // error.
            sql += " select " + column + ",sum(数量) as 售退货数量合计,sum(金额) as 售退货金额合计,"
                + "cast(sum(数量)*100.0/(select nullif(sum(数量),0) from #Tmp_SaleCardRpt) as decimal(10,2)) as 售退货数量占比,"
                + "cast(sum(金额)*100.0/(select nullif(sum(金额),0) from #Tmp_SaleCardRpt) as decimal(10,2)) as 售退货金额占比"
                + " from #Tmp_SaleCardRpt group by " + column + " order by " + column + "  drop table #Tmp_SaleCardRpt ";
            return sql;
        }

        /// <summary>
        /// 售出行按哪个时间统计: 销售时间 makedate, 兑换时间 usedate, 入账时间 (已兑换的按兑换时间, 否则按销售时间)
        /// </summary>
        private static string GetSaleDateColumn(Dictionary<string, string> parms)
        {
            // A missing or unrecognized datetype falls back to makedate, which is the same as
            // saletime.
            switch (Get(parms, "datetype"))
            {
                case "usetime":
                    return "a.usedate";
                case "InCountTime":
                    // A card that has been redeemed counts at its redemption time, and one that
                    // has not counts at its sale time.
                    return "isnull(a.usedate,a.makedate)";
                default:
                    return "a.makedate";
            }
        }

        /// <summary>
        /// 售出 (card a) 的条件
        /// </summary>
        private static string GetSaleWhere(Dictionary<string, string> parms)
        {
            // The same expression is used as the filtered column, so the bounds below apply to
            // whichever time datetype chose.
            string date = GetSaleDateColumn(parms);
            // usetime reads the usedate1 and usedate2 bounds; every other datetype, including
            // InCountTime, reads makedate1 and makedate2.
            string from = Get(parms, "datetype") == "usetime" ? Get(parms, "usedate1") : Get(parms, "makedate1");
            string to = Get(parms, "datetype") == "usetime" ? Get(parms, "usedate2") : Get(parms, "makedate2");
            // Both bounds are inclusive, and the sale rows get the user and kind filters as well.
            return " where " + date + " >= " + Quote(from) + " and " + date + " <= " + Quote(to) + GetCommonWhere(parms, "a.CreateUserId", true);
        }

        /// <summary>
        /// 退货 (tbackticket a) 的条件: 按退货时间; 按兑换时间统计时只算兑换过的
        /// </summary>
        private static string GetBackWhere(Dictionary<string, string> parms)
        {
            // Returns are always bounded by CreateOn1 and CreateOn2 on the return time, whatever
            // datetype is.
            string where = " where a.CreateOn >= " + Quote(Get(parms, "CreateOn1")) + " and a.CreateOn <= " + Quote(Get(parms, "CreateOn2"));
            if (Get(parms, "datetype") == "usetime")
            {
                where += " and ISNULL(a.usedate,'')<> ''";
            }
            return where + GetCommonWhere(parms, "a.CreateUserId", true);
        }

        /// <summary>
        /// 收款 (ticketpayway a) 的条件, billType 0 收款 1 退款
        /// </summary>
        private static string GetPayWhere(Dictionary<string, string> parms, int billType)
        {
            // Only rows of the requested bill type with an order number above zero and a nonzero
            // rec_money are included.
            string where = " where a.BillType = " + billType + " and ISNULL(a.orderno,0) > 0 and a.rec_money<>0 ";
            // Only receipts switch to the usedate bounds under usetime. Refunds, and every other
            // datetype, use the Add_date bounds.
            if (Get(parms, "datetype") == "usetime" && billType == 0)
            {
                where += " and a.usedate >= " + Quote(Get(parms, "usedate1")) + " and a.usedate <= " + Quote(Get(parms, "usedate2"));
            }
            else
            {
                where += " and a.Add_date >= " + Quote(Get(parms, "Add_date1")) + " and a.Add_date <= " + Quote(Get(parms, "Add_date2"));
                // Under usetime, refunds stay bounded by Add_date but must also carry a usedate.
                if (Get(parms, "datetype") == "usetime")
                {
                    where += " and ISNULL(a.usedate,'')<> ''";
                }
            }
            // Payment rows are matched on userid rather than CreateUserId. hasKind is false, so
            // the kind_no and kindname filters are ignored here.
            return where + GetCommonWhere(parms, "a.userid", false);
        }

        /// <summary>
        /// 单位、渠道、门店、销售员、产品的条件
        /// </summary>
        private static string GetCommonWhere(Dictionary<string, string> parms, string userColumn, bool hasKind)
        {
            string where = "";
            // Each filter is added only when its key is present, and a key that is present but
            // empty still adds its condition.
            if (parms.ContainsKey("Socialno"))
            {
                where += " and a.Socialno = " + Quote(parms["Socialno"]);
            }
            if (parms.ContainsKey("paidtype"))
            {
                where += " and a.paidtype = " + Quote(parms["paidtype"]);
            }
            if (parms.ContainsKey("MerchantInfoID"))
            {
                where += " and a.MerchantInfoID = " + Quote(parms["MerchantInfoID"]);
            }
            // A comma list such as "3, 5" becomes '3','5' inside the IN list.
            if (parms.ContainsKey("MerchantDataLst"))
            {
                where += " and a.MerchantInfoID in (" + QuoteList(parms["MerchantDataLst"]) + ")";
            }
            // The value arrives as "(1,2)": Trim removes the parentheses, and QuoteList turns it
            // into '1','2' for whichever user column the caller passed.
            if (parms.ContainsKey("CreateUserId"))
            {
                where += " and " + userColumn + " in (" + QuoteList(parms["CreateUserId"].Trim('(', ')')) + ")";
            }
            if (hasKind && parms.ContainsKey("kind_no"))
            {
                where += " and a.kind_no = " + Quote(parms["kind_no"]);
            }
            // The name is wrapped in % on both sides before quoting, so any kind whose name
            // contains the text matches.
            if (hasKind && parms.ContainsKey("kindname"))
            {
                where += " and a.kind_no in (select id from ticket_kind(nolock) where name like " + Quote("%" + parms["kindname"] + "%") + ")";
            }
            return where;
        }

        /// <summary>
        /// A missing key returns "" instead of throwing KeyNotFoundException.
        /// </summary>
        private static string Get(Dictionary<string, string> parms, string key)
        {
            string value;
            return parms.TryGetValue(key, out value) ? value : "";
        }

        /// <summary>
        /// null is treated as empty, and each single quote is doubled, so a'b becomes 'a''b'.
        /// </summary>
        private static string Quote(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// The input is split on commas and each item is trimmed before quoting, so spaces around
        /// the commas are dropped.
        /// </summary>
        private static string QuoteList(string values)
        {
            return string.Join(",", values.Split(',').Select(v => Quote(v.Trim())));
        }
    }
}
