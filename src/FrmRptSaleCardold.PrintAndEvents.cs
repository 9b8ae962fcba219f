/*
 * Previews the grid on the currently selected report tab, resets the filter controls, switches
 * tabs by caption and fills a salesperson list from the business database. The print buttons go
 * through Handle_Click and then PrintAndDesign, which matches the selected page of Grd to a grid
 * and report name and opens a GridControlReport preview with basePrintcondition. When b多支付方式 is
 * set, several payment-method tabs hand a second grid to the report, and SetGridStyle clears and
 * disables the product filters on those tabs. comboBoxExtend2 chains SetGridStyle and
 * btnSearch_Click, so picking a report name selects its tab and reruns the search. Errors go to
 * ListBoxAdd or ListBoxAdd_Value instead of propagating.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Schema;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraCharts;

using DotNet.Model;
using DotNet.Business;
using DotNet.Business.OneCard;
using DotNet.WinForm;
using DotNet.WinForm.CommonModule.Utilities;
using DotNet.Utilities;
using DotNet.Common.Utilities;

using System.IO.Ports;
using SocketClient;
using System.Net.Sockets;

using System.Xml.Serialization;
using System.Data.SqlClient;
using DotNet.WinForm.BusinessModule;
using System.Speech.Synthesis;

namespace DotNet.WinForm
{
    public partial class FrmRptSaleCardold : BaseForm
    {
        #region 打印输出
        /// <summary>
        /// Checks Grd.SelectedTab against each report tab in turn and previews the matching grid
        /// under the report name given in the constructor; if the selected page is not one of the
        /// listed tabs, nothing is shown.
        /// </summary>
        private void PrintAndDesign(int OperType)
        {
            // Any exception from building or previewing a report is caught below, so a print
            // button click never throws to the caller.
            try
            {
                // Reassigned inside each matching branch; Grd has a single selected page, so one
                // call opens at most one preview.
                GridControlReport d;

                if (Grd.SelectedTab == tabPage2)
                {
                    // The ticket-number detail tab previews Grd按票号明细 under the sales-detail report
                    // name.
                    d = new GridControlReport(Grd按票号明细, "销售明细表", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == tabPage12)
                {
                    d = new GridControlReport(dataGridViewExtend1, "退货明细表", basePrintcondition);
                    d.Preview();
                }

                #region 仅售退货
                if (Grd.SelectedTab == tabPage18)
                {
                    d = new GridControlReport(dataGridViewExtend10, "售退货产品汇总表", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == tabPage4)
                {
                    d = new GridControlReport(dataGridViewExtend2, "销售员售退货汇总表", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == tabPage3)
                {
                    d = new GridControlReport(dataGridViewExtend3, "销售员+产品汇总表", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == tabPage22)
                {
                    d = new GridControlReport(gridControl1, "销售员+支付方式汇总表", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == tabPage21)
                {
                    // On the payment-breakdown tabs the flag chooses the constructor: false
                    // previews only the main grid, true also passes a second grid (gridControl4
                    // here). Tabs 14, 16, 26, 5, 19 and 20 below follow the same pattern with
                    // their own grid pairs.
                    if (b多支付方式 == false)
                    {
                        d = new GridControlReport(gridControl5, "销售员+产品+收款方式汇总表", basePrintcondition);
                        d.Preview();
                    }
                    else
                    {
                        d = new GridControlReport(gridControl5, gridControl4, "销售员+产品+收款方式汇总表", basePrintcondition);
                        d.Preview();
                    }
                }
                if (Grd.SelectedTab == tabPage6)
                {
                    d = new GridControlReport(dataGridViewExtend4, "销售渠道售退货汇总表", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == tabPage7)
                {
                    d = new GridControlReport(dataGridViewExtend5, "销售渠道+产品汇总表", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == tabPage8)
                {

                    d = new GridControlReport(dataGridViewExtend6, "销售单位售退货汇总表", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == tabPage9)
                {
                    d = new GridControlReport(dataGridViewExtend7, "销售单位+产品汇总表", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == tabPage10)
                {
                    d = new GridControlReport(dataGridViewExtend8, "销售渠道+销售单位汇总表", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == tabPage11)
                {
                    d = new GridControlReport(dataGridViewExtend9, "销售渠道+销售单位+产品汇总表", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == tabPage1)
                {
                    d = new GridControlReport(dataGridViewExtend11, "收款明细汇总表", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == tabPage13)
                {
                    d = new GridControlReport(dataGridViewExtend12, "收款方式汇总表", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == tabPage14)
                {
                    if (b多支付方式 == false)
                    {
                        d = new GridControlReport(gridControl3, "产品+收款方式汇总表", basePrintcondition);
                        d.Preview();
                    }
                    else
                    {
                        d = new GridControlReport(gridControl3, gridControl2, "产品+收款方式汇总表", basePrintcondition);
                        d.Preview();
                    }
                }
                if (Grd.SelectedTab == tabPage15)
                {
                    d = new GridControlReport(gridControl7, "销售单位+收款方式汇总表", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == tabPage16)
                {
                    if (b多支付方式 == false)
                    {
                        d = new GridControlReport(gridControl9, "销售单位+产品+收款方式汇总表", basePrintcondition);
                        d.Preview();
                    }
                    else
                    {
                        d = new GridControlReport(gridControl9, gridControl8, "销售单位+产品+收款方式汇总表", basePrintcondition);
                        d.Preview();
                    }
                }
                if (Grd.SelectedTab == tabPage26)
                {
                    if (b多支付方式 == false)
                    {
                        d = new GridControlReport(gridControl20, "销售单位+销售员+产品+收款方式汇总表", basePrintcondition);
                        d.Preview();
                    }
                    else
                    {
                        d = new GridControlReport(gridControl20, gridControl21, "销售单位+销售员+产品+收款方式汇总表", basePrintcondition);
                        d.Preview();
                    }
                }

                // This tab previews gridControl6 under the channel plus payment-method report
                // name.
                if (Grd.SelectedTab == Tab按产品_收款方式)
                { 
                    d = new GridControlReport(gridControl6, "销售渠道+收款方式汇总表", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == tabPage5)
                {
                    if (b多支付方式 == false)
                    {
                        d = new GridControlReport(gridControl11, "销售渠道+产品+收款方式汇总表", basePrintcondition);
                        d.Preview();
                    }
                    else
                    {
                        d = new GridControlReport(gridControl11, gridControl10, "销售渠道+产品+收款方式汇总表", basePrintcondition);
                        d.Preview();
                    }
                }
                if (Grd.SelectedTab == tabPage17)
                {
                    d = new GridControlReport(gridControl12, "销售渠道+销售单位+收款方式汇总表", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == tabPage19)
                {
                    if (b多支付方式 == false)
                    {
                        d = new GridControlReport(gridControl14, "销售渠道+销售单位+产品+收款方式汇总表", basePrintcondition);
                        d.Preview();
                    }
                    else
                    {
                        d = new GridControlReport(gridControl14, gridControl13, "销售渠道+销售单位+产品+收款方式汇总表", basePrintcondition);
                        d.Preview();
                    }
                }
                if (Grd.SelectedTab == tabPage20)
                {
                    if (b多支付方式 == false)
                    {
                        d = new GridControlReport(gridControl16, "销售渠道+销售单位+产品+收款方式+日期汇总表", basePrintcondition);
                        d.Preview();
                    }
                    else
                    {
                        d = new GridControlReport(gridControl16, gridControl15, "销售渠道+销售单位+产品+收款方式+日期汇总表", basePrintcondition);
                        d.Preview();
                    }
                }
                if (Grd.SelectedTab == tabPage23)
                {

                    d = new GridControlReport(gridControl17, "按月份统计对比", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == tabPage24)
                {

                    d = new GridControlReport(gridControl18, "按季度统计对比", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == tabPage25)
                {

                    d = new GridControlReport(gridControl19, "按年份统计对比", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == tabPage27)
                {

                    // Unlike the payment-breakdown tabs above, this store plus payment tab always
                    // passes two grids, whatever b多支付方式 holds.
                    d = new GridControlReport(gridControl22, gridControl24, "按销售门店+付款方式", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == tabPage28)
                {

                    d = new GridControlReport(gridControl23, "按销售门店+产品", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == tabPage29)
                {

                    d = new GridControlReport(gridControl25, "按销售门店+品类", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == Tab按品类)
                {

                    d = new GridControlReport(gridControl28, "按品类", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == tabPage30)
                {

                    d = new GridControlReport(gridControl26, "按销售门店+品类+分类", basePrintcondition);
                    d.Preview();
                }
                if (Grd.SelectedTab == tabPage31)
                {

                    d = new GridControlReport(gridControl27, "按供应单位+产品", basePrintcondition);
                    d.Preview();
                }
                #endregion
            }
            catch (System.Exception ex)
            {
                // The message is passed to ListBoxAdd together with the flag true.
                ListBoxAdd(ex.Message, true);
            }
        }
        #endregion

        #region 按钮事件
        private void buttonExtend3_Click(object sender, EventArgs e)
        {
            // Handle_Click gates the click; when it returns false the preview is not started.
            if (!Handle_Click(sender, e)) return;

            // Passes 1 as OperType.
            PrintAndDesign(1);
        }
        private void buttonExtend2_Click(object sender, EventArgs e)
        {
            if (!Handle_Click(sender, e)) return;

            // Passes 0 as OperType.
            PrintAndDesign(0);
        }
        /// <summary>
        /// Resets the filters: clears the four text boxes, sets the time range from midnight today
        /// up to now, and unchecks every salesperson.
        /// </summary>
        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            Edt门票产品.Text = "";
            Edt销售单位.Text = "";
            Edt销售途径.Text = "";
            Edt产品名称.Text = "";

            Edt销售时间结束.Value = System.DateTime.Now;
            // Formatting today as yyyy-MM-dd and appending 00:00:00 drops the time of day; at
            // 14:30 the start becomes 00:00:00 of the same day while the end stays at 14:30.
            Edt销售时间开始.Value = ConvertUtil.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd") + " 00:00:00");

            // Walks every item of the Edt销售人员 checked list, so no salesperson stays selected after
            // the reset.
            for (int i = 0; i < Edt销售人员.Items.Count; i++)
            {
                Edt销售人员.SetItemChecked(i, false);
            }
        }
        private void Grd_TabIndexChanged(object sender, System.EventArgs e)
        {
        }
        private void Grd_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region  数据处理
        /// <summary>
        /// Selects the first tab whose caption equals TextNM exactly; with no match the selection
        /// and the filter controls stay as they were.
        /// </summary>
        public void SetGridStyle(string TextNM)
        {
            try
            {
                for (int i = 0; i < Grd.TabCount; i++)
                {
                    if (Grd.TabPages[i].Text == TextNM)
                    {
                        Grd.SelectedTab = Grd.TabPages[i];

                        // Filter enablement is only touched when b多支付方式 is set; otherwise the
                        // product filters keep whatever state they had.
                        if (b多支付方式)
                        {
                            // Twelve payment-method tabs: on these the ticket product and product
                            // name filters are emptied and disabled, and on any other tab they are
                            // re-enabled but their text is kept.
                            if (Grd.SelectedTab == tabPage13 || Grd.SelectedTab == tabPage14 || Grd.SelectedTab == tabPage22 ||
                                Grd.SelectedTab == tabPage21 || Grd.SelectedTab == Tab按产品_收款方式 || Grd.SelectedTab == tabPage15 ||
                                Grd.SelectedTab == tabPage16 || Grd.SelectedTab == tabPage5 || Grd.SelectedTab == tabPage17 ||
                                Grd.SelectedTab == tabPage19 || Grd.SelectedTab == tabPage20 || Grd.SelectedTab == tabPage26)
                            {
                                Edt门票产品.Text = "";
                                Edt门票产品.Enabled = false;
                                Edt产品名称.Text = "";
                                Edt产品名称.Enabled = false;
                            }
                            else
                            {
                                Edt门票产品.Enabled = true;
                                Edt产品名称.Enabled = true;
                            }
                        }
                        // Stops at the first match, so if two tabs share a caption the earlier one
                        // is selected.
                        break;
                    }
                }
            }
            catch (Exception exc)
            {
                // A failure is written to ListBoxAdd_Value instead of being rethrown.
                ListBoxAdd_Value = exc.Message;
            }
        }
        #endregion
        #region   保存格式
        /// <summary>
        /// Adds gridControl2 to SaveStyleControls before calling the base method, so the grid is
        /// already in that list when the base saves control styles.
        /// </summary>
        public override void DoSaveFormControlStyle()
        {
            SaveStyleControls.Add(gridControl2);
            base.DoSaveFormControlStyle();
        }
        #endregion

        /// <summary>
        /// When the start time changes, reloads comboBoxExtend1 with the distinct non-empty People
        /// values from tpaidfor_main whose dt falls inside the current start-to-end range, both
        /// ends inclusive.
        /// </summary>
        private void Edt销售时间开始_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Both bounds are written with DateTime.ToString(), so the text format follows the
                // current culture; isnull(People,'') <> '' drops rows whose People is null or
                // empty.
                string strsql = "select distinct People from  tpaidfor_main where dt>='" + Edt销售时间开始.Value.ToString() + "' and dt <= '" + Edt销售时间结束.Value.ToString() + "' and isnull(People,'') <> ''";
                DataTable dtserviceitems = DBServiceHelper.businessDbHelper.Fill(strsql);
                // The list is cleared first, so it holds only names from the current range; an
                // empty result leaves it empty.
                comboBoxExtend1.Items.Clear();
                for (int a = 0; a < dtserviceitems.Rows.Count; a++)
                {
                    comboBoxExtend1.Items.Add(dtserviceitems.Rows[a]["People"].ToString());
                }
            }
            catch (Exception exc)
            {
                ListBoxAdd_Value = exc.Message;
            }
        }

        private void Chk取票时间_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Choosing a report name selects its tab and runs the search; empty text does nothing.
        /// </summary>
        private void comboBoxExtend2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(comboBoxExtend2.Text) == false)
                {
                    // SetGridStyle runs first so the tab selection and filter enablement are
                    // already set when btnSearch_Click runs.
                    SetGridStyle(comboBoxExtend2.Text);
                    btnSearch_Click(sender, e);
                }
            }
            catch (Exception exc)
            {
                ListBoxAdd_Value = exc.Message;
            }
        }

        /// <summary>
        /// Disposes components only when disposing is true and the container exists; base.Dispose
        /// is called in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
