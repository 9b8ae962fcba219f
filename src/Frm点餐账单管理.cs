/*
 * Shows one dining bill and lets the operator act on it: settle and take payment, print, cancel
 * the whole order, clear or reopen a single table, and start or finish refunds. FormOnLoad is the
 * hub. It resolves 餐饮主表 from 单号 or from 桌子ID, fills the read-only summary panel and the table
 * grid, then calls Load菜品 and Load退款 to fill the dish and refund grids. Most actions that write to
 * the database end by calling FormOnLoad, so the screen is rebuilt from stored data rather than
 * patched in place. Queries are built as strings, with text values passed through SqlText. The
 * caller must set 当前门店 before any print path runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using Newtonsoft.Json;//JSON序列化和反序列化
using System.Runtime.Serialization.Formatters.Binary;
using DotNet.WinForm.ExceptionUtility;
using DotNet.Utilities;
using DotNet.Business;
using DotNet.Model;
using ICSharpCode.TextEditor.Document;
using ICSharpCode.TextEditor;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using System.Web.Security;
using System.Security.Principal;
using System.Net.Sockets;
using SocketClient;
using DotNet.WinForm.CommonModule.Common;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using DotNet.Business.CardRW;
using DotNet.Business.OneCard;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Windows.Forms.DataVisualization.Charting;
using System.Net.Http;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Drawing;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.Data;
using ReportService = DotNet.Business.OneCard.ReportHelper;
using Point = System.Drawing.Point;
using DevExpress.XtraCharts;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;

namespace DotNet.WinForm
{
    /// <summary>
    /// 点餐账单管理
    /// </summary>
    public partial class Frm点餐账单管理 : BaseForm
    {
        /// <summary>
        /// Store record supplied by the caller. Only the print paths read it, for CaterPrintID and
        /// Name; FormOnLoad never touches it, so a missing store shows up only when printing.
        /// </summary>
        public MerchantInfoEntity 当前门店 = null;
        /// <summary>
        /// Bill id. When it is non-empty it takes precedence over 桌子ID in FormOnLoad.
        /// </summary>
        public string 单号 = "";
        /// <summary>
        /// Table id, used only when 单号 is empty. The table's MainID then gives the bill to load.
        /// </summary>
        public string 桌子ID = "";

        /// <summary>
        /// The loaded bill, shared by every handler. FormOnLoad replaces it with a fresh database
        /// copy each time, so in-memory edits made during settlement are dropped on the next
        /// reload.
        /// </summary>
        private CateringMainEntity 餐饮主表 = null;


        public Frm点餐账单管理()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Rebuilds the whole screen from the database. Handlers call it again after changing data,
        /// so every step must tolerate running repeatedly on the same form.
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // With neither key set there is nothing to load. The finally block still restores
                // the cursor.
                if (单号=="" && 桌子ID=="")
                {
                    this.ListBoxAdd_Value = "数据出错";
                    return ;
                }

                CanYinTableEntity t;
                if (单号 != "")
                    餐饮主表 = DotNet.Business.OneCard.DBServiceHelper.CateringMainService.GetEntity(this.UserInfo, 单号);
                else
                {
                    // Resolve table → current bill: the table's MainID is the bill id passed to
                    // the second lookup.
                    t = DotNet.Business.OneCard.DBServiceHelper.CanYinTableService.GetEntity(this.UserInfo, 桌子ID);

                    餐饮主表 = DotNet.Business.OneCard.DBServiceHelper.CateringMainService.GetEntity(this.UserInfo, t.MainID);

                }

                // Hidden by default and shown again only for State 1 at the check further down, so
                // the pending-amount box appears only for an open bill.
                this.panel4.Visible = false;
                this.textBoxExtend10.Text = 餐饮主表.Id;
                // CaterType 0 shows as dine-in; any other value shows as takeaway.
                this.textBoxExtend5.Text = 餐饮主表.CaterType == 0 ? "堂食" : "外带";
                // ActTime and OrderTime are read with .Value. A null throws, the catch reports it,
                // and the fields below stay unfilled.
                this.textBoxExtend4.Text = 餐饮主表.ActTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                this.textBoxExtend6.Text = 餐饮主表.OrderTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                this.textBoxExtend2.Text = 餐饮主表.Name;
                this.textBoxExtend1.Text = 餐饮主表.Phone;

                // Cleared first because only states 2 and 3 set a finish time.
                this.textBoxExtend3.Text = "";
                // textBoxExtend7 is not cleared beforehand. A state outside 0–3 therefore keeps
                // the text from the previous load; State 1 is handled further down.
                if (餐饮主表.State == 0)this.textBoxExtend7.Text = "预定中";
                if (餐饮主表.State == 2)
                {
                    this.textBoxExtend7.Text = "已结账";
                    this.textBoxExtend3.Text = 餐饮主表.FinishTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                }
                if (餐饮主表.State == 3)
                {
                    this.textBoxExtend7.Text = "已退单";
                    this.textBoxExtend3.Text = 餐饮主表.FinishTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
                }


                this.textBoxExtend14.Text = 餐饮主表.CountPeople.ToString();
                this.textBoxExtend12.Text = 餐饮主表.TableCount.ToString();
                this.textBoxExtend9.Text = 餐饮主表.WillMoney.Value.ToString("N2");
                this.textBoxExtend15.Text = 餐饮主表.DiscountMoney.Value.ToString("N2");
                // A null DiscountMoney2 shows as "0", so the subtraction on the next line still
                // parses.
                this.textBoxExtend31.Text = 餐饮主表.DiscountMoney2 == null ? "0" : 餐饮主表.DiscountMoney2.Value.ToString("N2");

                // Net discount = checkout discount minus returned discount, parsed back from the
                // two boxes just filled. For example, 10.00 − 2.00 gives 8.00.
                this.textBoxExtend32.Text = ((DotNet.Utilities.ConvertUtil.ToDecimal(this.textBoxExtend15.Text)) - (DotNet.Utilities.ConvertUtil.ToDecimal(this.textBoxExtend31.Text))).ToString("N2");

                this.textBoxExtend17.Text = "";

                // Only a positive approver id triggers the user lookup; otherwise the approver box
                // stays empty.
                if (餐饮主表.DiscountUser>0)
                {
                    BaseUserEntity a = DotNetService.Instance.UserService.GetEntity(BaseSystemInfo.UserInfo, 餐饮主表.DiscountUser.ToString());
                    this.textBoxExtend17.Text = a.RealName;
                }

                
                // Discount is shown beside the returned-dish label. The clear-table and
                // cancel-order paths add returned amounts to this same field.
                this.textBoxExtend29.Text = 餐饮主表.Discount.Value.ToString("N2");
                this.textBoxExtend11.Text = 餐饮主表.FreeMoney.Value.ToString("N2");
                // Total = WillMoney - DiscountMoney + DiscountMoney2 - FreeMoney - Discount. For
                // example, 100 - 10 + 2 - 5 - 3 = 84. A null DiscountMoney2 counts as 0; a null in
                // any other term makes the sum null, and .Value then throws.
                this.textBoxExtend13.Text = (餐饮主表.WillMoney - 餐饮主表.DiscountMoney + (餐饮主表.DiscountMoney2 ?? 0) - 餐饮主表.FreeMoney - 餐饮主表.Discount).Value.ToString("N2");
                this.textBoxExtend19.Text = 餐饮主表.RecMoney.Value.ToString("N2");
                // Pending amount = the total shown above minus RecMoney. For example, a total of
                // 84.00 with 50.00 already received leaves 34.00. Settlement uses this value as
                // the amount to charge.
                this.Edt合计.Text = (餐饮主表.WillMoney - 餐饮主表.DiscountMoney + (餐饮主表.DiscountMoney2 ?? 0) - 餐饮主表.FreeMoney - 餐饮主表.RecMoney - 餐饮主表.Discount).Value.ToString("N2");

                // Only an open bill (State 1) shows the pending-amount panel.
                if (餐饮主表.State == 1)
                {
                    this.textBoxExtend7.Text = "堂食中";
                    this.panel4.Visible = true;
                }

                this.textBoxExtend18.Text = 餐饮主表.Description;
                this.textBoxExtend8.Text = 餐饮主表.CancelReason;
                this.textBoxExtend16.Text = 餐饮主表.BrokeMsg;

                // The table list is filled only for dine-in bills. For other types the grid and
                // combo keep whatever they were bound to before.
                if (餐饮主表.CaterType == 0)
                {
                    string sql = @"select  d.code as 桌号, d.name as 房间,d.CountPeople as 人数,d.TableID ,d.id,
                                    case d.Enabled when 0 then '预留' when 1 then '开桌' else '已清桌' end as 状态 
                                    from  CateringTableRcord d  where  d.MainBill='" + 餐饮主表.Id + "'";
                    DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);
                    this.dataGridViewExtend2.AutoGenerateColumns = false;
                    this.dataGridViewExtend2.DataSource = dt;
                    if (dt.Rows.Count > 0)
                    {
                        this.dataGridViewExtend2.FirstDisplayedCell = dataGridViewExtend2.Rows[0].Cells[0];
                    }

                    // The combo is unbound before its members are set and rebound afterwards. Its
                    // TextChanged event runs Load菜品, and after rebinding the first row is
                    // selected. The dish list therefore loads filtered to the first table's
                    // TableID; it is unfiltered only when the bill has no table rows.
                    this.comboBox1.DataSource = null;
                    this.comboBox1.DisplayMember = "桌号";
                    this.comboBox1.ValueMember = "TableID";
                    this.comboBox1.DataSource = dt;

                }
 
                // Load菜品 reads comboBox1.SelectedValue, so it must run after the combo is rebound
                // above.
                Load菜品();
                Load退款();
            }
            catch (System.Exception ex)
            {
                // Any failure is reported in the message list, and the form keeps whatever had
                // been filled so far.
                this.ListBoxAdd_Value = ex.Message;

            }
            finally
            {

                this.Cursor = Cursors.Default ;

            }

        }



        /// <summary>
        /// Lists refund documents (BillType 1 or 5) whose code appears as BackOrderno on this
        /// bill's returned-dish rows. Each is left-joined to its mobile payment record. PayStatus
        /// maps 2 to unfinished and 3 to success; a missing row becomes 100 and shows blank, and
        /// any other value shows as failed. 移动支付ID is 0 when no payment row exists.
        /// </summary>
        private void Load退款()
        {
            try
            {
                String sql = @"select a.code as 编号,  a.id as 退票单号,a.PreOrderNo as 售票单号,a.CreateBy as 退票人,a.Dt as 退票时间,a.Description  as 退货备注,
                    a.SaleCount as 退票张数, a.totalmoney as 退票金额, a.PayDetail  as 支付明细,b.auth_code as 支付商户单号,
                    ( case isnull(b.PayStatus,100) when 2 then '退款未完成' when 3 then '退款成功' when 100 then '' else '退款失败' end ) as 移动支付状态,isnull(b.id,0) as 移动支付ID
                    from tpaidfor_main(nolock) a left outer join t_PayInfo b on a.id = b.orderno
                    where BillType in(1,5)  and a.code in (select distinct  BackOrderno from CateringDetailBack where isnull(BackOrderno,'')<>'' and MainBill='" + 餐饮主表.Id + "')";
                DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);
                this.dataGridViewExtend4.AutoGenerateColumns = false;
                this.dataGridViewExtend4.DataSource = dt;
                // The detail grid belongs to a selected refund row, so it is cleared whenever the
                // refund list is reloaded.
                this.dataGridViewExtend3.DataSource =null;

            }

            catch (System.Exception ex)
            {
                this.ListBoxAdd(ex.Message, true);
            }


        }


        /// <summary>
        /// Has two modes. A click on the 完成退款 button column retries the mobile refund for that row;
        /// a click on any other cell loads the dishes returned under that refund.
        /// </summary>
        private void dataGridViewExtend4_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Cleared first so the details of a previously clicked refund never sit beside a
                // different row.
                this.dataGridViewExtend3.DataSource = null;

                if (this.dataGridViewExtend4.CurrentRow == null)
                    return;

                if (this.dataGridViewExtend4.Columns[e.ColumnIndex] == this.Col完成退款)
                {
                    // "0" comes from isnull(b.id,0) in Load退款 and means there is no mobile payment
                    // to act on.
                    string haveId = this.dataGridViewExtend4.CurrentRow.Cells[Col移动支付ID.Name].Value.ToString();
                    if (haveId == "0" || haveId == "")
                    {
                        ListBoxAdd("退款单号[" + this.dataGridViewExtend4.CurrentRow.Cells[this.Col退票单号.Name].Value.ToString() + "]不存在移动支付退款", true); return;

                    }

                    using (FrmOnlinePay frm = new FrmOnlinePay())
                    {
                        // Re-read the payment record instead of trusting the grid. Status 3 is the
                        // value Load退款 labels as refund success.
                        var tpayinfo = DotNet.Business.OneCard.DBServiceHelper.tPayInfoService.GetEntity(this.UserInfo, haveId);

                        if (tpayinfo.PayStatus == 3)
                        {
                            ListBoxAdd("支付[" + tpayinfo.Name + "]已支付成功,请刷新", true);
                            return;
                        }

                        frm.iType = 1;
                        frm.tPayInfoEntity = tpayinfo;
                        if (frm.ShowDialog() != DialogResult.OK)
                        {
                            ListBoxAdd("支付[" + tpayinfo.Name + "]返还金额失败,请重新发起退款", true);
                            return;
                        }
                    }

                    // The refund grid is not reloaded after the dialog; the refresh button
                    // (buttonExtend3) does that.
                    return;
                }



       




                    // Col编号 holds the refund's code column, the same key Load退款 matched against
                    // CateringDetailBack.BackOrderno.
                    string id = this.dataGridViewExtend4.CurrentRow.Cells[Col编号.Name].Value.ToString();
                string sql= @"select   a.name as 菜品, a.SaleCount as 数量,a.id, isnull(b.code,'') as 桌号,  
                                     a.WillMoney as 退款金额, a.Discount as 退款价格, a.Price as 收款价格 
                                    from CateringDetailBack a  left outer join CateringTableRcord b on a.MainBill=b.MainBill and a.TableID=b.TableID
                                    where a.BackOrderno='" + id + "'    ";
                DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);
                this.dataGridViewExtend3.AutoGenerateColumns = false;
                this.dataGridViewExtend3.DataSource = dt.DefaultView;

            }

            catch (System.Exception ex)
            {
                this.ListBoxAdd(ex.Message, true);
            }



        }

        /// <summary>
        /// Fills the dish grid for the bill, optionally filtered by table and name, and recomputes
        /// the summary strip under the grid.
        /// </summary>
        public void Load菜品()
        {
            try
            {
                // All nine summary boxes are zeroed first, so a failed query or conversion leaves
                // zeros rather than figures from the previous filter.
                this.textBoxExtend24.Text = "0";
                this.textBoxExtend23.Text = "0";
                this.textBoxExtend22.Text = "0";
                this.textBoxExtend21.Text = "0";
                this.textBoxExtend26.Text = "0";
                this.textBoxExtend28.Text = "0";
                this.textBoxExtend27.Text = "0";
                this.textBoxExtend25.Text = "0";
                this.textBoxExtend30.Text = "0";

                // Per-row 合计 = WillMoney − FreeMoney − (DiscountMoney − DiscountMoney2) −
                // Discount. For example, 50 − 0 − (5 − 1) − 10 gives 36. A row counts as settled
                // when Orderno > 0.
                string sql = @"select   a.name as 菜品, a.SaleCount as 数量,a.id,a.Sate as 已退数量,case a.BillState when 0 then '' when 1 then '√' end as 打包,
                                case a.SaleType when 0 then '' when 1 then '√' end as 赠送,a.Description as 备注,isnull(b.code,'') as 桌号, isnull(b.name,'')  as 房间,
                                case  when a.Orderno > 0  then '√'  else ''  end as 已结账, isnull(a.Orderno,0) as 结账单号, 
                                 a.WillMoney as 应收,a.FreeMoney as 赠送金额,a.Discount as 退菜金额,a.DiscountMoney as 优惠,
isnull(a.DiscountMoney2,0) as 已退优惠,(a.DiscountMoney-isnull(a.DiscountMoney2,0) ) as 合计优惠,a.recMoney as 已收,a.Price as 价格
                                  ,  (a.WillMoney-a.FreeMoney-(a.DiscountMoney-isnull(a.DiscountMoney2,0) )-a.Discount) as 合计 
                                from CateringDetail a  left outer join CateringTableRcord b on a.MainBill=b.MainBill and a.TableID=b.TableID
                                where a.MainBill='" + 餐饮主表.Id + "'    ";
                
                // The selected table from the combo narrows the rows. Because the combo's
                // TextChanged calls back into this method, picking a table refilters at once.
                if (comboBox1.SelectedValue!=null)
                    sql += " and a.TableID=" + comboBox1.SelectedValue.ToString() + "";

                // The name filter is a substring match. The box's TextChanged also calls this
                // method, so the grid reloads on each keystroke.
                if (!string.IsNullOrEmpty(this.textBoxExtend20.Text))
                    sql += " and a.name like '%" + SqlText(this.textBoxExtend20.Text) + "%'";

                DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);
                this.dataGridViewExtend1.AutoGenerateColumns = false;
                this.dataGridViewExtend1.DataSource = dt.DefaultView;
                int pCount = 0;
                int pCount1 = 0;
                int pCount2 = 0;
                int pCount3= 0;

                decimal yingshou = 0;
                decimal youhui = 0;
                decimal heji = 0;
                decimal 结账heji = 0;
                decimal 赠送金额 = 0;

                // Sums over the rows returned. Example: row A has quantity 3, 1 returned,
                // unsettled; row B has quantity 2, settled. That gives 5 ordered, 1 returned and 2
                // unsettled remaining (3 − 1 from A only). A null quantity becomes "" and
                // Convert.ToInt32 throws, leaving the zeros set above.
                foreach (DataRow row in dt.Rows)
                {
                    pCount += Convert.ToInt32(row["数量"].ToString());
                    pCount1 += Convert.ToInt32(row["已退数量"].ToString());
                    // A gift row counts its full quantity, including any part already returned.
                    pCount3 += row["赠送"].ToString()=="√"?Convert.ToInt32(row["数量"].ToString()):0 ;
                    int jiezhang = Convert.ToInt32(row["结账单号"].ToString());
                    if (jiezhang==0)
                        pCount2 += Convert.ToInt32(row["数量"].ToString()) - Convert.ToInt32(row["已退数量"].ToString()) ;
                    yingshou += Convert.ToDecimal(row["应收"].ToString());
                    youhui += Convert.ToDecimal(row["合计优惠"].ToString());
                    heji += Convert.ToDecimal(row["合计"].ToString());
                    赠送金额 += Convert.ToDecimal(row["赠送金额"].ToString());

                    // Only unsettled rows add to the unpaid total. Settled rows still count in 合计.
                    if (jiezhang == 0)
                        结账heji += Convert.ToDecimal(row["合计"].ToString());




                }

                // Mapping to the strip below the grid: 24 ordered, 23 returned, 22 unsettled
                // quantity, 21 due, 26 discount, 28 total, 27 unpaid total, 25 gift quantity, 30
                // gift amount.
                this.textBoxExtend24.Text = pCount.ToString();
                this.textBoxExtend23.Text = pCount1.ToString();
                this.textBoxExtend22.Text = pCount2.ToString();
                this.textBoxExtend21.Text = yingshou.ToString("N2");
                this.textBoxExtend26.Text = youhui.ToString("N2");
                this.textBoxExtend28.Text = heji.ToString("N2");
                this.textBoxExtend27.Text = 结账heji.ToString("N2");
                this.textBoxExtend25.Text = pCount3.ToString();

                this.textBoxExtend30.Text = 赠送金额.ToString("N2");

            }
            catch (System.Exception ex)
            {
                this.ListBoxAdd_Value = ex.Message;

            }

        }

        /// <summary>
        /// Registers the upper tab control with the base form's style memory before the base call
        /// saves it.
        /// </summary>
        public override void DoSaveFormControlStyle()
        {
            //导入哪些控件需要记忆
            SaveStyleControls.Add(this.tabControl1);
            base.DoSaveFormControlStyle();
        }

        /// <summary>
        /// Handles the three button columns in the table grid. Each branch re-reads the table
        /// record by the hidden id column rather than using the grid's cached values.
        /// </summary>
        private void dataGridViewExtend2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Frm描述 fm = null;
            try
            {
                // Header row and row-header clicks give negative indexes and are ignored.
                if (e.ColumnIndex<0 || e.RowIndex<0)
                    return ;

                if (this.dataGridViewExtend2.Columns[e.ColumnIndex] == this.Col退桌)
                {
                    CateringTableRcordEntity t = DotNet.Business.OneCard.DBServiceHelper.CateringTableRcordService.GetEntity(this.UserInfo, this.dataGridViewExtend2.Rows[e.RowIndex].Cells[this.Colid.Name].Value.ToString());

                    // Enabled 2 is the value the table query labels as cleared.
                    if (t.Enabled == 2)
                    {
                        this.ListBoxAdd_Value = "已清桌";
                        return;
                    }

                    DialogResult a=FrmShowMessage.Show("确定退桌吗？", ShowMessageButton.OKCancel);

                    if (a != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }

                    // Targets unsettled dishes (Orderno=0) on this table that still have a
                    // remaining quantity.
                    string sql = "select   a.* from CateringDetail a  "+
                                "where  a.Orderno=0 and a.MainBill='"+ 餐饮主表.Id+"' and a.SaleCount >a.Sate  and a.TableID="+t.TableID+"" ;

                    DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);

                    List<CateringDetailEntity> mx = new List<CateringDetailEntity>();
                    List<string> sqllist = new List<string>();
                    if (dt.Rows.Count > 0)
                    {
                        DialogResult aa = FrmShowMessage.Show("该桌存在未退菜品，退桌将自动将该桌所有菜品进行退回，确定继续吗？", ShowMessageButton.OKCancel);
                        if (aa != System.Windows.Forms.DialogResult.OK)
                        {
                            return;
                        }


                        // Frm描述 collects the reason, which is appended to each returned dish's
                        // description.
                        fm = new Frm描述();
                        if (fm.ShowDialog() != DialogResult.OK)
                        {
                            ListBoxAdd_Value = "取消清桌";
                            return ;
                        }


                        decimal zjeeee = 0;
                        foreach (DataRow r in dt.Rows)
                        {
                            CateringDetailEntity x = new CateringDetailEntity(r);
                            // Returned amount = remaining quantity × Price. For example, SaleCount
                            // 3, Sate 1 and Price 20 give 40. That amount is added to the row's
                            // Discount, and Sate is set to SaleCount so nothing remains.
                            decimal  zje = ((int)(x.SaleCount - x.Sate) * x.Price).Value;

                            x.Discount = x.Discount + zje;
                            zjeeee = zjeeee + zje;
                            x.Sate = x.SaleCount;
                            x.Description =x.Description+ "桌子["+t.Code+"]清桌强制退单：" + fm.描述; 
                            mx.Add(x);
                        } 
                        // The bill's Discount rises by the sum of the row increases, keeping the
                        // bill totals in step with the dish rows.
                        sqllist.Add("update CateringMain set   Discount=isnull(Discount,0)+" + zjeeee + "  where id='" + this.餐饮主表.Id + "' ");
                    }
                    // The table is freed and its record marked cleared even when there were no
                    // dishes to return.
                    sqllist.Add("update CanYinTable set state=0,MainID='' where id='"+t.TableID+"'");
                    sqllist.Add("update CateringTableRcord set Enabled=2  where id='"+t.Id+"'");

                    string StatusCode1 = null, StatusMessage1 = null;
                    // The modified dish entities and the raw statements are sent in one call.
                    // Success is read only from StatusCode1.
                    DotNet.Business.OneCard.DBServiceHelper.CateringMainService.Update2(BaseSystemInfo.UserInfo, sqllist, mx, ref StatusCode1, ref StatusMessage1);

                    if (StatusCode1 == StatusCode.OK.ToString())
                    {
                        ListBoxAdd_Value = "桌子[" + t.Code + "]清桌成功";
                        this.FormOnLoad();
                    }
                    else
                    {
                        ListBoxAdd_Value = "桌子[" + t.Code + "]清桌失败" + StatusMessage1;
                    }
                }

                // Reopening is allowed only from Enabled 2 (cleared). Open (1) and reserved (0)
                // tables are refused with their own messages.
                if (this.dataGridViewExtend2.Columns[e.ColumnIndex] == this.Col重开桌)
                {
                    CateringTableRcordEntity t = DotNet.Business.OneCard.DBServiceHelper.CateringTableRcordService.GetEntity(this.UserInfo, this.dataGridViewExtend2.Rows[e.RowIndex].Cells[this.Colid.Name].Value.ToString());

                    if (t.Enabled == 1)
                    {
                        this.ListBoxAdd_Value = "该桌正在使用中，无需重开";
                        return;
                    }

                    if (t.Enabled == 0)
                    {
                        this.ListBoxAdd_Value = "订单未开桌，请使用预订开桌";
                        return;
                    }

                    CanYinTableEntity tb = DotNet.Business.OneCard.DBServiceHelper.CanYinTableService.GetEntity(this.UserInfo, t.TableID.ToString());
                    // A table that is occupied (State 1) by another bill's MainID cannot be taken
                    // back.
                    if (tb.State == 1 && tb.MainID != t.MainBill)
                    {
                        this.ListBoxAdd_Value = "桌子[" + t.Code + "]已被其他订单使用，不可重开";
                        return;
                    }

                    DialogResult a = FrmShowMessage.Show("确定重新开桌吗，开桌后账单将重置待结账状态？", ShowMessageButton.OKCancel);

                    if (a == DialogResult.OK)
                    {
                        List<string> sqllist = new List<string>(); 
                        // Reoccupy the table for this bill, mark the record open, and set the bill
                        // back to State 1. The bill becomes settleable again even if it had been
                        // settled.
                        sqllist.Add("update CanYinTable set state=1,MainID='"+t.MainBill+"' where id='"+t.TableID+"'");
                        sqllist.Add("update CateringTableRcord set Enabled=1  where id='" + t.Id + "'");
                        sqllist.Add("update CateringMain set State=1  where id='" + t.MainBill + "'");
                        DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.BatchExecuteNonQuery(BaseSystemInfo.UserInfo, sqllist);
                        ListBoxAdd_Value = "桌子[" + t.Code + "]重开桌成功";
                        this.FormOnLoad();
                    }
                }


                // Prints a bill for one table. The header query returns a single row of literal
                // values; the detail query lists that table's dishes with remaining quantity.
                if (this.dataGridViewExtend2.Columns[e.ColumnIndex] == this.Col打印账单)
                {
                    decimal s = 0;
                    CateringTableRcordEntity t = DotNet.Business.OneCard.DBServiceHelper.CateringTableRcordService.GetEntity(this.UserInfo, this.dataGridViewExtend2.Rows[e.RowIndex].Cells[this.Colid.Name].Value.ToString());
                    // Net received amount for this table only, using the same formula as the
                    // per-row 合计 in Load菜品.
                    string sql0 ="select   sum(a.WillMoney- a.FreeMoney-a.DiscountMoney+isnull(a.DiscountMoney2,0)-a.Discount) as  实收金额  from  CateringDetail a  "+
                                                        "where   a.MainBill='"+餐饮主表.Id+"' and a.TableID='"+t.TableID+"'  " ;
                    DataTable da0 = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(sql0);

                    if (da0.Rows.Count > 0)
                    {
                        s = DotNet.Utilities.ConvertUtil.ToDecimal(da0.Rows[0]["实收金额"].ToString());
                        // The header row is a literal select. Text values go through SqlText, and
                        // numbers and the bill id are inserted as they are.
                        string sql = @"select  '" + SqlText(t.Name) + "[" + SqlText(t.Code) + "]'  as 桌号,'" + 餐饮主表.Id + "' as 单号," + t.CountPeople + " as 就餐人数,getdate() as 下单时间,'堂食' as 就餐类型,'" + SqlText(当前门店.Name) + "' as 门店," + s + @" as 实际收金额,getdate() as 打印时间,'" + SqlText(餐饮主表.BrokeMsg) + @"' as 付款信息";
                        string sql1 = @"select    a.name+(case when a.SaleType=0 then '' else '(赠送)' end) +(case when a.BillState=0 then '' else '(打包)' end) as 菜品, 
                                                         (a.SaleCount-a.Sate) as 数量, a.Price as 单价, a.DiscountMoney-a.DiscountMoney2 as 优惠金额, 
                                                        a.WillMoney- a.FreeMoney-a.DiscountMoney+a.DiscountMoney2-a.Discount as  实收金额 
                                                        from  CateringDetail a  
                                                        where  a.MainBill='" + 餐饮主表.Id + "' and a.TableID='" + t.TableID + "'   and a.SaleCount>a.Sate  ";
                        string path1 = "";
                        string code1 = "";
                        // Resolves the template path and code from the store's print id. A false
                        // result stops printing with a message.
                        if (!TicketCode.Check(this.UserInfo,this.当前门店.CaterPrintID, out path1, out code1)) 
                        {
                            this.ListBoxAdd_Value = "未配置餐饮订单打印模版";
                            return;
                        }
                        if (ReportCenter.ReportPrint1(sql, sql1, path1, code1, false))
                            this.ListBoxAdd_Value = "餐桌【" + t.Code + "】打印餐饮订单成功";
                        else
                            this.ListBoxAdd_Value = "餐桌【" + t.Code + "】打印餐饮订单失败 ";
                    }
                }

            }
            catch (Exception ex)
            {
                this.ListBoxAdd("异常:" + ex.Message, true);
            }
            finally
            {
                // Covers every exit path, including the early returns after the confirmation
                // prompts.
                if (fm!=null)
                   fm.Dispose();
            }
        }

        /// <summary>
        /// Settles the open bill. It applies an optional rounding, marks the bill settled in
        /// memory, builds the order request, and opens the payment form; a whole-bill receipt is
        /// printed after a successful payment. The table grid and menu are disabled for the
        /// duration, and the outer finally re-enables them and reloads.
        /// </summary>
        private void buttonExtend2_Click(object sender, EventArgs e)
        {
            Frm点餐抹零折扣  fm = null;
            try
            {
                抹零备注 a = null;
                dataGridViewExtend2.Enabled = false;
                this.menuStrip1.Enabled = false;
                // Returning here still passes through the finally, which re-enables the controls.
                if (餐饮主表 == null)
                    return;

                // Only an open bill (State 1) can be settled.
                if (餐饮主表.State != 1)
                {
                    this.ListBoxAdd_Value = "该账单非可结账状态，请检查";
                    return;
                }


            
                // Default rounding record: amount 0 with the current user as approver. The dialog
                // may return a different one.
                a = new 抹零备注();
                a.抹零金额 = 0;
                a.审批人姓名 = this.UserInfo.RealName;
                a.审批人ID = this.UserInfo.Id;
      
                fm = new Frm点餐抹零折扣(); 
                fm.抹零备注 = a;
                // The dialog starts from the pending amount FormOnLoad placed in Edt合计.
                fm.原金额 = this.Edt合计.Text;

                if (fm.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's record is taken only when its amount is positive; otherwise the
                    // default zero record stays.
                    if (fm.抹零备注.抹零金额>0)
                    {
                        a = fm.抹零备注;
                    }

                    if (a != null && a.抹零金额 > 0)
                    {
                        // Rounding is folded into the bill's DiscountMoney together with approver
                        // and note. This change is held only in memory and travels in the
                        // serialized payload.
                        餐饮主表.DiscountMoney = 餐饮主表.DiscountMoney + a.抹零金额;
                        餐饮主表.DiscountUser = DotNet.Utilities.ConvertUtil.ToInt(a.审批人ID);
                        餐饮主表.Description = a.审批备注;
                    }


                    // The charge drops by the rounding amount. For example, 34.00 with 4.00
                    // rounding leaves 30.00 to collect.
                    this.Edt合计.Text = (DotNet.Utilities.ConvertUtil.ToDecimal(this.Edt合计.Text) - a.抹零金额).ToString("N2");

                    堂食餐饮 sdata = new 堂食餐饮();
                    sdata.CateringMainEntity = 餐饮主表;
                    // Received amount, finish time and State 2 are set before payment. If payment
                    // is cancelled or fails, the FormOnLoad in the outer finally reloads the bill
                    // and these in-memory changes are dropped.
                    餐饮主表.RecMoney = 餐饮主表.RecMoney + DotNet.Utilities.ConvertUtil.ToDecimal(this.Edt合计.Text);
                    餐饮主表.FinishTime = QueryServer.GetServerDateTime2(this.UserInfo);
                    餐饮主表.State = 2;

                    csOrderBuy buy = new csOrderBuy();
                    buy.token = this.UserInfo.Id + "#" + this.UserInfo.Code;
                    buy.Buyer = 餐饮主表.Name;
                    buy.BuyerPhone = 餐饮主表.Phone;
                    buy.SocialNO = "SK";
                    buy.paidtype = 0;
                    buy.totalnum = 0;
                    buy.remark = this.Text;
                    buy.TableID = "0";
                    buy.JobType = 5; 

                    buy.saleticketlist = new List<csOderBuyTicket>();

                    int cc = 0;
                    // Total quantity still to be charged, counting only unsettled rows.
                    string sql = "select  sum(a.SaleCount-a.Sate) as 总数  from CateringDetail a   where a.MainBill='"+餐饮主表.Id+"' and isnull(a.Orderno,0) = 0 ";
                    DataTable da = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);
                    if (da.Rows.Count > 0)
                        buy.totalnum = DotNet.Utilities.ConvertUtil.ToInt(da.Rows[0]["总数"].ToString());

                    // The same unsettled rows that still have a remaining quantity; each becomes
                    // one ticket line and one detail entity in the payload.
                    sql = "select  *  from CateringDetail a   where a.MainBill='" + 餐饮主表.Id + "'  and  a.SaleCount>a.Sate and isnull(a.Orderno,0) = 0 ";
                    da = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);
                    decimal 抹零 = 0;
                    if (a != null && a.抹零金额 > 0)
                        抹零 = a.抹零金额;

                    foreach (DataRow dr in da.Rows)
                    {
                        CateringDetailEntity x = new CateringDetailEntity(dr);
                        if (x.SaleCount <= x.Sate)
                            continue;

                        csOderBuyTicket item = new csOderBuyTicket();
                        item.ticketno =x.Ticketno.ToString() ;
                        item.ticketname = x.Name;
                        // The rounding amount is consumed item by item in query order. Each item
                        // absorbs as much as its own due amount (WillMoney minus FreeMoney, returns and net discount)
                        // allows, and the rest carries to the next item. For example, with 5.00 of
                        // rounding, an item due 3.00 takes 3.00 and one due 10.00 takes the
                        // remaining 2.00.
                        decimal 应收 = (x.WillMoney - x.FreeMoney - x.Discount - x.DiscountMoney).Value + Convert.ToDecimal(x.DiscountMoney2);
                        decimal d =0;
                        if (抹零> 0)
                        {
                            if (抹零 < 应收)
                            {
                                d = 抹零;
                            }
                            else
                            {
                                d = 应收;
                            }
                            抹零 = 抹零 - d;
                        }
    
                        // The rounding share is added to DiscountMoney. Items reached after the
                        // rounding runs out add 0 here, and RecMoney becomes the full due amount.
                        x.DiscountMoney = x.DiscountMoney + d;
                        // Each row's received amount is its due amount less its share of the
                        // rounding.
                        x.RecMoney = 应收 - d;
                        // Unit price = received amount ÷ remaining quantity. For example, 30.00
                        // over 3 gives 10.00. The query filter keeps the divisor above zero.
                        item.price = x.RecMoney.Value / (int)(x.SaleCount - x.Sate).Value;
                        item.yajin = 0;
                        item.oneout = 0;
                        item.MainKindno = 0;
                        item.salenum = x.SaleCount.Value - x.Sate.Value;
                        // cc repeats the quantity count from the rows actually added and decides
                        // whether there is anything to charge.
                        cc += item.salenum;
                        item.guigeid = x.Id;
                        item.guigenm = "";
                        item.idlist = new List<csOderBuyTicketIDMsg>();

                        buy.saleticketlist.Add(item);
                        sdata.CateringDetailEntityLst.Add(x);

                    }
                    

                    // With nothing to charge it returns; the outer finally then reloads and
                    // discards the in-memory settlement.
                    if (cc==0)
                    {
                        this.ListBoxAdd_Value = "可结账菜品数为0，不可结账";
                        return; 
                    }


                    // The bill and detail entities, including the rounding shares, travel to the
                    // payment form as JSON in OtherData.
                    buy.OtherData = JsonConvert.SerializeObject(sdata);

                    FrmChargeMoneybySevice f = null;
                    {
                        try
                        {
                            f = new FrmChargeMoneybySevice();
                            f.b需要明细数据 = false;
                            f.sWhere = " and YZDH=1 ";
                            // The charge is the rounded pending amount. The type count is the
                            // number of dish-grid rows on screen, which may be filtered by table
                            // or name.
                            f.ChargeMoney = DotNet.Utilities.ConvertUtil.ToDecimal(this.Edt合计.Text);
                            f.SaleTicketTypeCount = this.dataGridViewExtend1.Rows.Count;
                            f.orderBuy = buy;
                            f.ParentText = this.Text;

                            this.ListBoxAdd("开始收款", true);
                            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                            {
                                this.ListBoxAdd("收款取消", true);
                                return;
                            }

                            // An OK result without a success record still counts as a failed
                            // payment.
                            var item = f.tMobileBillMainEntity_成功;
                            if (item == null)
                            {
                                this.ListBoxAdd("收款失败", true);
                                return;
                            }
                            this.ListBoxAdd("收款成功，即将打印小票", true);




                            // The receipt after payment covers the whole bill, with no table
                            // filter, unlike the per-table print in the grid handler.
                            if (!string.IsNullOrEmpty(当前门店.CaterPrintID))
                            {

                                sql = "select  sum(a.WillMoney- a.FreeMoney-a.DiscountMoney+isnull(a.DiscountMoney2,0)-a.Discount)  as 实际收金额  from  CateringDetail a where  a.MainBill='" + 餐饮主表.Id + "'   ";
                                decimal 实收 = 0;
                                DataTable da1 = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);

                                if (da1.Rows.Count > 0)
                                    实收 = DotNet.Utilities.ConvertUtil.ToDecimal(da1.Rows[0]["实际收金额"].ToString());
                                // CancelReason fills the 桌号 column. It is the same field
                                // FormOnLoad shows in the box labelled 所有桌号.
                                string sql1 = @"select  '" + SqlText(餐饮主表.CancelReason) + @"'  as 桌号,'" + 餐饮主表.Id + "' as 单号," + 餐饮主表.CountPeople + " as 就餐人数,getdate() as 下单时间,'堂食' as 就餐类型,'" + SqlText(当前门店.Name) + "' as 门店," + 实收 + @" as 实际收金额,getdate() as 打印时间,'" + SqlText(餐饮主表.BrokeMsg) + @"' as 付款信息";

                                string sql2 = @"select    a.name+(case when a.SaleType=0 then '' else '(赠送)' end) +(case when a.BillState=0 then '' else '(打包)' end) as 菜品, 
                                                    (a.SaleCount-a.Sate) as 数量, a.Price as 单价,a.DiscountMoney-a.DiscountMoney2 as 优惠金额, 
                                                    a.WillMoney- a.FreeMoney-a.DiscountMoney+a.DiscountMoney2-a.Discount as  实收金额
                                                        from  CateringDetail a  
                                                        where    a.MainBill='" + 餐饮主表.Id + "'   and a.SaleCount>a.Sate  ";
                                string path1 = "";
                                string code1 = "";
                                if (!TicketCode.Check(this.UserInfo,this.当前门店.CaterPrintID, out path1, out code1))
                                {
                                    this.ListBoxAdd_Value = "未配置餐饮订单打印模版";
                                }
                                else
                                {
                                    if (ReportCenter.ReportPrint1(sql1, sql2, path1, code1, false))
                                        this.ListBoxAdd_Value = "打印餐饮订单成功";
                                    else
                                        this.ListBoxAdd_Value = "打印餐饮订单失败";
                                }
               
                            }
                            else
                            {
                                this.ListBoxAdd_Value = "未配置餐饮订单打印模版";
                            }

                        }
                        catch (Exception ex)
                        {
                            // Payment errors are reported here and end the handler through both
                            // finally blocks.
                            this.ListBoxAdd("支付异常:" + ex.Message, true);
                            return;
                        }
                        finally
                        {
                            if (f != null)
                                f.Dispose();
                        }

                    }

                }

            }

            catch (System.Exception ex)
            {
                FrmShowMessagePos.Show(ex.Message);

            }
            finally
            {
                if (fm!=null)
                   fm.Dispose();
                // Always runs, so the screen reflects what was actually stored whatever path was
                // taken.
                this.FormOnLoad();

                dataGridViewExtend2.Enabled = true;
                this.menuStrip1.Enabled = true;

            }

        }

         /// <summary>
         /// Full reload of bill, tables, dishes and refunds.
         /// </summary>
         private void 刷新ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.FormOnLoad();

        }
        
        /// <summary>
        /// Cancels the whole order. Every unsettled remaining dish is returned, all of the bill's
        /// tables are freed, and the bill moves to State 3.
        /// </summary>
        private void 取消订单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Frm描述 f = null;
            try
            {

                if (餐饮主表 == null)
                    return;
                // The bill is re-read so the state check uses stored data rather than what was
                // loaded onto the screen.
                餐饮主表 = DotNet.Business.OneCard.DBServiceHelper.CateringMainService.GetEntity(this.UserInfo, 餐饮主表.Id);
                if (餐饮主表.State == 2)
                {
                    this.ListBoxAdd_Value = "该单已结账，不可退";
                    return;
                }

                if (餐饮主表.State == 3)
                {
                    this.ListBoxAdd_Value = "该单已退单，不可退";
                    return;
                }

                // The prompt appears even when no dishes remain to return.
                DialogResult a = FrmShowMessage.Show("该订单存在未退菜品，退单将自动将该桌所有菜品进行退回，确定继续吗？", ShowMessageButton.OKCancel);

                if (a == System.Windows.Forms.DialogResult.OK)
                {
                    f = new Frm描述();
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    decimal zje = 0;
                    List<string> sqllist = new List<string>();
                    string sql = "select *  from CateringDetail   where MainBill='" + 餐饮主表.Id + "' and SaleCount > Sate and Orderno=0";
                    DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(sql);
                    foreach(DataRow r in dt.Rows )
                    {
                        CateringDetailEntity x = new CateringDetailEntity(r); 
                        // Returned amount = remaining quantity × Price. For example, 2 remaining
                        // at 15.00 gives 30.00. That amount is added to Discount, and Sate is set
                        // to SaleCount.
                        decimal e1 = (int)(x.SaleCount - x.Sate) * x.Price.Value;
                        sqllist.Add("update CateringDetail set Discount=Discount+"+e1+", Sate=SaleCount,Description=Description+'; 强制退单["+SqlText(f.描述)+"]'  where id='"+x.Id +"'");
                         zje += e1;
                    }
                    // Frees every table whose MainID is this bill, closes the bill with the summed
                    // returned amount and server time, and marks all of the bill's table records
                    // cleared. All statements go in one batch.
                    sqllist.Add("update CanYinTable set state=0,MainID='' where MainID='"+this.餐饮主表.Id+"'");
                     sqllist.Add("update CateringMain set  Discount=Discount+"+zje+",State=3,Description=Description+'; 强制退单["+SqlText(f.描述)+"]' ,FinishTime=getdate()   where id='"+this.餐饮主表.Id+"' ");
                     sqllist.Add("update CateringTableRcord set Enabled=2  where MainBill='"+this.餐饮主表.Id+"'");
                    DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.BatchExecuteNonQuery(BaseSystemInfo.UserInfo, sqllist);
                     this.ListBoxAdd_Value = "餐饮订单[" + this.餐饮主表.Id + "]退单成功";
                     this.FormOnLoad();
                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd("选择购买异常:" + ex.Message, true);
                return;
            }
            finally
            {
                if (f!=null)
                   f.Dispose();
            }

        }

        /// <summary>
        /// Also wired to the combo's and the name box's TextChanged events, so filter edits reload
        /// the dish list immediately.
        /// </summary>
        private void buttonExtend4_Click(object sender, EventArgs e)
        {
            Load菜品();
        }
        /// <summary>
        /// Prints the whole bill with the same header and detail queries used after a successful
        /// payment.
        /// </summary>
        private void 打印账单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (餐饮主表 == null)
                    return;

                // Without a print id on the store nothing is queried and only a message is shown.
                if (!string.IsNullOrEmpty(当前门店.CaterPrintID))
                {

                    string sql = "select  sum(a.WillMoney- a.FreeMoney-a.DiscountMoney+isnull(a.DiscountMoney2,0)-a.Discount)  as 实际收金额  from  CateringDetail a where  a.MainBill='" + 餐饮主表.Id + "'   ";
                    decimal 实收=0;
                    DataTable da = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo,sql);
                    
                    if (da.Rows.Count > 0)
                        实收  = DotNet.Utilities.ConvertUtil.ToDecimal(da.Rows[0]["实际收金额"].ToString());
                    string sql1 = @"select  '" + SqlText(餐饮主表.CancelReason) + @"'  as 桌号,'" + 餐饮主表.Id + "' as 单号," + 餐饮主表.CountPeople + " as 就餐人数,getdate() as 下单时间,'堂食' as 就餐类型,'" + SqlText(当前门店.Name) + "' as 门店," + 实收 + @" as 实际收金额,getdate() as 打印时间,'" + SqlText(餐饮主表.BrokeMsg) + @"' as 付款信息";
                    
                    string sql2 = @"select    a.name+(case when a.SaleType=0 then '' else '(赠送)' end) +(case when a.BillState=0 then '' else '(打包)' end) as 菜品, 
                                                   (a.SaleCount-a.Sate) as 数量,  a.Price as 单价,a.DiscountMoney-a.DiscountMoney2 as 优惠金额, 
                                                    a.WillMoney- a.FreeMoney-a.DiscountMoney+a.DiscountMoney2-a.Discount as  实收金额
                                                        from  CateringDetail a  
                                                        where    a.MainBill='" + 餐饮主表.Id + "'  and a.SaleCount>a.Sate  ";
                    string path1 = "";
                    string code1 = "";
                    if (!TicketCode.Check(this.UserInfo,this.当前门店.CaterPrintID, out path1, out code1)) 
                    {
                        this.ListBoxAdd_Value = "未配置餐饮订单打印模版";
                    }
                    else
                    {
                        if (ReportCenter.ReportPrint1(sql1, sql2, path1, code1, false))
                            this.ListBoxAdd_Value = "打印餐饮订单成功";
                        else
                            this.ListBoxAdd_Value = "打印餐饮订单失败";
                    }
               
                }
                else
                {
                    this.ListBoxAdd_Value = "未配置餐饮订单打印模版";
                }

            }
            catch (Exception ex)
            {
                this.ListBoxAdd_Value = "打印异常" + ex.Message;

            }
        }

        /// <summary>
        /// When the form is shown modally, setting DialogResult closes it and hands OK back to the
        /// caller.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {

            this.DialogResult = System.Windows.Forms.DialogResult.OK;


        }

        /// <summary>
        /// Starts a refund for one already-settled dish. The dish must carry a non-zero Orderno and
        /// still have a remaining quantity.
        /// </summary>
        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dataGridViewExtend1.CurrentRow == null)
                    return;
                // The dish is re-read by the hidden id column so the checks below use stored
                // values.
                CateringDetailEntity c = DotNet.Business.OneCard.DBServiceHelper.CateringDetailService.GetEntity(this.UserInfo, this.dataGridViewExtend1.CurrentRow.Cells[this.Col明细ID.Name].Value.ToString());

                if (c.Orderno == null || c.Orderno == 0)
                {
                    this.ListBoxAdd_Value = "菜品["+c.Name+"]未结账，不可使用该功能";
                    return;
                }

                if (c.SaleCount<=c.Sate)
                {
                    this.ListBoxAdd_Value = "菜品[" + c.Name + "]已全退，不可使用该功能";
                    return;
                }

                using(Frm餐饮退款 frm = new Frm餐饮退款())
                {
                    try
                    {
                        frm.餐饮主表 = 餐饮主表;
                        frm.CateringDetailEntity = c;
                        // The dialog result is ignored. The refund list, dish list and whole form
                        // are reloaded whether or not a refund was made.
                        frm.ShowDialog();
                        this.Load退款();
                        this.Load菜品();
                        this.FormOnLoad();
                    }
                    catch (System.Exception ex1)
                    {
                        this.ListBoxAdd_Value = ex1.Message;
                    }
                }
            }
            catch (System.Exception ex)
            {
                this.ListBoxAdd_Value = "退款异常"+ex.Message;
                
            }
        }

        /// <summary>
        /// Reloads only the refund list; it also clears the returned-dish detail grid.
        /// </summary>
        private void buttonExtend3_Click(object sender, EventArgs e)
        {
            this.Load退款();
        }

        /// <summary>
        /// 拼接到SQL字符串中的文本，单引号转义
        /// </summary>
        private static string SqlText(string value)
        {
            // A null becomes an empty string, and each single quote is doubled so the text can sit
            // inside a quoted SQL literal. For example, a'b becomes a''b.
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
