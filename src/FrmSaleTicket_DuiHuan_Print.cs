/*
 * Finds ticket orders by ID number, pickup code or order id and lists them by date in
 * comboBoxExtend1. It then loads the chosen order's header and lines into one of two grids and
 * decides whether the pickup commands may be used. Load订单 resets the form, asks
 * DSOrder.QueryOrderSale, and falls back to a direct tb_ticketsale query before calling LoadMsg
 * once. LoadMsg stores the header in tbticketsaleEntity, fills the status fields, and binds
 * gvCardSelect for online-paid orders or gvCardSelect2 otherwise. It then checks session cut-off
 * and validity dates against server time. bLoading keeps the combo box's change handler from
 * calling LoadMsg while Load订单 is filling it.
 */
using System;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Net.Sockets;
using System.Windows.Forms;
using DotNet.Utilities;
using DotNet.Business;
using System.Runtime.Serialization.Json;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using System.Threading;

namespace DotNet.WinForm
{
    /// <summary>
    /// 销售售票
    /// </summary>
    public partial class FrmSaleTicket_DuiHuan_Print : BaseForm
    {
        /// <summary>
        /// LoadMsg sets this to true for an online-paid order. It sets it to false when that
        /// order's payment records use exactly one distinct pay way.
        /// </summary>
        bool bAllGet = true;
        /// <summary>
        /// 标识是否在选择订单
        /// </summary>
        bool bLoading = false;

        /// <summary>
        /// Header of the order currently shown. LoadMsg sets it, and buttonExtend5_Click clears it.
        /// Null means no order is loaded or the last lookup found none.
        /// </summary>
        DotNet.Business.OneCard.tbticketsaleEntity tbticketsaleEntity = null;

        private bool 团体票打印 = false; // 特殊要求,取票打印成团体票

        private bool bHandleing = false;
        private object Mutext = new object();
        private DotNet.Business.OneCard.tbticketsaleEntity 上一笔单 = null;
        private QuanYuTong_QueryData QuanYuTong_QueryData = null;

        public FrmSaleTicket_DuiHuan_Print()
        {
            InitializeComponent();
        }

        public override void FormOnLoad()
        {
            // The itinerary menu item is offered only when the system setting QuanYuTong equals 1.
            获取全域通行程单ToolStripMenuItem.Visible = GetSystemInfo().QuanYuTong == 1;
            this.buttonExtend3.PerformClick();//默认做初始化工作
        }
           
        /// <summary>
        /// 清空所有内容
        /// </summary>
        private void buttonExtend5_Click(object sender, EventArgs e)
        {
            // Returns every order field, both grids and the entry grids to an empty state, so the
            // next lookup starts without data from the previous order.
            tabControl2.Visible = false;
            textBoxExtend5.Text = ""; textBoxExtend13.Text = ""; textBoxExtend12.Text = "";
            dataGridViewExtend2.Rows.Clear();

            EdtCheckCode.Text = "";
            comboBoxExtend1.DataSource = null;
            EdtPayState.Text = "";
            textBoxExtend2.Text = "";
            textBoxExtend6.Text = "";
            textBoxExtend9.Text = "";
            textBoxExtend10.Text = "";
            textBoxExtend11.Text = "";
            textBoxExtend1.Text = "";
            textBoxExtend7.Text = "";
            textBoxExtend8.Text = "";
            Edt收款合计.Text = "";
            Edt支付状态.Text = "";
            EdtTicketCount.Text = "";
            EdtSaleCount.Text = "";
            gvCardSelect2.DataSource = null;
            gvCardSelect.DataSource = null;

            // Dropping the stored header means no later action can work on the order that was
            // cleared.
            tbticketsaleEntity = null;
            GridLuru.Rows.Clear();
            dataGridViewExtend1.Rows.Clear();
            // LoadMsg disables these two commands for expired or not-yet-valid orders. They are
            // re-enabled here so a new order starts usable.
            this.buttonExtend2.Enabled = true;
            订单取票并打印成团体票ToolStripMenuItem.Enabled = true;
        }

        private void EdtCheckCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter (char 13) runs a lookup with 查询线上 set to false.
            if (e.KeyChar == (char)13)
            {
                Load订单(false);
            }
        }
        /// <summary>
        /// Looks up orders for the typed code and shows the first match. 查询线上 is passed straight
        /// through to DSOrder.QueryOrderSale. Any exception is logged to the message list instead
        /// of being raised.
        /// </summary>
        private void Load订单(bool 查询线上)
        {
            string Code = EdtCheckCode.Text;
            // With an empty code nothing is queried; focus returns to the input box.
            if (Code == "")
            {
                EdtCheckCode.Focus();
                return;
            }

            // Triggers the reset before the query. The code was saved in Code first and is written
            // back right after, so the reset cannot lose what was typed.
            this.buttonExtend3.PerformClick();
            EdtCheckCode.Text = Code;//恢复Edit的值
            
            Cursor oldCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Only the checked radio button's filter receives the code; the other two stay
                // empty. For example, with rbNumber checked and input "A123", dszd is "A123" and
                // sfzh and Orderno are empty.
                string sfzh = rbID.Checked ? Code : String.Empty;
                string dszd = rbNumber.Checked ? Code : String.Empty;
                string Orderno = radioButtonExtend1.Checked ? Code : String.Empty;
                this.ListBoxAdd("订单取票:身份证:" + sfzh + ",取票码:" + dszd + ",订单id:" + Orderno, true);
                // Set before the combo box is filled so SelectedIndexChanged skips LoadMsg while
                // the data source and selection change. The finally block clears it again.
                bLoading = true;
                string tips = DSOrder.QueryOrderSale(this.UserInfo, sfzh, dszd, Orderno, comboBoxExtend1, 查询线上);
                // Any result other than "SUCCESS" falls back to a direct table query. The returned
                // text is kept and shown only if that query also finds nothing.
                if (tips != "SUCCESS")
                {
                    // The "where 1=1" base lets each non-empty filter be appended with " and".
                    // Style 120 formats pdate as yyyy-mm-dd hh:mi:ss for display. Single quotes in
                    // the input are doubled.
                    string sql1 = "select  convert(varchar(200),pdate,120) as pdate,tb_ticketsale_id  from  tb_ticketsale where 1=1  ";
                    if (!string.IsNullOrEmpty(sfzh)) {
                        // An ID number matches either the order's personID or any order line whose
                        // idno matches and whose bdate..edate window contains the database's
                        // current time.
                        sql1 += " and (personID='" + sfzh.Replace("'", "''") + "' or  tb_ticketsale_id in (select tb_ticketsale_id from tb_ticketsale_List where idno='" + sfzh.Replace("'", "''") + "'and bdate <= getdate() and edate>=getdate()))"; 
                    }
                    if (!string.IsNullOrEmpty(dszd)) { sql1 += " and saleno='" + dszd.Replace("'", "''") + "'"; }
                    if (!string.IsNullOrEmpty(Orderno)) { sql1 += " and tb_ticketsale_id='" + Orderno.Replace("'", "''") + "'"; }
                    DataTable objDt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, sql1);
                    if (objDt.Rows.Count > 0)
                   {
                        // The list shows the order date and carries tb_ticketsale_id as its value,
                        // which LoadMsg reads back through SelectedValue.
                        comboBoxExtend1.DataSource = objDt;
                        comboBoxExtend1.DisplayMember = "pdate";
                        comboBoxExtend1.ValueMember = "tb_ticketsale_id";
                    }
                    else
                    {
                        this.ListBoxAdd(tips, true);
                        EdtCheckCode.Focus();
                        return;
                    }
                }
                // bLoading is still true here, so the change handler does nothing and LoadMsg runs
                // exactly once, explicitly. If the combo box has no items, this assignment throws
                // and the catch below logs it.
                comboBoxExtend1.SelectedIndex = 0;
                LoadMsg();      //订单显示到界面 构造单头  单体  当前单获取到
            }
            catch (Exception err)
            {
                this.ListBoxAdd("获取订单异常:" + err.Message, true);
            }
            finally
            {
                // Runs on every exit, including the early return, so the change handler works
                // again for later user selections and the cursor is restored.
                bLoading = false;
                Cursor.Current = oldCursor;
            }
        }
        private int sfzoper = 0;

        private void comboBoxExtend1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads only for user-driven selections: a bound list, a real selection, and no
            // lookup in progress.
            if (comboBoxExtend1.DataSource != null && comboBoxExtend1.SelectedIndex>=0 && bLoading == false)
            {
                LoadMsg();
            }
        }

        /// <summary>
        /// 订单日期改变,刷新订单
        /// </summary>
        private void LoadMsg()
        {
            // This read sits outside the try block, so a selected item must exist before LoadMsg
            // is called.
            string tb_ticketsale_id = comboBoxExtend1.SelectedValue.ToString();

            try
            {
                //获取单头
                tbticketsaleEntity = DotNet.Business.OneCard.DBServiceHelper.tbticketsaleService.GetEntityBytb_ticketsale_id(this.UserInfo, tb_ticketsale_id);
                // A missing header is logged and stops loading. The finally block still recounts
                // tickets.
                if (null == tbticketsaleEntity)
                {
                    this.ListBoxAdd("订单[" + tb_ticketsale_id + "]获取信息为空,请检查", true);
                    return;
                }
                #region 可取票分支
                // Maps State 0 to 4 to a status label, and any other value to 未知. A null State
                // makes .Value throw, which the catch logs.
                switch (tbticketsaleEntity.State.Value)
                {
                    case 0:    EdtPayState.Text = "无效订单";        break;
                    case 1:    EdtPayState.Text = "有效订单[未生成售票单]"; break;
                    case 2:    EdtPayState.Text = "有效订单[已生成售票单]"; break;
                    case 3:    EdtPayState.Text = "订单已取票";       break;
                    case 4:    EdtPayState.Text = "订单已核销";       break;
                    default:   EdtPayState.Text = "未知";            break;
                }
                textBoxExtend2.Text = tbticketsaleEntity.Tb_ticketsale_id;
                // Ifpay 1 marks online-paid orders, which are shown in gvCardSelect. For these
                // orders, State below 2 means no sale sheet exists yet, so loading stops before
                // any lines are read.
                if (tbticketsaleEntity.Ifpay == 1)
                {
                    bAllGet = true;
                    textBoxExtend9.Text = "线上支付";
                    this.gvCardSelect.BringToFront();
                    if (tbticketsaleEntity.State < 2)
                    {
                        this.ListBoxAdd_Value = "订单[" + tbticketsaleEntity.Tb_ticketsale_id + "]无法生成售票单信息，取票失败";
                        return;
                    }
                }
                else
                {
                    textBoxExtend9.Text = "到景区支付";
                    this.gvCardSelect2.BringToFront();
                }
                // Price, total and the +/- columns are hidden by default. They reappear only for
                // unpaid orders whose Ordertype is 4.
                this.Col售价.Visible = false; this.Col合计.Visible = false; this.Col增加.Visible = false; this.Col减少.Visible = false;
                // Ifpay2 equal to 1 means paid. The 一票多人 column is offered only while the order is
                // unpaid.
                if (DotNet.Utilities.ConvertUtil.ToInt(tbticketsaleEntity.Ifpay2) == 1)
                {
                    Edt支付状态.Text = "已支付";
                    Col一票多人.Visible = false;
                }
                else
                {
                    Edt支付状态.Text = "未支付";
                    Col一票多人.Visible = true;//订单未支付才显示
                    if (tbticketsaleEntity.Ordertype == 4)//云闪付销售
                    {
                        this.Col售价.Visible = true; this.Col合计.Visible = true; this.Col增加.Visible = true; this.Col减少.Visible = true;
                    }
                }
                textBoxExtend6.Text = tbticketsaleEntity.Totalnum.ToString();
                textBoxExtend10.Text = tbticketsaleEntity.Mobileno;
                // The start field shows Bodate and is copied into textBoxExtend7. textBoxExtend8
                // shows Edate. A null date makes .Value throw, which the catch logs.
                textBoxExtend11.Text = tbticketsaleEntity.Bodate.Value.ToString("yyyy-MM-dd HH:mm:ss");
                textBoxExtend1.Text = tbticketsaleEntity.Socialname;
                textBoxExtend7.Text = this.textBoxExtend11.Text;
                textBoxExtend8.Text = tbticketsaleEntity.Edate.Value.ToString("yyyy-MM-dd HH:mm:ss");

                // Every cut-off and validity comparison below uses this single value from
                // GetServerDateTime2, not the local clock.
                DateTime ServerDT = GetServerDateTime2(this.UserInfo);

                #region 获取单体信息
                if (tbticketsaleEntity.Ifpay == 1)//线上订单
                {
                    // One row per ticket. 使用状态 reads 未取票 for Enabled 0 with rstate 0, 退票 for
                    // rstate 1 or 2, 已取票 for Enabled 1, and 已核销 otherwise. iSelect is 1 only for
                    // unrefunded, unpicked tickets. 需缴押金 is the kind's deposit minus the card's
                    // deposit, with nulls as 0 (e.g. 20 − 5 = 15).
                    string sql = @"select  a.id ,a.code,  b.Name as 票类,a.Salenum ,   b.id as 票类ID, bdate,edate,    a.Ticketprice ,idname,idno,a.ActivitySessionName,
                         case when a.Enabled =0 and a.rstate =0 then '未取票' when a.rstate in (1,2) then '退票' when a.Enabled =1 then '已取票' else '已核销' end 使用状态, 
                          case when a.rstate =0 then '未退票' when a.rstate=1 then '已退票' else '退票锁定' end 退票状态, 
                          case when a.rstate =0 and a.Enabled =0  then 1  else 0 end iSelect , c.seatid,c.ActivitySessionID,c.stockCode,c.id cardid ,
                            isnull(b.Yajin,0) -isnull(c.yajin,0) as 需缴押金
                           from tb_ticketsale_List a   
                            left join card c on a.code =c.cardno
                           left outer join ticket_kind b on   b.code  =cast (a.Ticketno as int) and b.DeletionStateCode !=1
                           where a.tb_ticketsale_id='" + tb_ticketsale_id.Replace("'", "''") + "' and a.orderno >0 and ptype <>6 ";
                    // Unless the merchant may sell every ticket kind, only kinds enabled for this
                    // shop (isunsale 1, not deleted) remain. Lines with no matching kind have a
                    // null b.id and drop out as well.
                    if (GetMerchantInfoEntity().CanSaleAllTicket != 1)
                    {
                        sql += @"  and b.id in (select  kindno  from ticket_kind_Shop where  ShopID ="+ UserInfo.MerchantID +"  and isunsale =1 and isnull(DeletionStateCode,0) =0)";
                    }
                    sql += " order by a.Ticketno";
                    DataTable objDt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);
                    // If filtering leaves no rows, the order is reported as having no details and
                    // nothing is bound.
                    if (objDt == null || objDt.Rows.Count == 0)
                    {
                        this.ListBoxAdd("订单[" + tb_ticketsale_id + "]明细信息为空,请检查", true);
                        return;
                    }
                    // Keeps the cut-off prompt to one appearance per load. Once the operator
                    // confirms, any other late sessions in the same order pass without asking.
                    bool bConfirm = true;
                    for (int i = 0; i < objDt.Rows.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(objDt.Rows[i]["ActivitySessionID"].ToString()))
                        {
                            DotNet.Business.OneCard.tActivitySessionEntity t = DotNet.Business.OneCard.DBServiceHelper.tActivitySessionService.GetEntity(this.UserInfo, objDt.Rows[i]["ActivitySessionID"].ToString());
                            // The cut-off check applies only when the session's TicketSaleEndTime
                            // is before server time and the system code, lower-cased, equals
                            // "slh".
                            if (t.TicketSaleEndTime.Value < ServerDT && GetSystemInfo().Code.ToLower() == "slh")
                            {
                                if (bConfirm)
                                {
                                    // Cancelling returns before the grid is bound, so none of this
                                    // order's lines are shown.
                                    if (FrmShowMessage.Show("已过排班截止取票时间[" + t.TicketSaleEndTime.Value.ToString("HH:mm:ss") + "],确定要取票吗?", MessageBoxButtons.OKCancel) != DialogResult.OK)
                                    {
                                        this.ListBoxAdd("已过排班截止取票时间[" + t.TicketSaleEndTime.Value.ToString("HH:mm:ss") + "],不能取票", true);
                                        return;
                                    }
                                    bConfirm = false;
                                }
                            }
                        }
                    }

                    // Only the grid's predefined columns show data. Query columns without a
                    // matching column, such as the deposit or seat fields, are not added
                    // automatically.
                    this.gvCardSelect.AutoGenerateColumns = false;
                    this.gvCardSelect.DataSource = objDt;
                    this.gvCardSelect.BringToFront();

                    // COUNT always returns one row. bAllGet becomes false only when exactly one
                    // distinct tPayWayid was used; zero or several leave it true.
                    DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, "select count(distinct tPayWayid) from ticketpayway where orderno =" + tbticketsaleEntity.Orderno);
                    if (dt.Rows.Count == 1 && Convert.ToInt32(dt.Rows[0][0]) == 1) bAllGet = false;
                }
                else
                {
                    // One row per order detail. When State is below 3, 已取数量 is 0 and 取票数量 is the
                    // full Salenum; from State 3 on, the two swap. For example, Salenum 3 with
                    // State 2 gives 0 and 3, and with State 3 gives 3 and 0. 合计 is jiesuanprice ×
                    // Salenum rounded to two decimals.
                    string sql = @"select  a.id as 明细ID,  b.Name as 取票票类, a.goodsName as 电商商品名称,a.Salenum as 预订数量,
                                     case when "+ tbticketsaleEntity.State + @"  <  3 then 0 else isnull(a.Salenum,0)  end as 已取数量,   0 as 一票多人,b.id as 票类ID, case when " + tbticketsaleEntity.State + @"  >= 3 then 0 else isnull(a.Salenum,0)  end as 取票数量,    a.jiesuanprice as 售价,cast((a.jiesuanprice*a.Salenum)  as decimal(10,2)) as 合计,ActivitySessionName    from tb_ticketsale_detail a    left outer join ticket_kind b on a.cscode= cast(b.code as varchar(200)) and b.DeletionStateCode=0    where a.tb_ticketsale_id='" + tb_ticketsale_id.Replace("'", "''") + "'";
                    if (GetMerchantInfoEntity().CanSaleAllTicket != 1)
                    {
                        // Applies the same shop restriction as the online branch. Here the
                        // detail's cscode is matched to the kind code compared as text.
                        sql += @"  and b.id in (select  kindno    from ticket_kind_Shop where  ShopID =" + UserInfo.MerchantID + " and isunsale =1  and isnull(DeletionStateCode,0) =0)";
                    }
                    sql += " order by a.cscode";
                    DataTable objDt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);
                    if (objDt == null || objDt.Rows.Count == 0)
                    {
                        this.ListBoxAdd("订单[" + tb_ticketsale_id + "]明细信息为空,请检查", true);
                        return;
                    }
                    this.gvCardSelect2.AutoGenerateColumns = false;
                    this.gvCardSelect2.DataSource = objDt;
                    this.gvCardSelect2.BringToFront();
                }

                //单体显示完成后 
                if (tbticketsaleEntity.Edate < ServerDT)
                {
                    this.ListBoxAdd("订单已经过期使用 ,不能取票", true);
                    this.buttonExtend2.Enabled = false;
                    订单取票并打印成团体票ToolStripMenuItem.Enabled = false;
                    return;
                }
                //系统配置，不支持提前取票时，判断此单是否已到可取票日期，如订单的开始日期大于当前日期则返回
                if ((!GetSystemInfo().OrderPreGet.HasValue || GetSystemInfo().OrderPreGet == 0) && tbticketsaleEntity.Bdate.HasValue && tbticketsaleEntity.Bdate > ServerDT)
                {
                    this.ListBoxAdd("订单可取有效期大于当前日期，系统设置不支持提前取票，取票失败", true);

                    this.ListBoxAdd("订单(" + tbticketsaleEntity.OrderCode + ")可取票时间:" + tbticketsaleEntity.Bdate.Value.ToString("yyyy-MM-dd HH:mm") + "至" + tbticketsaleEntity.Edate.Value.ToString("yyyy-MM-dd HH:mm"), true);
                    this.buttonExtend2.Enabled = false;
                    订单取票并打印成团体票ToolStripMenuItem.Enabled = false;
                    return;
                }
                // Both commands are enabled only when every check above has passed.
                this.buttonExtend2.Enabled = true;
                订单取票并打印成团体票ToolStripMenuItem.Enabled = true;

                #endregion
                #endregion
            }
            catch (Exception ee)
            {
                this.ListBoxAdd("获取订单[" + tb_ticketsale_id + "]异常:" + ee.Message, true);
            }
            finally
            {
                // Runs on every path, including early returns and caught exceptions, so the count
                // fields always match whatever the grids now hold.
                CountAllTicket();
            }
        }

        /// <summary>
        /// When checked, Load订单 matches the code against the order's saleno.
        /// </summary>
        private DotNet.WinForm.CommonModule.Utilities.UserControl.RadioButtonExtend rbNumber;
        /// <summary>
        /// When checked, Load订单 matches the code as an ID number against the buyer or the ticket
        /// holders.
        /// </summary>
        private DotNet.WinForm.CommonModule.Utilities.UserControl.RadioButtonExtend rbID;
        private TextBoxExtend EdtCheckCode;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Lists the matching orders by date. Its value is the tb_ticketsale_id that LoadMsg loads.
        /// </summary>
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend1;
        private TextBoxExtend EdtPayState;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend label9;
        private System.Windows.Forms.Panel panel6;
        private TextBoxExtend textBoxExtend9;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend8;
        private TextBoxExtend textBoxExtend6;
        private TextBoxExtend textBoxExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private TextBoxExtend textBoxExtend10;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
        /// <summary>
        /// Shows detail lines of orders paid at the site, bound by LoadMsg.
        /// </summary>
        private DataGridViewExtend gvCardSelect2;
        private TextBoxExtend textBoxExtend1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Timer timer1;
        private TextBoxExtend textBoxExtend11;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend11;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        /// <summary>
        /// LoadMsg enables and disables this command together with 订单取票并打印成团体票ToolStripMenuItem.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem buttonExtend2;
        /// <summary>
        /// Clicked by FormOnLoad and at the start of every lookup in Load订单.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem buttonExtend3;
        private System.Windows.Forms.ToolStripMenuItem buttonExtend1;
        private System.Windows.Forms.Splitter splitter2;
        private TextBoxExtend Edt支付状态;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend5;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label3;
        private TextBoxExtend EdtSaleCount;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend6;
        private TextBoxExtend EdtTicketCount;
        private TextBoxExtend Edt收款合计;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend12;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel7;
        private TextBoxExtend textBoxExtend3;
        private TextBoxExtend textBoxExtend4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend13;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend15;
        private System.Windows.Forms.Label label4;
        private DataGridViewExtend GridLuru;
        private System.Windows.Forms.MenuStrip menuStrip2;
        /// <summary>
        /// Its Click handler is buttonExtend5_Click, which clears the whole form.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem buttonExtend5;
        private System.Windows.Forms.Timer t_ReadCard;
        private System.Windows.Forms.Splitter splitter4;
        private DataGridViewExtend dataGridViewExtend1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col票号ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col票类ID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col票类2;
        private TextBoxExtend textBoxExtend8;
        private TextBoxExtend textBoxExtend7;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend16;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col票类3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col录入数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col明细ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col票类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col商品;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col票类;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTimelim;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col预订数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        /// <summary>
        /// Hidden by LoadMsg unless the order is unpaid and its Ordertype is 4, as are Col合计, Col增加
        /// and Col减少.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Col售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col取票数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col合计;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col增加;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col减少;
        /// <summary>
        /// Visible only while the loaded order's Ifpay2 is not 1.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col一票多人;
        /// <summary>
        /// When checked, Load订单 matches the code against tb_ticketsale_id.
        /// </summary>
        private DotNet.WinForm.CommonModule.Utilities.UserControl.RadioButtonExtend radioButtonExtend1;
        /// <summary>
        /// Shows per-ticket rows of online-paid orders, bound by LoadMsg.
        /// </summary>
        private DataGridViewExtend gvCardSelect;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 反选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打印回执单ToolStripMenuItem;
        /// <summary>
        /// Visible only when the system setting QuanYuTong equals 1, as set in FormOnLoad.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 获取全域通行程单ToolStripMenuItem;
        private DataGridViewExtend dataGridViewExtend2;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel8;
        private TextBoxExtend textBoxExtend5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col游客姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col游客证件;
        private TextBoxExtend textBoxExtend12;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend17;
        private TextBoxExtend textBoxExtend13;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend18;
        private System.Windows.Forms.ToolStripMenuItem 打印销售小票ToolStripMenuItem;
        /// <summary>
        /// Toggled by LoadMsg and buttonExtend5_Click in step with buttonExtend2.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 订单取票并打印成团体票ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 读身份证勾选ToolStripMenuItem;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label5;
        private ButtonExtend btnsfzchecked;
        private ButtonExtend buttonExtend6;
        private ButtonExtend buttonExtend4;
        private ButtonExtend buttonExtend8;
        private ButtonExtend buttonExtend9;
        private ButtonExtend buttonExtend7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCardno;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col票类ID5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col有效期起;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col有效期止;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col购票人数;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col售票单号;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col证件号;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col时段排班;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col绑定人员;
        private System.Windows.Forms.DataGridViewTextBoxColumn Collistid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colseatid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColActivitySessionID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColstockCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colcardid;
        private System.ComponentModel.IContainer components = null;
    }
}
