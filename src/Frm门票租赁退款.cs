/*
 * Builds and submits a full refund of a wristband card's rental deposit and remaining balance.
 * FormOnLoad needs cardEntity主 to be set first; it fills the summary labels and the two history
 * grids. If any rental is still open, it cancels the dialog. Otherwise it plans the refund: the
 * amount is spread over the card's bound deposit tickets, and each ticket's share is split over
 * the original payment lines of that ticket's order. The plan is kept in Rent_YaJin and listed row
 * by row in grd退款方式. btnCancel_Click, reached from the 退款(+) button or the numpad plus key, adds
 * the statements that zero the card and the matching flow rows, and sends the whole plan to
 * RentBack. After that succeeds, it opens FrmOnlinePay for each planned mobile-payment refund.
 */
using DevExpress.XtraGrid.Views.Grid;
using DotNet.Business.OneCard;
using DotNet.Business.OneCard.DSCommon;
using DotNet.Utilities;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    public partial class Frm门票租赁退款 : BaseForm
    {
        /// <summary>
        /// Main card being refunded; the caller must set it before the form loads. FormOnLoad
        /// cancels when it is null and reads Yajin and Lastmoney through .Value, so both must hold
        /// values.
        /// </summary>
        public cardEntity cardEntity主 = null;
        /// <summary>
        /// 租赁押金
        /// </summary>
        Rent_YaJin Rent_YaJin = null;
        /// <summary>
        /// 合计金额
        /// </summary>
        decimal 合计金额 = 0;

        public Frm门票租赁退款()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. A'B
        /// becomes A''B; a null input returns null, which string interpolation renders as an empty
        /// string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Loads the display data and builds the refund plan. Every early exit sets DialogResult to
        /// Cancel, which closes the dialog. The plan is only complete when the method runs to the
        /// end.
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                // The wait cursor stays on through all the queries below and is put back only in
                // the finally block, so every return path restores it.
                Cursor = Cursors.WaitCursor;
                if (cardEntity主 == null)
                {
                    FrmShowMessage.Show("数据有误");
                    DialogResult = DialogResult.Cancel;
                    return;
                }
                // A null Yajin or Lastmoney throws here; the catch block then shows the message
                // and cancels the dialog.
                l押金余额.Text = cardEntity主.Yajin.Value.ToString("N2");
                l充值余额.Text = cardEntity主.Lastmoney.Value.ToString("N2");
                // labelExtend4 sits beside the 腕带编号 caption and shows the card Id; labelExtend11
                // briefly shows the card number until the recharge total replaces it below.
                labelExtend4.Text = cardEntity主.Id.ToString();
                labelExtend11.Text = cardEntity主.Cardno;
                //租赁收款

                string sql = $@"select  a.name as 类别, 
                            case a.Rectype when 0 then '充值' when 3 then '租赁扣费' when 4 then '租赁撤销' when 5 then '结算退款' end as 操作,
                            a.Description as 物品,cast(a.BeforeMoney as decimal(10,2))  as 操作前余额,cast(a.Rec_money as decimal(10,2))  as 操作金额,
cast(a.LastMoney as decimal(10,2))  as 操作后余额,a.Passdt as 操作时间
                             from ticketmoneyList a where  a.Rectype in (0,3,4,5)  and a.Cardno= '{SqlText(cardEntity主.Cardno)}' order by  a.id";
                // The query returns the card's money flow rows of types 0, 3, 4 and 5, turned into
                // readable text by the CASE expression and ordered by id.
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                // With auto-generation off, the grid shows only the designer columns, each bound
                // through its DataPropertyName to a column alias of the query.
                dataGridViewExtend3.AutoGenerateColumns = false;
                dataGridViewExtend3.DataSource = dt;
                decimal 租赁余额 = 0;
                decimal 申请余额 = 0;
                // Adds up 操作金额 over every row whose 操作 is 充值 and ignores all other operations. The
                // 类别 split only picks which of the two running totals gets the amount, and both
                // are summed afterwards. Example: 充值 rows of 100 under 租赁余额 and 50 under another
                // 类别 give 150.00.
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["类别"].ToString() == "租赁余额")
                    {
                        if (dr["操作"].ToString() == "充值")
                        {
                            租赁余额 += ConvertUtil.ToDecimal(dr["操作金额"].ToString());
                        }
                    }
                    else
                    {
                        if (dr["操作"].ToString() == "充值")
                        {
                            申请余额 += ConvertUtil.ToDecimal(dr["操作金额"].ToString());
                        }
                    }
                }
                labelExtend11.Text = (申请余额 + 租赁余额).ToString("N2");
                //租赁物品
                sql = $@"select a.id as 租赁单号,b.name as 租赁物品,a.RentMoney2 as 租赁价格,a.RentMoney as 租赁租金,
a.RentBadMoney as 租赁报损, (a.RentMoney2 +a.RentMoney+a.RentBadMoney) as 合计金额, c.id as 腕带编号,
                            a.BeginTime as 租赁时间, a.EndTime as 结束时间, a.Orderno as 收款单号,a.Code as 收款凭证票号,
case a.State when 0 then '租赁中' when 1 then '已归还' when 2 then '已撤销' else ''  end as 租赁状态,a.BadMsg as 报损描述
                            from RentRecordList a 
                            left join ticket_kind b on a.Kindno=b.id 
                            left join card c on a.CardNo=c.CardNo 
                            where   a.CardNo='{SqlText(cardEntity主.Cardno)}'  order by a.ModifiedOn desc";
                // Rental records for the card, newest change first; 合计金额 is computed in SQL as
                // price plus rent plus damage charge for each row.
                dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                dataGridViewExtend1.AutoGenerateColumns = false;
                dataGridViewExtend1.DataSource = dt;
                decimal 租赁金额 = 0;
                // The total rental cost is shown negated under 总消费, e.g. records with totals 20
                // and 35 display as -55.00.
                foreach (DataRow dr in dt.Rows)
                {
                    租赁金额 += ConvertUtil.ToDecimal(dr["合计金额"].ToString());
                }
                labelExtend1.Text = (-1 * 租赁金额).ToString("N2");

                // State 0 is shown as 租赁中 by the CASE above, so any open rental stops the refund
                // here. This happens before 合计金额 and Rent_YaJin are set, so btnCancel_Click's zero
                // check then refuses to run.
                sql = $@"select  * from RentRecordList a  where  a.State=0 and  a.CardNo= '{SqlText(cardEntity主.Cardno)}'   ";
                dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                if (dt.Rows.Count > 0)
                {
                    FrmShowMessage.Show("该腕带存在物品未退，无法退款");
                    DialogResult = DialogResult.Cancel;
                    return;
                }
                // The amount owed back is deposit plus remaining balance, e.g. 100 + 30 = 130.
                // This value also gates btnCancel_Click.
                合计金额 = cardEntity主.Yajin.Value + cardEntity主.Lastmoney.Value;
                l合计.Text = 合计金额.ToString("N2");
                // Running remainder that the deposit tickets below must fully use up; anything
                // left over makes the load fail.
                decimal 剩余押金退款总金额 = 合计金额;
                sql = $@"select  b.*  from card  b  where  b.CardStatus=0 and  
                  b.cardno in (select a.cardno from CardBind a where a.MainCardNo='{SqlText(cardEntity主.Cardno)}'  )    ";
                // Active (status 0) cards bound to this main card; each one stands for a deposit
                // ticket whose original payment can be reversed.
                DataTable dataTable = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                // Sorting by rec_money descending makes the largest deposit tickets absorb the
                // refund first, so as few tickets as possible are touched.
                dataTable.DefaultView.Sort = "rec_money desc";
                DataTable dtYaJin = dataTable.DefaultView.ToTable();
                // A fresh plan on every load; btnCancel_Click submits exactly this object.
                Rent_YaJin = new Rent_YaJin();
                // One server timestamp is taken and reused for every record built in the loop, so
                // they all share the same time.
                DateTime dtServerNow = QueryServer.GetServerDateTime2(UserInfo);
                foreach (DataRow drYaJin in dtYaJin.Rows)
                {
                    Rent_YaJinDetail rent_YaJinDetail = new Rent_YaJinDetail();
                    // The detail is added to the plan before it is filled, so the list order
                    // follows the ticket order above.
                    Rent_YaJin.押金票号明细.Add(rent_YaJinDetail);
                    //押金明细
                    cardEntity cardEntity1 = new cardEntity(drYaJin);
                    rent_YaJinDetail.押金票号 = cardEntity1;
                    //押金票号退款金额
                    decimal 押金票号退款金额 = cardEntity1.Rec_money.Value > 剩余押金退款总金额 ? 剩余押金退款总金额 : cardEntity1.Rec_money.Value;
                    // Only the in-memory copy is changed here: the refund amount is stored
                    // negative and the status is set to 2 for submission.
                    cardEntity1.Backmoney = -1 * 押金票号退款金额;
                    cardEntity1.CardStatus = 2;
                    //退票记录
                    tbackticketEntity tbackticketEntity = new tbackticketEntity();
                    // The return record copies the sale details of the deposit ticket; unlike the
                    // card's Backmoney, its Backmoney is positive.
                    tbackticketEntity.Cardno = cardEntity1.Cardno;
                    tbackticketEntity.Logiccardno = cardEntity1.Logiccardno;
                    tbackticketEntity.Orderno = cardEntity1.Orderno;
                    tbackticketEntity.Kind_no = cardEntity1.Kind_no;
                    tbackticketEntity.KindName = cardEntity1.KindName;
                    tbackticketEntity.Saletimes = cardEntity1.Saletimes;
                    tbackticketEntity.Backmoney = 押金票号退款金额;
                    tbackticketEntity.Price = cardEntity1.Price;
                    tbackticketEntity.Price2 = cardEntity1.Price2;
                    tbackticketEntity.BackBL = 1;
                    tbackticketEntity.Paidtype = 0;
                    tbackticketEntity.BackFixM = cardEntity1.Rec_money;
                    tbackticketEntity.Socialno = cardEntity1.Socialno;
                    tbackticketEntity.SocialNM = cardEntity1.SocialNM;
                    tbackticketEntity.BackTicketStatus = "租赁退押金";
                    tbackticketEntity.Seatid = cardEntity1.Seatid;
                    tbackticketEntity.SaleUser = cardEntity1.CreateUserId;
                    tbackticketEntity.SaleDate = cardEntity1.CreateOn;
                    tbackticketEntity.Bodate = cardEntity1.Bodate;
                    tbackticketEntity.UseDate = cardEntity1.Usedate;
                    tbackticketEntity.VIPMode = cardEntity1.VIPMode;
                    tbackticketEntity.DeletionStateCode = 0;
                    tbackticketEntity.TerminalNum = Terminal;
                    tbackticketEntity.Makedate = dtServerNow;
                    tbackticketEntity.Makeuser = UserInfo.Id;
                    tbackticketEntity.Enabled = 1;
                    tbackticketEntity.MerchantInfoID = DSCommon.DSUserInfo.MerchantID;
                    tbackticketEntity.Idnamelist = cardEntity1.Idnamelist;
                    tbackticketEntity.Idnolist = cardEntity1.Idnolist;
                    //移动支付退票
                    tbackticketEntity.Passdt = dtServerNow;
                    tbackticketEntity.Bookid = cardEntity1.Bookid;
                    tbackticketEntity.Saletype = cardEntity1.Saletype;
                    tbackticketEntity.Supplier = cardEntity1.Supplier;
                    tbackticketEntity.StockCode = cardEntity1.StockCode;
                    tbackticketEntity.ActivitySessionID = cardEntity1.ActivitySessionID;//活动ID
                    tbackticketEntity.SellWithId = cardEntity1.SellWithId;//窗口售票记录提供的商品ID对应的表ID
                    tbackticketEntity.Subject = "酒店退房";//商品名称
                    rent_YaJinDetail.退款票号 = tbackticketEntity;

                    //查找支付明细
                    string sql1 = @"select  c.id as 支付方式ID, a.id as 支付记录ID,c.Name as 支付方式,cast(a.rec_money as decimal(10,2)) as 售票金额,
    (cast(a.rec_money  as decimal(10,2))+isnull(b.已退金额,0)) as 剩余可退金额,0.00 as 此次退款金额  
                                    from ticketpayway(nolock) a
                                    left outer join
                                    (select tPayWayid,sum(cast(rec_money as decimal(10,2))) as 已退金额 
                                    from ticketpayway(nolock)
                                    where usedate is not null and orderno in 
                                    (select id from tpaidfor_main(nolock) where billtype=1 and PreOrderNo="
                                            + cardEntity1.Orderno + @") group by tPayWayid)b on a.tPayWayid=b.tPayWayid  left join t_PayWay c on a.tPayWayid=c.id  where a.usedate is not null and a.orderno= " + cardEntity1.Orderno + "";
                    // One row per original payment line of the ticket's order. 剩余可退金额 adds the
                    // sale amount to the sum of earlier refund lines, which are found through
                    // refund orders with billtype 1 whose PreOrderNo is this order. Refund lines
                    // built here are negative, so paid 100 with an earlier refund of -30 leaves
                    // 70.
                    DataTable dt1 = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql1);
                    // The payment method with the most refundable money is used first.
                    dt1.DefaultView.Sort = "剩余可退金额 desc";
                    dt1 = dt1.DefaultView.ToTable();
                    // The ticket's full share is kept here because 押金票号退款金额 is reduced inside the
                    // loop. This copy feeds the receipt total and the overall remainder.
                    decimal 退款票号退款总金额 = 押金票号退款金额;
                    string 制单退款信息 = "";//制单退款信息
                    foreach (DataRow dr in dt1.Rows)
                    {
                        // Rows with a negative remainder are skipped. A row with exactly 0 still
                        // produces a zero-amount refund line and grid row.
                        if (ConvertUtil.ToDecimal(dr["剩余可退金额"].ToString()) < 0)
                        {
                            continue;
                        }
                        //退款
                        Rent_BackMoneyPayway rent_Rent_BackMoneyPayway = new Rent_BackMoneyPayway();
                        rent_YaJinDetail.退款方式.Add(rent_Rent_BackMoneyPayway);
                        decimal 剩余 = ConvertUtil.ToDecimal(dr["剩余可退金额"].ToString());
                        //退款金额超过应退金额，只按应退金额退款
                        rent_Rent_BackMoneyPayway.退款金额 = 剩余 >= 押金票号退款金额 ? 押金票号退款金额 : 剩余;
                        ticketpaywayEntity ticketpaywayEntity = new ticketpaywayEntity();
                        // Each refund payment line gets a new GUID code and Orderno 0. Its amounts
                        // are the negative of the refund taken from this payment method.
                        ticketpaywayEntity.Code = Guid.NewGuid().ToString();
                        ticketpaywayEntity.Name = dr["支付方式"].ToString() + "[押金退款]";
                        // Builds the receipt's payment summary as method name plus negative amount
                        // in brackets, e.g. A[-50.00]B[-20.00].
                        制单退款信息 += dr["支付方式"].ToString() + "[" + (-1 * rent_Rent_BackMoneyPayway.退款金额) + "]";
                        ticketpaywayEntity.Orderno = 0;
                        ticketpaywayEntity.Rec_money = -1 * rent_Rent_BackMoneyPayway.退款金额;
                        ticketpaywayEntity.JieSuanMoney = -1 * rent_Rent_BackMoneyPayway.退款金额;
                        ticketpaywayEntity.Add_date = dtServerNow;
                        ticketpaywayEntity.SaleIP = MachineMsg.GetAddressIP();
                        ticketpaywayEntity.Userid = UserInfo.Id;
                        ticketpaywayEntity.DeletionStateCode = 0;
                        ticketpaywayEntity.Enabled = 1;
                        ticketpaywayEntity.Paidtype = 0;
                        ticketpaywayEntity.BackMoney = 0;
                        ticketpaywayEntity.BillType = 1;
                        ticketpaywayEntity.CreateBy = UserInfo.UserName;
                        ticketpaywayEntity.CreateOn = dtServerNow;
                        ticketpaywayEntity.CreateUserId = UserInfo.Id;
                        ticketpaywayEntity.Windowsno = "0";
                        ticketpaywayEntity.PayType = 0;
                        ticketpaywayEntity.TerminalNum = Terminal;
                        ticketpaywayEntity.Bodate = dtServerNow;
                        ticketpaywayEntity.UseDate = dtServerNow;
                        ticketpaywayEntity.MerchantInfoID = UserInfo.MerchantID;
                        ticketpaywayEntity.Socialno = cardEntity1.Socialno;
                        ticketpaywayEntity.SocialNM = cardEntity1.SocialNM;
                        ticketpaywayEntity.SaleDate = cardEntity1.CreateOn;
                        ticketpaywayEntity.SaleUser = cardEntity1.CreateUserId;
                        ticketpaywayEntity.TPayWayid = ConvertUtil.ToInt(dr["支付方式ID"].ToString());
                        ticketpaywayEntity.OperateOrder = 1;
                        rent_Rent_BackMoneyPayway.ticketpaywayEntity = ticketpaywayEntity;
                        //t_PayInfo
                        string sql2 = @" select  a.*  from  t_PayInfo a  where  a.payid='" + dr["支付记录ID"].ToString()
                            + "' and  a.orderno=" + cardEntity1.Orderno + "";
                        // Looks up the online payment record for this payment line and order. Only
                        // when one exists is a tPayInfoEntity attached, and that is what later
                        // triggers the FrmOnlinePay refund step after submission.
                        DataTable dtPayInfo = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql2);
                        if (dtPayInfo.Rows.Count > 0)
                        {
                            //退款支付信息
                            tPayInfoEntity tPayInfoEntityOld = new tPayInfoEntity(dtPayInfo.Rows[0]);
                            tPayInfoEntity tPayInfoEntity = new tPayInfoEntity();
                            // The new record is a negative-amount refund in state 0 / 待提交. It
                            // carries the old trade number in Auth_code and the old
                            // Ori_out_trade_no and merchant account details. Its own Out_trade_no
                            // and Transaction_id start empty.
                            tPayInfoEntity.Name = tPayInfoEntityOld.Name + "[退押金]";
                            tPayInfoEntity.Auth_code = tPayInfoEntityOld.Out_trade_no;
                            tPayInfoEntity.Cash_fee = tPayInfoEntityOld.Cash_fee;
                            //退款金额 负数
                            tPayInfoEntity.PayMoney = -1 * rent_Rent_BackMoneyPayway.退款金额;
                            tPayInfoEntity.Total_fee = tPayInfoEntityOld.Total_fee;
                            tPayInfoEntity.Coupon_fee = 0;
                            tPayInfoEntity.CommitDate = dtServerNow;
                            tPayInfoEntity.CreateBy = UserInfo.UserName;
                            tPayInfoEntity.CreateOn = dtServerNow;
                            tPayInfoEntity.CreateUserId = UserInfo.Id;
                            tPayInfoEntity.DeletionStateCode = 0;
                            tPayInfoEntity.Enabled = 1;
                            tPayInfoEntity.MakeDate = dtServerNow;
                            tPayInfoEntity.Makeuser = UserInfo.Id;
                            tPayInfoEntity.Ordertype = 1;
                            tPayInfoEntity.Terminal = Terminal;
                            tPayInfoEntity.PayType = tPayInfoEntityOld.PayType;
                            tPayInfoEntity.Ori_out_trade_no = tPayInfoEntityOld.Ori_out_trade_no;
                            tPayInfoEntity.Code = Guid.NewGuid().ToString("N");
                            tPayInfoEntity.Out_trade_no = "";
                            tPayInfoEntity.PayStatus = 0;
                            tPayInfoEntity.PayStatusDesc = "待提交";
                            tPayInfoEntity.Orderno = 0;
                            tPayInfoEntity.Payid = 0;
                            tPayInfoEntity.Backmoney = 0;
                            tPayInfoEntity.Transaction_id = "";
                            tPayInfoEntity.PayDate = dtServerNow;
                            tPayInfoEntity.MerchantInfoID = UserInfo.MerchantID;
                            tPayInfoEntity.MoneyAccount = tPayInfoEntityOld.MoneyAccount;
                            tPayInfoEntity.AppAuthToken = tPayInfoEntityOld.AppAuthToken;
                            tPayInfoEntity.MoneyAccountId = tPayInfoEntityOld.MoneyAccountId;
                            tPayInfoEntity.Description = "退票退款";
                            tPayInfoEntity.TbackticketMainID = tPayInfoEntityOld.Id;
                            // The payment line takes the same money account as the original online
                            // payment, so the two records agree.
                            ticketpaywayEntity.MoneyAccount = tPayInfoEntityOld.MoneyAccount;
                            ticketpaywayEntity.MoneyAccountID = tPayInfoEntityOld.MoneyAccountId.ToString();
                            rent_Rent_BackMoneyPayway.tPayInfoEntity = tPayInfoEntity;

                        }
                        // grd退款方式 is not data-bound, so each row is built from the column
                        // templates. Cell 0 is 收款单号, cell 1 is 退款方式 and cell 2 is 退款金额, in the
                        // designer's order.
                        DataGridViewRow row = new DataGridViewRow();
                        foreach (DataGridViewColumn Clounm in grd退款方式.Columns)
                        {
                            row.Cells.Add((DataGridViewCell)Clounm.CellTemplate.Clone()
                                );
                        }
                        row.Cells[0].Value = cardEntity1.Orderno;
                        row.Cells[1].Value = dr["支付方式"].ToString();
                        row.Cells[2].Value = rent_Rent_BackMoneyPayway.退款金额;
                        grd退款方式.Rows.Add(row);
                        // Once the ticket's share is covered the loop stops, e.g. share 50 with
                        // lines of 70 and 40 uses only the first line.
                        押金票号退款金额 = 押金票号退款金额 - rent_Rent_BackMoneyPayway.退款金额;
                        if (押金票号退款金额 <= 0)
                        {
                            break;
                        }
                    }
                    //退款失败
                    if (押金票号退款金额 > 0)
                    {
                        // The payment lines could not cover the ticket's share, e.g. a share of 50
                        // with only 30 refundable leaves 20. The whole load is then cancelled.
                        ListBoxAdd_ShowBox = "数据异常，未找到押金退款数据";
                        DialogResult = DialogResult.Cancel;
                        return;
                    }
                    //增加退款收款单
                    tpaidformainEntity tpaidformainEntity = new tpaidformainEntity();
                    // One refund receipt per deposit ticket, with the negative full share as
                    // total. BillType 1 and PreOrderNo set to the original order are the same keys
                    // the payment query above uses to count money already refunded.
                    tpaidformainEntity.Code = Guid.NewGuid().ToString();
                    tpaidformainEntity.Name = "押金退款";
                    tpaidformainEntity.Userid = UserInfo.Id;
                    tpaidformainEntity.Dt = dtServerNow;
                    tpaidformainEntity.Totalmoney = -1 * 退款票号退款总金额;
                    tpaidformainEntity.Totalmoney2 = tpaidformainEntity.Totalmoney;
                    tpaidformainEntity.Addtotalmoney = 0;
                    tpaidformainEntity.Givetotalmoney = 0;
                    tpaidformainEntity.SalePCIP = MachineMsg.GetAddressIP();
                    tpaidformainEntity.DeletionStateCode = 0;
                    tpaidformainEntity.Enabled = 1;
                    tpaidformainEntity.TerminalNum = Terminal;
                    tpaidformainEntity.CreateOn = dtServerNow;
                    tpaidformainEntity.CreateBy = UserInfo.RealName;
                    tpaidformainEntity.CreateUserId = UserInfo.Id;
                    tpaidformainEntity.Windowsno = "0";
                    tpaidformainEntity.Bookno = "";
                    tpaidformainEntity.Paidtype = 0;
                    tpaidformainEntity.BillType = 1;
                    tpaidformainEntity.Phone = "";
                    tpaidformainEntity.MerchantInfoID = UserInfo.MerchantID;
                    tpaidformainEntity.SaleCount = 1;
                    tpaidformainEntity.PayDetail = 制单退款信息;
                    tpaidformainEntity.PreOrderNo = cardEntity1.Orderno;
                    tpaidformainEntity.TicketCount = 1;
                    tpaidformainEntity.Socialno = "SK";
                    tpaidformainEntity.SocialNM = "散客";
                    tpaidformainEntity.JobType = 4;
                    rent_YaJinDetail.tpaidformainEntity = tpaidformainEntity;

                    // The ticket's full share comes off the overall amount owed; once nothing is
                    // left, the remaining tickets are not touched.
                    剩余押金退款总金额 -= 退款票号退款总金额;
                    if (剩余押金退款总金额 <= 0)
                    {
                        break;
                    }
                }
                //退款失败
                if (剩余押金退款总金额 > 0)
                {
                    // The bound deposit tickets together were worth less than deposit plus
                    // balance, e.g. 130 owed but only one 100 ticket leaves 30. The refund is then
                    // refused.
                    ListBoxAdd_ShowBox = "数据异常，退款数据异常";
                    DialogResult = DialogResult.Cancel;
                    return;
                }

            }
            catch (Exception ex)
            {
                // Any failure while loading, including null card amounts or query errors, shows
                // the message and cancels the dialog.
                FrmShowMessage.Show(ex.Message);
                DialogResult = DialogResult.Cancel;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Handler of the button captioned 退款(+), also called from the plus key. It finishes the
        /// plan from FormOnLoad, submits it in one RentBack call, then runs the online refund
        /// dialogs.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The button panel stays disabled while the refund runs and is re-enabled in the
                // finally block, which blocks a second click during submission.
                panel2.Enabled = false;
                // 合计金额 stays 0 when the load stopped early, so this check also stops the method
                // before it uses a plan that was never built.
                if (合计金额 <= 0)
                {
                    ListBoxAdd_ShowBox = "可退金额为0，无法退款";
                    return;
                }
                //添加 押金清零和余额清零
                // Rows from an earlier attempt are dropped so a retry submits them only once.
                Rent_YaJin.更新Sql.Clear();
                Rent_YaJin.ticketmoneyListEntityLst.Clear();
                // Deposit and balance are both set to 0 by card id in one statement. It runs ahead
                // of the t_Card_ResCount statement added later.
                Rent_YaJin.更新Sql.Add("update card set Yajin=0,Lastmoney=0   where id =" + cardEntity主.Id + "");
                // A flow row is written only for a positive balance. It uses Rectype 5, which the
                // history query shows as 结算退款. Example: balance 30 gives BeforeMoney 30, Rec_money
                // -30 and LastMoney 0.
                if (cardEntity主.Lastmoney > 0)
                {
                    DateTime dtServerNow = QueryServer.GetServerDateTime2(UserInfo);
                    ticketmoneyListEntity ticketmoneyListEntity = new ticketmoneyListEntity();
                    Rent_YaJin.ticketmoneyListEntityLst.Add(ticketmoneyListEntity);
                    ticketmoneyListEntity.Orderno = cardEntity主.Orderno;
                    ticketmoneyListEntity.Cardno = cardEntity主.Cardno;
                    ticketmoneyListEntity.Name = "租赁余额";
                    ticketmoneyListEntity.Logiccardno = "";
                    ticketmoneyListEntity.Passdt = dtServerNow;
                    ticketmoneyListEntity.CheckIP = "";
                    ticketmoneyListEntity.Ecuno = 220;
                    ticketmoneyListEntity.Mcno = "";
                    ticketmoneyListEntity.PosItem = 0;
                    ticketmoneyListEntity.TerminalSerialno = 0;
                    ticketmoneyListEntity.TerminalNum = "";
                    ticketmoneyListEntity.Rectype = 5;
                    ticketmoneyListEntity.CardSerialno = 1;
                    ticketmoneyListEntity.Kind_no = 0;
                    ticketmoneyListEntity.PosItemType = 0;
                    ticketmoneyListEntity.BeforeMoney = cardEntity主.Lastmoney;
                    ticketmoneyListEntity.Rec_money = -1 * cardEntity主.Lastmoney;
                    ticketmoneyListEntity.LastMoney = 0;
                    ticketmoneyListEntity.IsWrite = 0;
                    ticketmoneyListEntity.DeletionStateCode = 0;
                    ticketmoneyListEntity.Enabled = 0;
                    ticketmoneyListEntity.CreateBy = "";
                    ticketmoneyListEntity.CreateOn = DateTime.Now;
                    ticketmoneyListEntity.CreateUserId = UserInfo.Id;
                    ticketmoneyListEntity.OperateOrder = 1;
                    ticketmoneyListEntity.Status = 0;
                    ticketmoneyListEntity.BackMoney = 0;
                    ticketmoneyListEntity.BackTimes = 0;
                    ticketmoneyListEntity.UpLoaded = 0;
                    ticketmoneyListEntity.OperateID = 0;
                    ticketmoneyListEntity.MerchantInfoID = UserInfo.MerchantID;
                    ticketmoneyListEntity.ISend = 0;
                    ticketmoneyListEntity.Description = "";
                    ticketmoneyListEntity.InOut = 0;
                    ticketmoneyListEntity.Idnolist = "";
                    ticketmoneyListEntity.Idnamelist = "";
                    ticketmoneyListEntity.TActivitySessionId = "";
                    ticketmoneyListEntity.CheckIP = "";
                    ticketmoneyListEntity.PayType = 0;
                    ticketmoneyListEntity.Paymoney = -1 * cardEntity主.Lastmoney;
                    ticketmoneyListEntity.Givemoney = 0;
                    ticketmoneyListEntity.AllGivemoney = 0;
                    ticketmoneyListEntity.RefundGivemoney = 0;
                    ticketmoneyListEntity.RefundPaymoney = 0;
                    ticketmoneyListEntity.LastGiveMoney = 0;
                    ticketmoneyListEntity.AllPaymoney = 0;
                    ticketmoneyListEntity.LastPayMoney = 0;
                    ticketmoneyListEntity.Allowtimes = 0;
                    ticketmoneyListEntity.Posttimes = 0;
                    ticketmoneyListEntity.Willmoney = -1 * cardEntity主.Lastmoney;
                    ticketmoneyListEntity.Rebate = 1;
                }
                //押金金额
                if (cardEntity主.Yajin > 0)
                {
                    // Same flow row for the deposit, named 租赁押金, e.g. deposit 100 gives
                    // BeforeMoney 100, Rec_money -100 and LastMoney 0.
                    DateTime dtServerNow = QueryServer.GetServerDateTime2(UserInfo);
                    ticketmoneyListEntity ticketmoneyListEntity = new ticketmoneyListEntity();
                    Rent_YaJin.ticketmoneyListEntityLst.Add(ticketmoneyListEntity);
                    ticketmoneyListEntity.Orderno = cardEntity主.Orderno;
                    ticketmoneyListEntity.Cardno = cardEntity主.Cardno;
                    ticketmoneyListEntity.Name = "租赁押金";
                    ticketmoneyListEntity.Logiccardno = "";
                    ticketmoneyListEntity.Passdt = dtServerNow;
                    ticketmoneyListEntity.CheckIP = "";
                    ticketmoneyListEntity.Ecuno = 220;
                    ticketmoneyListEntity.Mcno = "";
                    ticketmoneyListEntity.PosItem = 0;
                    ticketmoneyListEntity.TerminalSerialno = 0;
                    ticketmoneyListEntity.TerminalNum = "";
                    ticketmoneyListEntity.Rectype = 5;
                    ticketmoneyListEntity.CardSerialno = 1;
                    ticketmoneyListEntity.Kind_no = 0;
                    ticketmoneyListEntity.PosItemType = 0;
                    ticketmoneyListEntity.BeforeMoney = cardEntity主.Yajin;
                    ticketmoneyListEntity.Rec_money = -1 * cardEntity主.Yajin;
                    ticketmoneyListEntity.LastMoney = 0;
                    ticketmoneyListEntity.IsWrite = 0;
                    ticketmoneyListEntity.DeletionStateCode = 0;
                    ticketmoneyListEntity.Enabled = 0;
                    ticketmoneyListEntity.CreateBy = "";
                    ticketmoneyListEntity.CreateOn = DateTime.Now;
                    ticketmoneyListEntity.CreateUserId = UserInfo.Id;
                    ticketmoneyListEntity.OperateOrder = 1;
                    ticketmoneyListEntity.Status = 0;
                    ticketmoneyListEntity.BackMoney = 0;
                    ticketmoneyListEntity.BackTimes = 0;
                    ticketmoneyListEntity.UpLoaded = 0;
                    ticketmoneyListEntity.OperateID = 0;
                    ticketmoneyListEntity.MerchantInfoID = UserInfo.MerchantID;
                    ticketmoneyListEntity.ISend = 0;
                    ticketmoneyListEntity.Description = "";
                    ticketmoneyListEntity.InOut = 0;
                    ticketmoneyListEntity.Idnolist = "";
                    ticketmoneyListEntity.Idnamelist = "";
                    ticketmoneyListEntity.TActivitySessionId = "";
                    ticketmoneyListEntity.CheckIP = "";
                    ticketmoneyListEntity.PayType = 0;
                    ticketmoneyListEntity.Paymoney = -1 * cardEntity主.Yajin;
                    ticketmoneyListEntity.Givemoney = 0;
                    ticketmoneyListEntity.AllGivemoney = 0;
                    ticketmoneyListEntity.RefundGivemoney = 0;
                    ticketmoneyListEntity.RefundPaymoney = 0;
                    ticketmoneyListEntity.LastGiveMoney = 0;
                    ticketmoneyListEntity.AllPaymoney = 0;
                    ticketmoneyListEntity.LastPayMoney = 0;
                    ticketmoneyListEntity.Allowtimes = 0;
                    ticketmoneyListEntity.Posttimes = 0;
                    ticketmoneyListEntity.Willmoney = -1 * cardEntity主.Yajin;
                    ticketmoneyListEntity.Rebate = 1;
                }
                string rightMessages = string.Empty;
                string errMessages = string.Empty;
                // For this card, t_Card_ResCount rows with PreCondtion 2 are set back to 1 in the
                // same submission.
                Rent_YaJin.更新Sql.Add($"update t_Card_ResCount set PreCondtion=1  where Cardno = '{SqlText(cardEntity主.Cardno)}' and PreCondtion=2");
                // The whole plan goes to the service at once: card updates, flow rows, deposit
                // ticket changes, return records, receipts, payment lines and pending online
                // refunds.
                string serviceResult = DBServiceHelper.tRoomUsePlanService.RentBack(UserInfo, Rent_YaJin, out rightMessages, out errMessages);
                // Success is signalled only when rightMessages equals the text of
                // StatusCode.OK. Anything else counts as a failure and shows errMessages.
                if (rightMessages == StatusCode.OK.ToString())
                {
                    // Records whether any online refund dialog did not end with OK. The database
                    // part is already done at this point.
                    bool 退款失败 = false;
                    foreach (Rent_YaJinDetail Rent_YaJinDetail1 in Rent_YaJin.押金票号明细)
                    {
                        foreach (Rent_BackMoneyPayway Rent_BackMoneyPayway1 in Rent_YaJinDetail1.退款方式)
                        {
                            // Only lines that had an online payment record at load time need this
                            // step. The record is reloaded by the GUID code given to it at load,
                            // so the dialog works on the stored version.
                            if (Rent_BackMoneyPayway1.tPayInfoEntity != null)
                            {
                                // 移动再次退钱
                                FrmOnlinePay frmPayCode = null;
                                try
                                {
                                    tPayInfoEntity tPayInfoEntity = DBServiceHelper.tPayInfoService.GetEntityByCode(UserInfo, Rent_BackMoneyPayway1.tPayInfoEntity.Code);
                                    frmPayCode = new FrmOnlinePay();
                                    frmPayCode.iType = 1;
                                    frmPayCode.tPayInfoEntity = tPayInfoEntity;
                                    // Any result other than OK marks the refund as failed. An
                                    // exception is only shown as a message and does not set the
                                    // flag, and the dialog form is always disposed.
                                    if (frmPayCode.ShowDialog() != DialogResult.OK)
                                        退款失败 = true;
                                }
                                catch (Exception ex)
                                {
                                    FrmShowMessage.Show(ex.Message);
                                }
                                finally
                                {
                                    frmPayCode?.Dispose();
                                }
                            }
                        }
                    }
                    // Success is reported whenever the service accepted the plan. Failed online
                    // refunds only add a warning, and the dialog still closes with OK.
                    FrmShowMessage.Show("退款成功", true);
                    if (退款失败)
                        FrmShowMessage.Show("移动退款失败，请在退票记录中重新发起退款", true);
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // The form stays open and the panel is re-enabled, so the same plan can be
                    // sent again; the lists cleared above keep card rows from being added twice.
                    ListBoxAdd_ShowBox = "退款失败：" + errMessages;
                    return;
                }
            }
            catch (Exception ex)
            {

                // Exceptions are only shown in the message list; the form stays open and the
                // finally block re-enables the buttons.
                ListBoxAdd_ShowBox = ex.Message;
            }
            finally
            {
                panel2.Enabled = true;
            }

        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees these keys before any child control. The
        /// numpad plus key (Keys.Add) starts the refund and Escape closes the dialog as cancelled.
        /// The refund handler does not use its arguments, which is why it can be called with nulls.
        /// </summary>
        private void Frm门票租赁退款_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Add)
            {
                btnCancel_Click(null, null);
            }
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// The 取消(Esc) button; it closes the dialog as cancelled in the same way as the Escape key.
        /// </summary>
        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
