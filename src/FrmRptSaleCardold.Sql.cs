/*
 * Builds the T-SQL text for the report tab selected in Grd from the form's filter controls. A
 * ticket tab and a return tab get plain detail selects. Most summary tabs get a batch that creates
 * #Tmp_SaleCardRpt, inserts grouped sale rows from card and negated return rows from tbackticket,
 * then sums and drops the table. The payment-way tabs read ticketpayway through a union of a sale
 * half and a return half. Any other tab is handed to ReportHelper with a dictionary from
 * ReportParms, which is kept in reportParms for btnSearch_Click's follow-up queries.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraGrid.Views.Grid;

using DotNet.Utilities;
using DotNet.Model;
using DotNet.Business;
using DotNet.Business.OneCard;
using DotNet.WinForm.Tools;
using DotNet.WinForm.Common;
using Newtonsoft.Json.Linq;

using DevExpress.XtraGrid.Columns;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
namespace DotNet.WinForm
{
    public partial class FrmRptSaleCardold : BaseForm
    {
        /// <summary>
        /// Returns one complete statement or batch for Grd.SelectedTab, or an empty string after
        /// logging an exception. In most inline branches StrPre is spliced into the last select,
        /// right after the final column and before from, so it must be text that is valid there.
        /// The default adds nothing, and several branches ignore it. As side effects, the method
        /// sets basePrintcondition and, only for tabs without an inline branch, reportParms.
        /// </summary>
        private string MakeUpSQL(string StrPre = "")
        {
            try
            {
                // StrWhere holds the whole statement, from the select or create table through the
                // final drop, and not only the where clause.
                string StrWhere = "";
                string strUserName = "";
                // Collects the values of the checked sales staff into an IN list. For example,
                // items 0 and 2 checked with values 5 and 9 give "(5,9)"; nothing checked leaves
                // the string empty.
                for (int i = 0; i < Edt销售人员.Items.Count; i++)
                {
                    if (Edt销售人员.GetItemChecked(i))
                    {
                        if (strUserName == "") strUserName = "(";
                        // A comma is added only once something follows the opening parenthesis, so
                        // the first value has none before it.
                        if (strUserName.Length > "(".Length) strUserName += ",";
                        // SetSelected moves the list selection to item i so that SelectedValue
                        // reads that item; after the loop the list stays selected on the last
                        // checked item.
                        Edt销售人员.SetSelected(i, true);
                        strUserName += Edt销售人员.SelectedValue.ToString();
                    }
                }
                // The list is closed only when it is non-empty. Every branch tests for "" before
                // adding its CreateUserId or userid IN filter, and ReportParms passes on the same
                // parenthesised text.
                if (strUserName != "") strUserName += ")";
                // Both bounds are embedded as quoted literals in this format and compared with >=
                // and <=, so a row stamped exactly at either bound is included.
                string strdate1 = Edt销售时间开始.Value.ToString("yyyy-MM-dd HH:mm:ss");
                string strdate2 = Edt销售时间结束.Value.ToString("yyyy-MM-dd HH:mm:ss");
                // These two values go inside quoted literals below; doubling each single quote
                // keeps a quote typed in the box from ending the literal early.
                string strPeople = comboBoxExtend1.Text.Replace("'", "''");
                string strProductName = Edt产品名称.Text.Replace("'", "''");
                // Only the date range is recorded for printing; the other filters are not. It is
                // set before the tab dispatch, so every tab has it, including those handed to
                // ReportHelper.
                basePrintcondition = "销售时间:" + strdate1 + "至" + strdate2;
                // Ticket detail: one row per card row, with no grouping. All joins are left joins,
                // so a ticket whose product, supplier, user or channel has no match still appears,
                // with a null name.
                if (Grd.SelectedTab == tabPage2)//票
                {
                    // 销售金额 is price2 × saletimes cast to two decimals, e.g. price2 12.5 and
                    // saletimes 2 give 25.00, while 实收金额 is rec_money as stored. CardStatus values
                    // 0 to 4 map to names and any other value shows 未知. saletype 1 shows 联营 and
                    // anything else shows 自营. 销售时间 falls back to makedate when usedate is null.
                    StrWhere = "select a.cardno as 票号,b.Name as 产品,a.orderno as 销售单号,isnull(a.usedate,a.makedate) as 销售时间,a.bodate as 游玩日期,\r\n                                        c.Realname as 销售员,d.Name as 销售渠道,a.SocialNM as 销售单位,cast(a.price2 as decimal(10,2)) as 售价,a.price as 结算价,\r\n                                        a.saletimes as 人次,cast(a.price2*a.saletimes as decimal(10,2)) as 销售金额,a.YouHuiMoney as 优惠金额,\r\n                                        case a.saletype when 1 then '联营' else '自营' end 经销方式, isnull(b1.name,'') 供应商,\r\n                                        case a.CardStatus when 0 then '正常'  when 1 then '已挂失' when 2 then '已退货' when 3 then '已退货锁定' when 4 then '已作废'  else '未知' end as 状态,\r\n                                        cast(a.rec_money as decimal(10,2)) as 实收金额,a.idnolist as 证件号,a.idnamelist as 姓名 " + StrPre + " from card(nolock) a   left join ticket_kind(nolock) b on a.kind_no = b.Id   left join social_ini(nolock) b1 on a.supplier = b1.code   left join BaseUser(nolock) c on a.CreateUserId = c.Id   left join tSaleType(nolock) d on a.paidtype = d.Code ";
                    // The check box picks the column the range applies to: usedate when checked,
                    // makedate otherwise. When it is checked, rows with a null usedate fail the
                    // comparison and drop out.
                    if (Chk取票时间.Checked)
                        StrWhere += "  where a.usedate>= '" + strdate1 + "'  and  a.usedate<= '" + strdate2 + "'";
                    else
                        StrWhere += "  where a.makedate>= '" + strdate1 + "'  and  a.makedate<= '" + strdate2 + "'";
                    // The box is tested after trimming, and the query keeps orders whose
                    // tpaidfor_main People equals strPeople.
                    if (comboBoxExtend1.Text.Trim() != "")
                    {                        
                            StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    // Each combo adds its filter only when its Text is non-empty, and then reads
                    // SelectedValue, so a non-empty box must have an item selected or ToString
                    // throws and the catch returns "". kind_no, paidtype and MerchantInfoID are
                    // written unquoted as numbers; Socialno is quoted as text.
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += " and a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    // UserInfo.MerchantDataLst is inserted as-is into IN (...), so it must already
                    // be a comma-separated list. It applies in addition to cbsite; when both are
                    // set, only rows matching both remain.
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    // strUserName already carries its parentheses, so it follows "in" directly.
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    // Keeps tickets whose product name contains the text anywhere. This is joined
                    // by AND with Edt门票产品, so choosing a product whose name lacks the text yields
                    // no rows.
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    return StrWhere;
                }
                else if (Grd.SelectedTab == tabPage12)//退票
                {
                    // Return detail: one row per tbackticket record. Here 销售金额 is backFixM, 退货折扣
                    // is backBL and 实退金额 is backmoney, each cast to two decimals. 退货时间 is CreateOn
                    // and 销售时间 is SaleDate. 退货员 is the BaseUser matched by the return record's
                    // CreateUserId.
                    StrWhere = "select a.cardno as 票号,b.Name as 产品,a.price 票价,a.OperateID as 退货单号,a.CreateOn as 退货时间,\r\n                                         case a.saletype when 1 then '联营' else '自营' end 经销方式, isnull(b1.name,'') 供应商,\r\n                                        c.Realname as 退货员,cast(a.backFixM as decimal(10,2))  as 销售金额,cast(a.backBL as decimal(10,2))  as 退货折扣,a.saletimes as 人次,\r\n                                        cast(a.backmoney as decimal(10,2))  as 实退金额,a.SocialNM as 销售单位,d.Name as 销售渠道,a.SaleDate as 销售时间,a.idnolist as 证件号,a.idnamelist as 姓名  " + StrPre + "  from tbackticket(nolock) a    left join ticket_kind(nolock) b on a.kind_no = b.Id   left join social_ini(nolock) b1 on a.supplier = b1.code     left join BaseUser(nolock) c on a.CreateUserId = c.Id      left join tSaleType(nolock) d on a.paidtype = d.code ";
                    // Returns are always limited by CreateOn, whatever the check box says.
                    StrWhere += "   where a.CreateOn>= '" + strdate1 + "'  and a.CreateOn<= '" + strdate2 + "'";                    
                    // With the check box set, the range still applies to CreateOn, and only
                    // returns that have a usedate value are kept.
                    if (Chk取票时间.Checked) StrWhere += "  and   ISNULL(a.usedate,'')<> ''";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }

                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += "  and  a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    // The staff filter applies to the return record's CreateUserId, the same user
                    // shown as 退货员.
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    return StrWhere;
                }
                else if (Grd.SelectedTab == tabPage18)//产品统计
                {
                    // Product totals. This and the other summary tabs run as one batch: create
                    // #Tmp_SaleCardRpt, insert grouped sale rows, insert grouped return rows,
                    // select the sums, drop the table. The batch must reach the server as a single
                    // command, because a # temp table exists only for its session.
                    StrWhere = "create Table #Tmp_SaleCardRpt(产品 varchar(200),票价 decimal(10,2) ,销售数 integer,销售金额 decimal(10,2),退货数 integer,退货金额 decimal(10,2),\r\n                    合计数量 integer,合计金额 decimal(10,2))  ";
                    // Sale rows put zero in the return columns and copy their count and amount
                    // into 合计数量 and 合计金额. The amount is rec_money, not price × saletimes as on the
                    // detail tab. max(b.Name) only picks the name of the single kind in each
                    // kind_no group.
                    StrWhere += "  insert into #Tmp_SaleCardRpt(产品,票价,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select max(b.Name),a.price,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock) a \r\n                                        left join ticket_kind(nolock) b on a.kind_no = b.Id  ";
                    if (Chk取票时间.Checked)
                        StrWhere += "  where a.usedate>= '" + strdate1 + "'  and a.usedate<= '" + strdate2 + "'";
                    else
                        StrWhere += "   where a.makedate>= '" + strdate1 + "'  and  a.makedate<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += " and a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    // Grouping by kind_no and price means one product sold at two prices gives two
                    // rows.
                    StrWhere += "  group by a.kind_no,a.price  ";

                    
                    // Return rows are negated so that plain sums net out. Product X at 50 with 10
                    // sold for 500 and 2 returned for backmoney 90 gives (10, 500, 0, 0, 10, 500)
                    // and (0, 0, -2, -90, -2, -90). These sum to 销售数 10, 销售金额 500, 退货数 -2, 退货金额
                    // -90, 合计数量 8, 合计金额 410.
                    StrWhere += "   insert into #Tmp_SaleCardRpt(产品,票价,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select  max(b.Name),a.price,0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock) a \r\n                                        left join ticket_kind(nolock) b on a.kind_no = b.Id     where a.CreateOn>= '" + strdate1 + "'  and a.CreateOn<= '" + strdate2 + "'";
                    if (Chk取票时间.Checked) StrWhere += "  and   ISNULL(a.usedate,'')<> ''";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    // The return half repeats the sale half's optional filters on tbackticket
                    // columns, so both sides of the net are narrowed alike. A filter added to one
                    // half must be added to the other, or 合计 would mix rows filtered differently.
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += "  and  a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    // Same grouping as the sale half, so sale and return rows for one kind and
                    // price line up before the final sum.
                    StrWhere += "  group by a.kind_no,a.price  ";

                    // The final grouping is by name and price, not kind_no, so two kinds sharing a
                    // name merge into one row. The drop is the last statement of the batch.
                    StrWhere += "  select 产品,票价,sum(销售数) as 销售数,sum(销售金额) as 销售金额,sum(退货数) as 退货数,sum(退货金额) as 退货金额,\r\n                                         sum(合计数量) as 合计数量,sum(合计金额) as 合计金额    " + StrPre + "   from      #Tmp_SaleCardRpt     group by 产品,票价 order by 产品,票价      drop table #Tmp_SaleCardRpt ";
                    return StrWhere;
                }
                else if (Grd.SelectedTab == tabPage4)//销售员售出，退票统计
                {
                    // Totals per salesperson. Both halves group by CreateUserId, and the display
                    // name is max(c.Realname).
                    StrWhere = "create Table #Tmp_SaleCardRpt(销售员 varchar(200),销售数 integer,销售金额 decimal(10,2),退货数 integer,退货金额 decimal(10,2),\r\n                    合计数量 integer,合计金额 decimal(10,2))  ";
                    // Only BaseUser is joined. The product filters still work because they test
                    // a.kind_no directly.
                    StrWhere += "  insert into #Tmp_SaleCardRpt(销售员,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select max(c.Realname),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock) a \r\n                                        left join BaseUser(nolock) c on a.CreateUserId = c.Id";
                    if (Chk取票时间.Checked) 
                        StrWhere += "   where a.usedate>= '" + strdate1 + "'  and  a.usedate<= '" + strdate2 + "'";
                    else
                        StrWhere += "  where a.makedate>= '" + strdate1 + "'  and  a.makedate<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += " and a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    // Grouping by user id keeps users apart inside each half. The final select
                    // groups by 销售员 name, though, so users sharing a Realname, or rows with no
                    // matching user and so a null name, end up in one row.
                    StrWhere += "  group by a.CreateUserId  ";

                    // Returns are counted under tbackticket.CreateUserId, the user who recorded
                    // the return, and strUserName filters on that column too.
                    StrWhere += "   insert into #Tmp_SaleCardRpt(销售员,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select  max(c.Realname),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock) a \r\n                                        left join BaseUser(nolock) c on a.CreateUserId = c.Id    where a.CreateOn>= '" + strdate1 + "'  and a.CreateOn<= '" + strdate2 + "'";
                    // The filters are added in a different order than in the sale half; they are
                    // all joined by AND, so the order does not change the result.
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Chk取票时间.Checked) StrWhere += "  and   ISNULL(a.usedate,'')<> ''";
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += "  and  a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    StrWhere += "  group by a.CreateUserId  ";

                    // There is no order by, so rows come back in whatever order the server
                    // produces.
                    StrWhere += "  select 销售员,sum(销售数) as 销售数,sum(销售金额) as 销售金额,sum(退货数) as 退货数,sum(退货金额) as 退货金额,\r\n                                         sum(合计数量) as 合计数量,sum(合计金额) as 合计金额     " + StrPre + "     from       #Tmp_SaleCardRpt      group by 销售员       drop table #Tmp_SaleCardRpt ";
                    return StrWhere;
                }
                else if (Grd.SelectedTab == tabPage3)//销售员售出，退票统计
                {
                    // Salesperson × product × price: the table adds 产品 and 票价 next to 销售员.
                    StrWhere = "create Table #Tmp_SaleCardRpt(销售员 varchar(200),产品 varchar(200),票价 decimal(10,2),销售数 integer,销售金额 decimal(10,2),退货数 integer,退货金额 decimal(10,2),\r\n                    合计数量 integer,合计金额 decimal(10,2))  ";
                    // Both ticket_kind and BaseUser are joined, so each row carries the seller's
                    // name and the product name.
                    StrWhere += "  insert into #Tmp_SaleCardRpt(销售员,产品,票价,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select max(c.Realname),max(b.Name),a.price,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock) a \r\n                                        left join ticket_kind(nolock) b on a.kind_no = b.Id \r\n                                        left join BaseUser(nolock) c on a.CreateUserId = c.Id";
                    if (Chk取票时间.Checked)
                        StrWhere += "  where  a.usedate >= '" + strdate1 + "'  and  a.usedate <= '" + strdate2 + "'";
                    else
                        StrWhere += "  where a.makedate>= '" + strdate1 + "'  and  a.makedate<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += " and a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    // A sale row and a return row fall into one final row only when seller name,
                    // product name and price all match.
                    StrWhere += "  group by a.CreateUserId,a.kind_no,a.price  ";

                    

                    StrWhere += "   insert into #Tmp_SaleCardRpt(销售员,产品,票价,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select  max(c.Realname),max(b.Name),a.price,0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock) a \r\n                                        left join ticket_kind(nolock) b on a.kind_no = b.Id \r\n                                        left join BaseUser(nolock) c on a.CreateUserId = c.Id    where a.CreateOn>= '" + strdate1 + "'  and a.CreateOn<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Chk取票时间.Checked) StrWhere += "  and   ISNULL(a.usedate,'')<> ''";
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += "  and  a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    StrWhere += "  group by a.CreateUserId,a.kind_no ,a.price  ";

                    // Sorted by seller, product and price, so each seller's lines stay together.
                    StrWhere += "  select 销售员,产品,票价,sum(销售数) as 销售数,sum(销售金额) as 销售金额,sum(退货数) as 退货数,sum(退货金额) as 退货金额,\r\n                                         sum(合计数量) as 合计数量,sum(合计金额) as 合计金额      " + StrPre + "    from       #Tmp_SaleCardRpt     group by 销售员 ,产品,票价  order by 销售员 ,产品,票价       drop table #Tmp_SaleCardRpt ";
                    return StrWhere;
                }

                else if (Grd.SelectedTab == tabPage6)//销售渠道，销售统计
                {
                    // Totals per sales channel: both halves group by paidtype and take the name
                    // from tSaleType by Code.
                    StrWhere = "create Table #Tmp_SaleCardRpt(销售渠道 varchar(200),销售数 integer,销售金额 decimal(10,2),退货数 integer,退货金额 decimal(10,2),\r\n                    合计数量 integer,合计金额 decimal(10,2))  ";
                    // A paidtype with no tSaleType row gets a null 销售渠道, and the final group by
                    // merges all such rows into one.
                    StrWhere += "  insert into #Tmp_SaleCardRpt(销售渠道,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select max(d.Name),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock) a \r\n                                        left join tSaleType(nolock) d on a.paidtype = d.Code";
                    if (Chk取票时间.Checked)
                        StrWhere += "    where   a.usedate >= '" + strdate1 + "'  and  a.usedate <= '" + strdate2 + "'";
                    else
                        StrWhere += "    where a.makedate>= '" + strdate1 + "'  and  a.makedate<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += " and a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    // With Edt销售途径 set, at most one channel row remains.
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    StrWhere += "  group by a.paidtype  ";

                    

                    StrWhere += "   insert into #Tmp_SaleCardRpt(销售渠道,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select  max(d.Name),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock) a \r\n                                        left join tSaleType(nolock) d on a.paidtype = d.Code    where a.CreateOn>= '" + strdate1 + "'  and a.CreateOn<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Chk取票时间.Checked) StrWhere += "  and   ISNULL(a.usedate,'')<> ''";
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += "  and  a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    StrWhere += "  group by a.paidtype   ";

                    // Unlike the two-key tabs, this result has no order by.
                    StrWhere += "  select 销售渠道,sum(销售数) as 销售数,sum(销售金额) as 销售金额,sum(退货数) as 退货数,sum(退货金额) as 退货金额,\r\n                                         sum(合计数量) as 合计数量,sum(合计金额) as 合计金额     " + StrPre + "   from      #Tmp_SaleCardRpt    group by 销售渠道        drop table #Tmp_SaleCardRpt ";
                    return StrWhere;
                }
                else if (Grd.SelectedTab == tabPage7)//销售渠道经理统计
                {
                    // Channel × product totals. Price is not a key here, so sales of one product
                    // at different prices add up in one row.
                    StrWhere = "create Table #Tmp_SaleCardRpt(销售渠道 varchar(200),产品 varchar(200),销售数 integer,销售金额 decimal(10,2),退货数 integer,退货金额 decimal(10,2),\r\n                    合计数量 integer,合计金额 decimal(10,2))  ";
                    // Both tSaleType and ticket_kind are joined, so each row carries the channel
                    // name and the product name.
                    StrWhere += "  insert into #Tmp_SaleCardRpt(销售渠道,产品,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select max(d.Name),max(b.Name),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock) a \r\n                                        left join ticket_kind(nolock) b on a.kind_no = b.Id \r\n                                        left join tSaleType(nolock) d on a.paidtype = d.Code";
                    if (Chk取票时间.Checked)
                        StrWhere += "  where  a.usedate>= '" + strdate1 + "'  and  a.usedate<= '" + strdate2 + "'";
                    else
                        StrWhere += "    where a.makedate>= '" + strdate1 + "'  and  a.makedate<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += " and a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    // Keys are paidtype and kind_no, and the return half mirrors them.
                    StrWhere += "  group by a.paidtype,a.kind_no  ";

                    

                    StrWhere += "   insert into #Tmp_SaleCardRpt(销售渠道,产品,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select  max(d.Name),max(b.Name),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock) a \r\n                                        left join ticket_kind(nolock) b on a.kind_no = b.Id \r\n                                        left join tSaleType(nolock) d on a.paidtype = d.Code    where a.CreateOn>= '" + strdate1 + "'  and a.CreateOn<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Chk取票时间.Checked) StrWhere += "  and   ISNULL(a.usedate,'')<> ''";
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += "  and  a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    StrWhere += "  group by a.paidtype,a.kind_no   ";

                    // Sorted by channel, then product.
                    StrWhere += "  select 销售渠道,产品,sum(销售数) as 销售数,sum(销售金额) as 销售金额,sum(退货数) as 退货数,sum(退货金额) as 退货金额,\r\n                                         sum(合计数量) as 合计数量,sum(合计金额) as 合计金额     " + StrPre + "    from         #Tmp_SaleCardRpt        group by 销售渠道,产品 order by  销售渠道,产品           drop table #Tmp_SaleCardRpt ";
                    return StrWhere;
                }              
                else if (Grd.SelectedTab == tabPage8)//销售单位，销售统计
                {
                    // Totals per sales unit: both halves group by Socialno and take the name from
                    // social_ini by code.
                    StrWhere = "create Table #Tmp_SaleCardRpt(销售单位 varchar(200),销售数 integer,销售金额 decimal(10,2),退货数 integer,退货金额 decimal(10,2),\r\n                    合计数量 integer,合计金额 decimal(10,2))  ";
                    // Socialno is also the column Edt销售单位 filters on, so picking a unit leaves a
                    // single row. Units with no social_ini match share one null-named row.
                    StrWhere += "  insert into #Tmp_SaleCardRpt(销售单位,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select max(b.name),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock) a  \r\n                                        left outer join social_ini b on a.Socialno= b.code ";
                    if (Chk取票时间.Checked)
                        StrWhere += "   where  a.usedate >= '" + strdate1 + "'  and   a.usedate <= '" + strdate2 + "'";
                    else
                        StrWhere += "  where a.makedate>= '" + strdate1 + "'  and  a.makedate<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += " and a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    // One row per unit code in each half, before the final merge by name.
                    StrWhere += "  group by a.Socialno  ";

                    StrWhere += "   insert into #Tmp_SaleCardRpt(销售单位,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select  max(b.name),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock)   a   \r\n                                        left outer join social_ini b on a.Socialno= b.code    where a.CreateOn>= '" + strdate1 + "'  and a.CreateOn<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Chk取票时间.Checked) StrWhere += "  and   ISNULL(a.usedate,'')<> ''";
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += "  and  a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    StrWhere += "  group by a.Socialno   ";

                    StrWhere += "  select 销售单位,sum(销售数) as 销售数,sum(销售金额) as 销售金额,sum(退货数) as 退货数,sum(退货金额) as 退货金额,\r\n                                         sum(合计数量) as 合计数量,sum(合计金额) as 合计金额    " + StrPre + "   from       #Tmp_SaleCardRpt      group by 销售单位          drop table #Tmp_SaleCardRpt ";
                    return StrWhere;
                }
                else if (Grd.SelectedTab == tabPage9)//销售单位，售出统计
                {
                    // Sales unit × product × price; in this branch social_ini is aliased c and
                    // ticket_kind is aliased b.
                    StrWhere = "create Table #Tmp_SaleCardRpt(销售单位 varchar(200),产品 varchar(200),票价 decimal(10,2),销售数 integer,销售金额 decimal(10,2),退货数 integer,退货金额 decimal(10,2),\r\n                    合计数量 integer,合计金额 decimal(10,2))  ";
                    // Names come from max() because the groups are by codes and ids, not by names.
                    StrWhere += "  insert into #Tmp_SaleCardRpt(销售单位,产品,票价,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select max(c.name),max(b.Name),a.price,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock)   a \r\n                                        left outer join social_ini c on a.Socialno= c.code  \r\n                                        left join ticket_kind(nolock)   b on a.kind_no = b.Id  ";
                    if (Chk取票时间.Checked)
                        StrWhere += "  where   a.usedate >= '" + strdate1 + "'  and   a.usedate <= '" + strdate2 + "'";
                    else
                        StrWhere += "  where a.makedate>= '" + strdate1 + "'  and  a.makedate<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += " and a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    // The keys are Socialno, kind_no and price, and the return half below uses the
                    // same keys.
                    StrWhere += "  group by a.Socialno,a.kind_no,a.price  ";

                    StrWhere += "   insert into #Tmp_SaleCardRpt(销售单位,产品,票价,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select  max(c.name),max(b.Name),a.price,0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock)   a \r\n                                        left outer join social_ini c on a.Socialno= c.code \r\n                                        left join ticket_kind(nolock)   b on a.kind_no = b.Id      where a.CreateOn>= '" + strdate1 + "'  and a.CreateOn<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Chk取票时间.Checked) StrWhere += "  and   ISNULL(a.usedate,'')<> ''";
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += "  and  a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    StrWhere += "  group by a.Socialno,a.kind_no,a.price   ";

                    // The final groups by unit name, product name and price, and sorts the same
                    // way.
                    StrWhere += "  select 销售单位,产品,票价,sum(销售数) as 销售数,sum(销售金额) as 销售金额,sum(退货数) as 退货数,sum(退货金额) as 退货金额,\r\n                                         sum(合计数量) as 合计数量,sum(合计金额) as 合计金额    " + StrPre + "   from       #Tmp_SaleCardRpt      group by 销售单位,产品,票价 order by  销售单位,产品 ,票价       drop table #Tmp_SaleCardRpt ";
                    return StrWhere;
                }
                else if (Grd.SelectedTab == tabPage10)//销售渠道经理-销售单位统计
                {
                    // Channel × sales unit totals: both halves group by paidtype and Socialno,
                    // with names from tSaleType and social_ini.
                    StrWhere = "create Table #Tmp_SaleCardRpt(销售渠道 varchar(200),销售单位 varchar(200),销售数 integer,销售金额 decimal(10,2),退货数 integer,退货金额 decimal(10,2),\r\n                    合计数量 integer,合计金额 decimal(10,2))  ";
                    // Both joins are left joins, so a row with an unknown channel or unit still
                    // counts, under a null name.
                    StrWhere += "  insert into #Tmp_SaleCardRpt(销售渠道,销售单位,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select max(d.Name),max(b.name),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock)   a  \r\n                                        left outer join social_ini b on a.Socialno= b.code  \r\n                                        left join tSaleType(nolock)   d on a.paidtype = d.Code";
                    if (Chk取票时间.Checked) 
                        StrWhere += "   where   a.usedate >= '" + strdate1 + "'  and    a.usedate <= '" + strdate2 + "'";
                    else
                        StrWhere += "  where a.makedate>= '" + strdate1 + "'  and  a.makedate<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += " and a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    StrWhere += "  group by a.paidtype,a.Socialno  ";

                    StrWhere += "   insert into #Tmp_SaleCardRpt(销售渠道,销售单位,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select  max(d.Name),max(b.name),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock)   a   \r\n                                        left outer join social_ini b on a.Socialno= b.code  \r\n                                        left join tSaleType(nolock)   d on a.paidtype = d.Code    where a.CreateOn>= '" + strdate1 + "'  and a.CreateOn<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Chk取票时间.Checked) StrWhere += "  and   ISNULL(a.usedate,'')<> ''";
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += "  and  a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    StrWhere += "  group by a.paidtype,a.Socialno   ";

                    // Sorted by channel, then unit.
                    StrWhere += "  select 销售渠道,销售单位,sum(销售数) as 销售数,sum(销售金额) as 销售金额,sum(退货数) as 退货数,sum(退货金额) as 退货金额,\r\n                                         sum(合计数量) as 合计数量,sum(合计金额) as 合计金额    " + StrPre + "   from       #Tmp_SaleCardRpt     group by 销售渠道,销售单位 order by  销售渠道,销售单位          drop table #Tmp_SaleCardRpt ";
                    return StrWhere;
                }
                else if (Grd.SelectedTab == tabPage11)//销售渠道经理-销售单位统计
                {
                    // Channel × unit × product totals, with three keys; price is not a key.
                    StrWhere = "create Table #Tmp_SaleCardRpt(销售渠道 varchar(200),销售单位 varchar(200),产品 varchar(200),销售数 integer,销售金额 decimal(10,2),退货数 integer,退货金额 decimal(10,2),\r\n                    合计数量 integer,合计金额 decimal(10,2))  ";
                    // Three lookups are joined: ticket_kind as b, social_ini as c, tSaleType as d.
                    StrWhere += "  insert into #Tmp_SaleCardRpt(销售渠道,销售单位,产品,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select max(d.Name),max(c.name),max(b.Name),sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock)   a \r\n                                        left join ticket_kind(nolock)   b on a.kind_no = b.Id \r\n                                        left outer join social_ini c on a.Socialno= c.code \r\n                                        left join tSaleType(nolock)   d on a.paidtype = d.Code";
                    if (Chk取票时间.Checked)
                        StrWhere += "   where   a.usedate >= '" + strdate1 + "'  and    a.usedate <= '" + strdate2 + "'";
                    else
                        StrWhere += "    where a.makedate>= '" + strdate1 + "'  and  a.makedate<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += " and a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    // Groups by paidtype, Socialno and kind_no; the return half uses the same keys
                    // so the net lines up.
                    StrWhere += "  group by a.paidtype,a.Socialno,a.kind_no  ";

                    StrWhere += "   insert into #Tmp_SaleCardRpt(销售渠道,销售单位,产品,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select  max(d.Name),max(c.name),max(b.Name),0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock)   a \r\n                                        left join ticket_kind(nolock)   b on a.kind_no = b.Id \r\n                                        left outer join social_ini c on a.Socialno= c.code \r\n                                        left join tSaleType(nolock)   d on a.paidtype = d.Code    where a.CreateOn>= '" + strdate1 + "'  and a.CreateOn<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Chk取票时间.Checked) StrWhere += "  and   ISNULL(a.usedate,'')<> ''";
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += "  and  a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    StrWhere += "  group by a.paidtype,a.Socialno,a.kind_no   ";

                    // Final sums per channel, unit and product names, sorted in that order.
                    StrWhere += "  select 销售渠道,销售单位,产品,sum(销售数) as 销售数,sum(销售金额) as 销售金额,sum(退货数) as 退货数,sum(退货金额) as 退货金额,\r\n                                         sum(合计数量) as 合计数量,sum(合计金额) as 合计金额     " + StrPre + "   from       #Tmp_SaleCardRpt       group by 销售渠道,销售单位,产品 order by  销售渠道,销售单位,产品          drop table #Tmp_SaleCardRpt ";
                    return StrWhere;
                }
                else if (Grd.SelectedTab == tabPage1)
                {
                    // Payment flows from ticketpayway. The inner union all joins a sale half
                    // (BillType 0) and a return half (BillType 1). The outer select groups by 流水单号
                    // and 收款方式, sums 结算金额 and takes max of the other columns. The derived table
                    // needs the alias AAA, and 售/退单号 is quoted because of the slash.
                    StrWhere = "  select 流水单号,收款方式 as 收款方式,  max(收款类型) as 收款类型,max(销售渠道) as 销售渠道,max(销售单位) as 销售单位,\r\n                                    max([售/退单号]) as '售/退单号',max(收款时间) as 收款时间,max(收款人) as 收款人,  \r\n                                    cast(sum(结算金额) as decimal(10,2)) as 结算金额  " + StrPre + "    from (";
                    // Both halves keep only records with an order number above 0 and a non-zero
                    // rec_money. distinct removes exact duplicate rows within a half. This tab
                    // applies no product filters.
                    StrWhere += "   select distinct a.id as 流水单号,b.Name as 收款方式, c.Name as 收款类型,d.Name as 销售渠道,a.SocialNM as 销售单位,\r\n                                    a.orderno as '售/退单号',a.Add_date as 收款时间,a.CreateBy as 收款人,  \r\n                                    a.JieSuanMoney as 结算金额\r\n                                    from  ticketpayway(nolock)   a\r\n                                    left join t_PayWay(nolock)   b on a.tPayWayid = b.id\r\n                                    left join tBillType(nolock)   c on a.BillType = c.Code\r\n                                    left join tSaleType(nolock)   d on a.paidtype = d.Code                                    \r\n                                    where a.BillType  =0  and ISNULL(a.orderno,0) > 0  and  a.rec_money<>0  ";
                    // In the sale half the check box switches the range from Add_date to the
                    // payment's usedate.
                    if (Chk取票时间.Checked)
                        StrWhere += "    and   a.usedate >= '" + strdate1 + "'   and   a.usedate <= '" + strdate2 + "'  ";
                    else
                        StrWhere += "       and  a.Add_date>= '" + strdate1 + "' and a.Add_date<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Edt销售单位.Text != "") StrWhere += "  and  a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    // Staff are matched on a.userid here, not CreateUserId.
                    if (strUserName != "") StrWhere += " and a.userid  in " + strUserName;
                    StrWhere += "   union all ";

                    // The return half is always limited by Add_date.
                    StrWhere += "   select distinct a.id as 流水单号,b.Name as 收款方式, c.Name as 收款类型,d.Name as 销售渠道,a.SocialNM as 销售单位,\r\n                                    a.orderno as '售/退单号',a.Add_date as 收款时间,a.CreateBy as 收款人,  \r\n                                    a.JieSuanMoney as 结算金额\r\n                                    from  ticketpayway(nolock)   a\r\n                                    left join t_PayWay(nolock)   b on a.tPayWayid = b.id\r\n                                    left join tBillType(nolock)   c on a.BillType = c.Code\r\n                                    left join tSaleType(nolock)   d on a.paidtype = d.Code \r\n                                    where a.BillType  =1  and ISNULL(a.orderno,0) > 0     and  a.Add_date>= '" + strdate1 + "' and a.Add_date<= '" + strdate2 + "' and  a.rec_money<>0  ";
                    // With the check box set, return payments are additionally required to have a
                    // usedate value; the range itself stays on Add_date.
                    if (Chk取票时间.Checked)
                    {
                        StrWhere += "  and  ISNULL(a.usedate,'')<> ''";
                    }
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        // The return half's a.orderno is matched against tbackticket.OperateID, so
                        // the customer filter goes through tbackticket to its original orderno and
                        // then to tpaidfor_main.People.
                        StrWhere += "  and   a.orderno in ( select  OperateID  from tbackticket where orderno in (select id from  tpaidfor_main where People =  '" + strPeople + "'))";
                    }
                    if (Edt销售单位.Text != "") StrWhere += "  and  a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.userid  in " + strUserName;
                    // Newest first, by the latest 收款时间 in each group.
                    StrWhere += "   )AAA group by 流水单号,收款方式  order by max(收款时间) desc";
                    return StrWhere;
                }
                else if (Grd.SelectedTab == tabPage13)//收款方式统计
                {
                    // Totals per payment way. The sale half reports JieSuanMoney as 销售金额 and 合计金额,
                    // and the return half as 退货金额 and 合计金额. Both use the stored value with no -1,
                    // so for each way 合计金额 = 销售金额 + 退货金额.
                    StrWhere = "select 收款方式,cast(sum(销售金额) as decimal(10,2)) as 销售金额,cast(sum(退货金额) as decimal(10,2)) as 退货金额,cast(sum(合计金额) as decimal(10,2)) as 合计金额   " + StrPre + "  from (";
                    // The join to card can give one row per card on the order. No card column is
                    // selected and a.id is, so distinct collapses them back to one row per payment
                    // record, and an amount is not counted once per card.
                    StrWhere += "   select  distinct  a.id as 流水单号,b.Name as 收款方式, c.Name as 收款类型,d.Name as 销售渠道,a.SocialNM as 销售单位,\r\n                                    a.orderno as '售/退单号',a.Add_date as 收款时间,a.CreateBy as 收款人,  \r\n                                    a.JieSuanMoney as 销售金额,0 as 退货金额,a.JieSuanMoney as 合计金额\r\n                                    from  ticketpayway(nolock)   a\r\n                                    left join t_PayWay(nolock)   b on a.tPayWayid = b.id\r\n                                    left join tBillType(nolock)   c on a.BillType = c.Code\r\n                                    left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                    left join card(nolock)   e on a.orderno =e.orderno  \r\n                                    where a.BillType  =0  and ISNULL(a.orderno,0) > 0  and  a.rec_money<>0     ";
                    // With the check box, both the payment's usedate and the card's usedate must
                    // be in range; otherwise Add_date and the card's makedate must be. A payment
                    // whose order has no card row in range is dropped.
                    if (Chk取票时间.Checked)
                        StrWhere += "     and    a.usedate  >= '" + strdate1 + "'  and   a.usedate <=  '" + strdate2 + "'    and  e.usedate >= '" + strdate1 + "' and  e.usedate <= '" + strdate2 + "' ";
                    else
                        StrWhere += "      and  a.Add_date>= '" + strdate1 + "' and a.Add_date<= '" + strdate2 + "'  and  e.makedate>= '" + strdate1 + "' and e.makedate<= '" + strdate2 + "' ";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    // The product filters test the joined card, so a payment counts in full once
                    // any card on its order matches, even if the order also holds other products.
                    if (Edt门票产品.Text != "") StrWhere += " and e.kind_no  =" + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += "  and  a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.userid  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    StrWhere += "   union all ";

                    // The return half joins tbackticket by OperateID and needs both the payment's
                    // Add_date and the return's CreateOn inside the range.
                    StrWhere += "   select distinct  a.id as 流水单号,b.Name as 收款方式, c.Name as 收款类型,d.Name as 销售渠道,a.SocialNM as 销售单位,\r\n                                    a.orderno as '售/退单号',a.Add_date as 收款时间,a.CreateBy as 收款人,   \r\n                                   0 as 销售金额,a.JieSuanMoney as 退货金额,a.JieSuanMoney as 合计金额\r\n                                    from  ticketpayway(nolock)   a\r\n                                    left join t_PayWay(nolock)   b on a.tPayWayid = b.id\r\n                                    left join tBillType(nolock)   c on a.BillType = c.Code\r\n                                    left join tSaleType(nolock)   d on a.paidtype = d.Code\r\n                                    left join tbackticket(nolock)   e on a.orderno = e.OperateID      \r\n                                    where a.BillType  =1  and ISNULL(a.orderno,0) > 0   and  a.rec_money<>0    and  a.Add_date>= '" + strdate1 + "' and a.Add_date<= '" + strdate2 + "'   and  e.CreateOn>='" + strdate1 + "' and e.CreateOn<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        // Here the customer filter uses e.orderno, the original order of the
                        // return, not a.orderno.
                        StrWhere += "  and   e.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Chk取票时间.Checked) StrWhere += "  and   ISNULL(e.usedate,'')<> ''";
                    if (Edt门票产品.Text != "") StrWhere += " and e.kind_no  =" + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += "  and  a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.userid  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and e.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    // Groups by payment way only, with no order by.
                    StrWhere += "   )AAA group by 收款方式  ";
                    return StrWhere;
                }
                else if (Grd.SelectedTab == tabPage28)//销售站点
                {
                    // Station × product × price, with the station named from MerchantInfo by
                    // MerchantInfoID. Subtotal and grand-total rows are built inside the batch.
                    StrWhere = "create Table #Tmp_SaleCardRpt(销售站点 varchar(200),产品 varchar(200),票价 decimal(10,2),销售数 integer,销售金额 decimal(10,2),退货数 integer,退货金额 decimal(10,2),\r\n                    合计数量 integer,合计金额 decimal(10,2))  ";
                    // Grouped by MerchantInfoID, the column that cbsite and MerchantDataLst also
                    // filter, so choosing a site leaves one station.
                    StrWhere += "  insert into #Tmp_SaleCardRpt(销售站点,产品,票价,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select max(c.name),max(b.Name),a.price,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock)   a \r\n                                        left join MerchantInfo(nolock) c on a.MerchantInfoID = c.id \r\n                                        left join ticket_kind(nolock)   b on a.kind_no = b.Id  ";
                    if (Chk取票时间.Checked)
                        StrWhere += "  where   a.usedate >= '" + strdate1 + "'  and   a.usedate <= '" + strdate2 + "'";
                    else
                        StrWhere += "   where a.makedate>= '" + strdate1 + "'  and  a.makedate<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += " and a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    StrWhere += "  group by a.MerchantInfoID,a.kind_no,a.price  ";

                    // The return half maps the station through MerchantInfo the same way.
                    StrWhere += "   insert into #Tmp_SaleCardRpt(销售站点,产品,票价,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select  max(c.name),max(b.Name),a.price,0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock)   a \r\n                                        left join MerchantInfo(nolock) c on a.MerchantInfoID = c.id\r\n                                        left join ticket_kind(nolock)   b on a.kind_no = b.Id      where a.CreateOn>= '" + strdate1 + "'  and a.CreateOn<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Chk取票时间.Checked) StrWhere += "  and   ISNULL(a.usedate,'')<> ''";
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += "  and  a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    StrWhere += "  group by a.MerchantInfoID,a.kind_no,a.price   ";

                    // The net sums go into #Tmp_SaleCardRpt2, with sortcode 1 marking detail rows.
                    // The order by in this select into does not fix any stored order; the final
                    // select does the sorting. StrPre is not used on this tab.
                    StrWhere += "  select 销售站点,产品,票价,sum(销售数) as 销售数,sum(销售金额) as 销售金额,sum(退货数) as 退货数,sum(退货金额) as 退货金额,\r\n                                         sum(合计数量) as 合计数量,sum(合计金额) as 合计金额 ,1 as  sortcode  into #Tmp_SaleCardRpt2 \r\n                                          from    \r\n                                          #Tmp_SaleCardRpt  \r\n                                         group by 销售站点,产品,票价 order by  销售站点,产品 ,票价   \r\n                                          drop table #Tmp_SaleCardRpt ";
                    // One subtotal row per station, with 产品 '小计', 票价 0 and sortcode 2. The grand
                    // total sums only sortcode 2 rows, so detail rows are not counted twice:
                    // station S with 300 and 200 and station T with 400 give 小计 500 and 400 and
                    // 总合计 900. Sorting by station, then sortcode, puts each 小计 after that
                    // station's detail rows.
                    StrWhere += " insert into  #Tmp_SaleCardRpt2 \r\n                             select 销售站点,'小计',0,sum(销售数) as 销售数,sum(销售金额) as 销售金额,sum(退货数) as 退货数,sum(退货金额) as 退货金额,\r\n                                         sum(合计数量) as 合计数量,sum(合计金额) as 合计金额 ,2 as  sortcode  \r\n                                        from  #Tmp_SaleCardRpt2  \r\n                                         group by 销售站点  \r\n                             insert into  #Tmp_SaleCardRpt2 \r\n                             select '总合计','',0,sum(销售数) as 销售数,sum(销售金额) as 销售金额,sum(退货数) as 退货数,sum(退货金额) as 退货金额,\r\n                                         sum(合计数量) as 合计数量,sum(合计金额) as 合计金额 ,3 as  sortcode  \r\n                                        from  #Tmp_SaleCardRpt2 where sortcode =2\r\n                                         \r\n                            select 销售站点,产品,票价,销售数,销售金额,退货数,退货金额,合计数量,合计金额 from  #Tmp_SaleCardRpt2 order by 销售站点,sortcode,产品,票价  drop table #Tmp_SaleCardRpt2 ";
                    return StrWhere;
                }
                else if (Grd.SelectedTab == tabPage29)//销售站点按门票
                {
                    // Station × catalogue: 产品 here is the name of the top-level tGoodsCatalogue
                    // entry (ParentID 0) whose code equals a.VIPMode.
                    StrWhere = "create Table #Tmp_SaleCardRpt(销售站点 varchar(200),产品 varchar(200),票价 decimal(10,2),销售数 integer,销售金额 decimal(10,2),退货数 integer,退货金额 decimal(10,2),\r\n                    合计数量 integer,合计金额 decimal(10,2))  ";
                    // The names are selected without max(), so they are grouped on directly in
                    // both halves.
                    StrWhere += "  insert into #Tmp_SaleCardRpt(销售站点,产品,票价,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select c.name,b.name,a.price,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock)   a \r\n                                        left join tGoodsCatalogue(nolock) b on a.VIPMode = b.code and b.ParentID=0 \r\n                                        left join MerchantInfo(nolock) c on a.MerchantInfoID = c.id  ";
                    if (Chk取票时间.Checked)
                        StrWhere += "    where   a.usedate >= '" + strdate1 + "'  and   a.usedate <= '" + strdate2 + "'";
                    else
                        StrWhere += "     where a.makedate>= '" + strdate1 + "'  and  a.makedate<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += " and a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    // Grouping by names means stations or catalogues that share a name already
                    // merge within each half.
                    StrWhere += "  group by c.name,b.name,a.price  ";

                    StrWhere += "   insert into #Tmp_SaleCardRpt(销售站点,产品,票价,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select  c.name,b.name,a.price,0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock)   a \r\n                                        left join tGoodsCatalogue(nolock) b on a.VIPMode = b.code and b.ParentID=0 \r\n                                        left join MerchantInfo(nolock) c on a.MerchantInfoID = c.id    where a.CreateOn>= '" + strdate1 + "'  and a.CreateOn<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Chk取票时间.Checked) StrWhere += "  and   ISNULL(a.usedate,'')<> ''";
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += "  and  a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    StrWhere += "  group by c.name,b.name,a.price   ";

                    // Price is dropped here. Sums are by station and catalogue only, and
                    // #Tmp_SaleCardRpt2 has no 票价 column, which is why the subtotal and total
                    // inserts below supply no price value.
                    StrWhere += "  select 销售站点,产品,sum(销售数) as 销售数,sum(销售金额) as 销售金额,sum(退货数) as 退货数,sum(退货金额) as 退货金额,\r\n                                         sum(合计数量) as 合计数量,sum(合计金额) as 合计金额 ,1 as  sortcode  into #Tmp_SaleCardRpt2 \r\n                                          from    \r\n                                          #Tmp_SaleCardRpt  \r\n                                         group by 销售站点,产品 order by  销售站点,产品    \r\n                                          drop table #Tmp_SaleCardRpt ";
                    // Same subtotal and grand-total scheme as the station-by-product tab, one
                    // column narrower; the final sort is by station, sortcode and catalogue.
                    StrWhere += " insert into  #Tmp_SaleCardRpt2 \r\n                             select 销售站点,'小计',sum(销售数) as 销售数,sum(销售金额) as 销售金额,sum(退货数) as 退货数,sum(退货金额) as 退货金额,\r\n                                         sum(合计数量) as 合计数量,sum(合计金额) as 合计金额 ,2 as  sortcode  \r\n                                        from  #Tmp_SaleCardRpt2  \r\n                                         group by 销售站点  \r\n                             insert into  #Tmp_SaleCardRpt2 \r\n                             select '总合计','',sum(销售数) as 销售数,sum(销售金额) as 销售金额,sum(退货数) as 退货数,sum(退货金额) as 退货金额,\r\n                                         sum(合计数量) as 合计数量,sum(合计金额) as 合计金额 ,3 as  sortcode  \r\n                                        from  #Tmp_SaleCardRpt2 where sortcode =2\r\n                                         \r\n                            select 销售站点,产品,销售数,销售金额,退货数,退货金额,合计数量,合计金额 from  #Tmp_SaleCardRpt2 order by 销售站点,sortcode,产品  drop table #Tmp_SaleCardRpt2 ";
                    return StrWhere;
                }
                else if (Grd.SelectedTab == Tab按品类)
                {
                    // Totals per top-level catalogue: the same VIPMode lookup as the station view,
                    // without station, subtotals or StrPre.
                    StrWhere = "create Table #Tmp_SaleCardRpt(产品 varchar(200),票价 decimal(10,2),销售数 integer,销售金额 decimal(10,2),退货数 integer,退货金额 decimal(10,2),\r\n                    合计数量 integer,合计金额 decimal(10,2))  ";
                    // A card whose VIPMode matches no top-level catalogue gets a null 产品, and all
                    // such cards form one row.
                    StrWhere += "  insert into #Tmp_SaleCardRpt(产品,票价,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select  b.name,a.price,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock)   a \r\n                                        left join tGoodsCatalogue(nolock) b on a.VIPMode = b.code and b.ParentID=0  ";
                    if (Chk取票时间.Checked)
                        StrWhere += "    where   a.usedate >= '" + strdate1 + "'  and   a.usedate <= '" + strdate2 + "'";
                    else
                        StrWhere += "     where a.makedate>= '" + strdate1 + "'  and  a.makedate<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += " and a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    // Each half groups by catalogue name and price; the final select drops price
                    // and sums by name only.
                    StrWhere += "  group by  b.name,a.price  ";

                    StrWhere += "   insert into #Tmp_SaleCardRpt(产品,票价,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select  b.name,a.price,0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock)   a \r\n                                        left join tGoodsCatalogue(nolock) b on a.VIPMode = b.code and b.ParentID=0  \r\n                                       where a.CreateOn>= '" + strdate1 + "'  and a.CreateOn<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Chk取票时间.Checked) StrWhere += "  and   ISNULL(a.usedate,'')<> ''";
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += "  and  a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    StrWhere += "  group by  b.name,a.price   ";

                    // One row per catalogue name, sorted by name; there are no subtotal rows here.
                    StrWhere += "  select  产品,sum(销售数) as 销售数,sum(销售金额) as 销售金额,sum(退货数) as 退货数,sum(退货金额) as 退货金额,\r\n                                         sum(合计数量) as 合计数量,sum(合计金额) as 合计金额  \r\n                                          from    \r\n                                          #Tmp_SaleCardRpt  \r\n                                         group by  产品 order by   产品    \r\n                                          drop table #Tmp_SaleCardRpt ";

                    return StrWhere;
                }
                else if (Grd.SelectedTab == tabPage30)//销售站点--品类板
                {
                    // Station × catalogue × group, with 分类 as a third name column.
                    StrWhere = "create Table #Tmp_SaleCardRpt(销售站点 varchar(200),产品 varchar(200),分类 varchar(200),票价 decimal(10,2),销售数 integer,销售金额 decimal(10,2),退货数 integer,退货金额 decimal(10,2),\r\n                    合计数量 integer,合计金额 decimal(10,2))  ";
                    // b2 is the ticket_kind row, used to reach TicketGroup. b is the top-level
                    // catalogue matched on VIPMode. b1 is the child catalogue (ParentID above 0)
                    // whose id equals TicketGroup, and it supplies 分类.
                    StrWhere += "  insert into #Tmp_SaleCardRpt(销售站点,产品,分类,票价,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select c.name,b.name,b1.name,a.price,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock)   a \r\n                                        left join ticket_kind(nolock)   b2 on a.kind_no = b2.Id  \r\n                                        left join tGoodsCatalogue(nolock) b on a.VIPMode = b.code and b.ParentID=0 \r\n                                        left join tGoodsCatalogue(nolock) b1 on b2.TicketGroup = b1.id and b1.ParentID>0                                         \r\n                                        left join MerchantInfo(nolock) c on a.MerchantInfoID = c.id  ";
                    if (Chk取票时间.Checked)
                        StrWhere += "    where   a.usedate >= '" + strdate1 + "'  and   a.usedate <= '" + strdate2 + "'";
                    else
                        StrWhere += "   where a.makedate>= '" + strdate1 + "'  and  a.makedate<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += " and a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    // Groups by station, catalogue, group and price names; the return half uses
                    // the same four keys.
                    StrWhere += "  group by c.name,b.name,b1.name,a.price  ";

                    StrWhere += "   insert into #Tmp_SaleCardRpt(销售站点,产品,分类,票价,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select  c.name,b.name,b1.name,a.price,0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock)   a \r\n                                        left join ticket_kind(nolock)   b2 on a.kind_no = b2.Id \r\n                                        left join tGoodsCatalogue(nolock) b on a.VIPMode = b.code and b.ParentID=0 \r\n                                        left join tGoodsCatalogue(nolock) b1 on b2.TicketGroup = b1.id and b1.ParentID>0 \r\n                                        left join MerchantInfo(nolock) c on a.MerchantInfoID = c.id    where a.CreateOn>= '" + strdate1 + "'  and a.CreateOn<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Chk取票时间.Checked) StrWhere += "  and   ISNULL(a.usedate,'')<> ''";
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += "  and  a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    StrWhere += "  group by c.name,b.name,b1.name,a.price   ";

                    // Sums per station, catalogue and group, dropping price, with sortcode 1
                    // marking detail rows.
                    StrWhere += "  select 销售站点,产品,分类,sum(销售数) as 销售数,sum(销售金额) as 销售金额,sum(退货数) as 退货数,sum(退货金额) as 退货金额,\r\n                                         sum(合计数量) as 合计数量,sum(合计金额) as 合计金额 ,1 as  sortcode  into #Tmp_SaleCardRpt2 \r\n                                          from    \r\n                                          #Tmp_SaleCardRpt  \r\n                                         group by 销售站点,产品,分类 order by  销售站点,产品,分类    \r\n                                          drop table #Tmp_SaleCardRpt ";
                    // Subtotal rows put '小计' in 产品 and '' in 分类. The grand total sums only the
                    // subtotals. The final sort covers station, sortcode and 产品, but not 分类.
                    StrWhere += " insert into  #Tmp_SaleCardRpt2 \r\n                             select 销售站点,'小计','',sum(销售数) as 销售数,sum(销售金额) as 销售金额,sum(退货数) as 退货数,sum(退货金额) as 退货金额,\r\n                                         sum(合计数量) as 合计数量,sum(合计金额) as 合计金额 ,2 as  sortcode  \r\n                                        from  #Tmp_SaleCardRpt2  \r\n                                         group by 销售站点  \r\n                             insert into  #Tmp_SaleCardRpt2 \r\n                             select '总合计','','',sum(销售数) as 销售数,sum(销售金额) as 销售金额,sum(退货数) as 退货数,sum(退货金额) as 退货金额,\r\n                                         sum(合计数量) as 合计数量,sum(合计金额) as 合计金额 ,3 as  sortcode  \r\n                                        from  #Tmp_SaleCardRpt2 where sortcode =2\r\n                                         \r\n                            select 销售站点,产品,分类,销售数,销售金额,退货数,退货金额,合计数量,合计金额 from  #Tmp_SaleCardRpt2 order by 销售站点,sortcode,产品  drop table #Tmp_SaleCardRpt2 ";
                    return StrWhere;
                }
                else if (Grd.SelectedTab == tabPage31)//销售单位明细，售出统计
                {
                    // Unit detail by supplier: the unit name comes from social_ini matched on
                    // a.supplier, not Socialno.
                    StrWhere = "create Table #Tmp_SaleCardRpt(销售单位 varchar(200),产品 varchar(200),票价 decimal(10,2),销售数 integer,销售金额 decimal(10,2),退货数 integer,退货金额 decimal(10,2),\r\n                    合计数量 integer,合计金额 decimal(10,2))  ";
                    // A card whose supplier has no social_ini match shows as 自营.
                    StrWhere += "  insert into #Tmp_SaleCardRpt(销售单位,产品,票价,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select isnull(c.name,'自营'),b.Name,a.price,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2)),0,0,sum(a.saletimes) ,cast(sum(a.rec_money) as decimal(10,2))\r\n                                        from card(nolock)   a \r\n                                        left outer join social_ini c on a.supplier= c.code  \r\n                                        left join ticket_kind(nolock)   b on a.kind_no = b.Id  ";
                    if (Chk取票时间.Checked)
                        StrWhere += "    where   a.usedate >= '" + strdate1 + "'  and   a.usedate <= '" + strdate2 + "'";
                    else
                        StrWhere += "   where a.makedate>= '" + strdate1 + "'  and  a.makedate<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    // The unit filter still tests a.Socialno, while the rows are labelled by
                    // supplier.
                    if (Edt销售单位.Text != "") StrWhere += " and a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    // The group by repeats isnull(c.name,'自营') because the expression itself is
                    // the key. Grouping by b.Name rather than kind_no merges kinds that share a
                    // name already in this half.
                    StrWhere += "  group by isnull(c.name,'自营'),b.Name,a.price  ";

                    // The return half applies the same supplier mapping, so its rows net against
                    // the matching sale rows.
                    StrWhere += "   insert into #Tmp_SaleCardRpt(销售单位,产品,票价,销售数,销售金额,退货数,退货金额,合计数量,合计金额)\r\n                                        select  isnull(c.name,'自营'),b.Name,a.price,0,0,-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2)),-1*sum(a.saletimes) ,-1*cast(sum(a.backmoney) as decimal(10,2))\r\n                                        from tbackticket(nolock)   a \r\n                                        left outer join social_ini c on a.supplier= c.code \r\n                                        left join ticket_kind(nolock)   b on a.kind_no = b.Id      where a.CreateOn>= '" + strdate1 + "'  and a.CreateOn<= '" + strdate2 + "'";
                    if (comboBoxExtend1.Text.Trim() != "")
                    {
                        StrWhere += "  and   a.orderno in ( select id from  tpaidfor_main where People = '" + strPeople + "')";
                    }
                    if (Chk取票时间.Checked) StrWhere += "  and   ISNULL(a.usedate,'')<> ''";
                    if (Edt门票产品.Text != "") StrWhere += " and a.kind_no = " + Edt门票产品.SelectedValue.ToString();
                    if (Edt销售单位.Text != "") StrWhere += "  and  a.Socialno='" + Edt销售单位.SelectedValue.ToString() + "'";
                    if (Edt销售途径.Text != "") StrWhere += " and a.paidtype = " + Edt销售途径.SelectedValue.ToString();
                    if (cbsite.Text != "") StrWhere += " and a.MerchantInfoID = " + cbsite.SelectedValue.ToString();
                    if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst))
                    {
                        StrWhere += " and a.MerchantInfoID  in (" + UserInfo.MerchantDataLst + ")";
                    }
                    if (strUserName != "") StrWhere += " and a.CreateUserId  in " + strUserName;
                    if (Edt产品名称.Text != "") StrWhere += " and a.kind_no  in (select id from   ticket_kind(nolock)  where name like '%" + strProductName + "%')";
                    StrWhere += "  group by isnull(c.name,'自营'),b.Name,a.price ";

                    // Final sums per supplier label, product and price, sorted the same way.
                    StrWhere += "  select 销售单位,产品,票价,sum(销售数) as 销售数,sum(销售金额) as 销售金额,sum(退货数) as 退货数,sum(退货金额) as 退货金额,\r\n                                         sum(合计数量) as 合计数量,sum(合计金额) as 合计金额    " + StrPre + "   from       #Tmp_SaleCardRpt      group by 销售单位,产品,票价 order by  销售单位,产品 ,票价       drop table #Tmp_SaleCardRpt ";
                    return StrWhere;
                }
                else//收款方式各视图与月/季度/年统计对比: 销售报表的查询 (条件留给收款方式视图旁的表格)
                    return ReportHelper.GetReportSQL(Grd.SelectedTab.Text, this.reportParms = this.ReportParms(strdate1, strdate2, strUserName));
            }
            catch (System.Exception E)
            {
                // An empty string tells btnSearch_Click to stop without running a query.
                ListBoxAdd(E.Message, true);
                return "";
            }

        }

        /// <summary>
        /// Conditions of the last statement handed to ReportHelper. MakeUpSQL sets them only for
        /// tabs without an inline branch, and btnSearch_Click reuses them for the extra grids on
        /// the tab. The field is null until such a tab has been searched.
        /// </summary>
        private Dictionary<string, string> reportParms;

        /// <summary>
        /// 销售报表 (ReportHelper) 的查询条件: 销售时间 (或取票时间), 产品, 销售单位, 销售渠道, 门店, 销售人员, 产品名称
        /// </summary>
        private Dictionary<string, string> ReportParms(string strdate1, string strdate2, string strUserName)
        {
            // The same two date strings are stored under the key pair of every date column the
            // statements filter on (makedate, usedate, CreateOn, Add_date). datetype says which
            // one applies: usetime when the check box is set, else saletime.
            Dictionary<string, string> parms = new Dictionary<string, string> { { "datetype", Chk取票时间.Checked ? "usetime" : "saletime" }, { "makedate1", strdate1 }, { "makedate2", strdate2 }, { "usedate1", strdate1 }, { "usedate2", strdate2 }, { "CreateOn1", strdate1 }, { "CreateOn2", strdate2 }, { "Add_date1", strdate1 }, { "Add_date2", strdate2 } };
            // Optional keys are added only for filters that have a value, using the same values as
            // the inline statements.
            if (Edt门票产品.Text != "") parms.Add("kind_no", Edt门票产品.SelectedValue.ToString());
            if (Edt销售单位.Text != "") parms.Add("Socialno", Edt销售单位.SelectedValue.ToString());
            if (Edt销售途径.Text != "") parms.Add("paidtype", Edt销售途径.SelectedValue.ToString());
            if (cbsite.Text != "") parms.Add("MerchantInfoID", cbsite.SelectedValue.ToString());
            if (!string.IsNullOrEmpty(UserInfo.MerchantDataLst)) parms.Add("MerchantDataLst", UserInfo.MerchantDataLst);
            // The value keeps its parentheses, e.g. "(5,9)".
            if (strUserName != "") parms.Add("CreateUserId", strUserName);
            // The raw box text is passed, without the quote doubling applied to strProductName.
            if (Edt产品名称.Text != "") parms.Add("kindname", Edt产品名称.Text);
            return parms;
        }
    }
}
