/*
 * Runs the sales report query for whichever tab of Grd is selected and binds the result to that
 * tab's grid, or builds extra columns and a report number to design or preview a printed report.
 * The selected tab is the state the code shares: the search picks its target grid from it, and the
 * print path uses it for the report number and title. The buttons in flowLayoutPanel1 switch tabs
 * by matching their text to tab titles, highlight themselves and then run the search. A reset
 * button clears the filters and restores a default date range.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;

namespace DotNet.WinForm
{
    /// <summary>
    /// 售票统计报表
    /// </summary>
    public partial class FrmRptSaleCard2 : BaseForm
    {
        /// <summary>
        /// Fills one DataTable from the MakeUpSQL query and binds it only to the grid on the
        /// selected tab, so other tabs keep whatever they showed before. Each tab page maps to
        /// exactly one grid. A new tab needs a branch here and one at the matching position in
        /// PrintAndDesign. If no branch matches, the table is dropped.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The empty argument adds no extra columns, unlike PrintAndDesign, which passes
                // its print-time and condition select list.
                DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, this.MakeUpSQL(""));
                if (Grd.SelectedTab == tabPage2)
                {
                    this.Grd按票号明细.DataSource = dt;
                }
                if (Grd.SelectedTab == tabPage12)
                {
                    dataGridViewExtend1.DataSource = dt;
                }
                if (Grd.SelectedTab == tabPage18)
                {
                    dataGridViewExtend10.DataSource = dt;
                }
                if (Grd.SelectedTab == tabPage4)
                {
                    dataGridViewExtend2.DataSource = dt;
                }
                if (Grd.SelectedTab == tabPage3)
                {
                    dataGridViewExtend3.DataSource = dt;
                }
                if (Grd.SelectedTab == tabPage6)
                {
                    dataGridViewExtend4.DataSource = dt;
                }
                if (Grd.SelectedTab == tabPage7)
                {
                    dataGridViewExtend5.DataSource = dt;
                }
                if (Grd.SelectedTab == tabPage8)
                {
                    dataGridViewExtend6.DataSource = dt;
                }
                if (Grd.SelectedTab == tabPage9)
                {
                    dataGridViewExtend7.DataSource = dt;
                }
                if (Grd.SelectedTab == tabPage10)
                {
                    dataGridViewExtend8.DataSource = dt;
                }
                if (Grd.SelectedTab == tabPage11)
                {
                    dataGridViewExtend9.DataSource = dt;
                }
                if (Grd.SelectedTab == tabPage1)
                {
                    dataGridViewExtend11.DataSource = dt;
                }
                if (Grd.SelectedTab == tabPage13)
                {
                    dataGridViewExtend12.DataSource = dt;
                }
                if (Grd.SelectedTab == tabPage14)
                {
                    dataGridViewExtend13.DataSource = dt;
                }
                if (Grd.SelectedTab == tabPage15)
                {
                    dataGridViewExtend14.DataSource = dt;
                }
                if (Grd.SelectedTab == tabPage16)
                {
                    dataGridViewExtend15.DataSource = dt;
                }
                if (Grd.SelectedTab == Tab按票类_收款方式)
                {
                    dataGridViewExtend16.DataSource = dt;
                }
                if (Grd.SelectedTab == tabPage5)
                {
                    dataGridViewExtend17.DataSource = dt;
                }
                if (Grd.SelectedTab == tabPage17)
                {
                    dataGridViewExtend18.DataSource = dt;
                }
                if (Grd.SelectedTab == tabPage19)
                {
                    dataGridViewExtend19.DataSource = dt;
                }
                if (Grd.SelectedTab == tabPage20)
                {
                    dataGridViewExtend20.DataSource = dt;
                }
                if (Grd.SelectedTab == tabPage21)
                {
                    dataGridViewExtend21.DataSource = dt;
                }
                if (Grd.SelectedTab == tabPage22)
                {
                    // This tab binds gridControl1 rather than a dataGridViewExtend.
                    gridControl1.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                // Query or binding failures go to the message list, and no grid is changed.
                ListBoxAdd(ex.Message, true);
                return;
            }
        }

        #region 报表打印
        /// <summary>
        /// OperType 1 opens ReportDesign with the title; any other value calls ReportPrint with
        /// false. Both get the same query, extended with constant columns for print time, printer,
        /// title and a condition summary. Text placed inside these SQL string literals has its
        /// single quotes doubled so it stays within the literal.
        /// </summary>
        private void PrintAndDesign(int OperType)
        {
            try
            {
                //售票员
                string str售票人员 = "";
                // Joins the display text of every checked seller with commas; for example, checked
                // items A and B give "A,B", and none checked gives "".
                for (int Cnt = 0; Cnt < Edt售票人员.CheckedItems.Count; Cnt++)
                {
                    str售票人员 += (string.IsNullOrEmpty(str售票人员) ? "" : ",") + Edt售票人员.GetItemText(Edt售票人员.CheckedItems[Cnt]);
                }

                // The title joins the form caption and the selected tab's text with an underscore.
                string Title = this.Text + "_" + Grd.SelectedTab.Text;
                string sql加打印时间 = ",'" + DateTime.Now.ToString() + "' as 打印时间 " +
                                ",'" + (UserInfo.RealName ?? "").Replace("'", "''") + "' as 打印人 " +
                                ",'" + (Title ?? "").Replace("'", "''") + "' as 报表标题 ";

                // The condition summary always starts with the time range. Each non-empty filter
                // is then appended after a "||" separator.
                string str报表参数= "操作时间[ " + Edt售票时间开始.Value.ToString() + " 至 " + Edt售票时间结束.Value.ToString() + "]";
                if (Edt门票票类.Text != "")
                    str报表参数 += "||票类[" + Edt门票票类.Text + "] ";
                if (Edt售票单位.Text != "")
                    str报表参数 += "||售票单位[" + Edt售票单位.Text + "] ";
                if (Edt销售途径.Text != "")
                    str报表参数 += "||售票渠道[" + Edt销售途径.Text + "] ";
                if (str售票人员 != "")
                    str报表参数 += "||售票人员[" + str售票人员 + "] ";
                // Only a label in the summary: the name filter is shown as like %text%.
                if (Edt票类名称.Text != "")
                    str报表参数 += "||票类名称[like %" + Edt票类名称.Text + "%]";

                // The whole summary is escaped at once because the filter texts come from user
                // input.
                sql加打印时间 +=  ",'" + str报表参数.Replace("'", "''") + "' as 条件 ";

                // The report number is "05" plus the two-digit position of the selected tab in
                // this check sequence. iTag grows after every check, matched or not, so the order
                // of the checks fixes the numbers. For example, tabPage2 gives "0501", tabPage12
                // gives "0502", tabPage1 (12th) gives "0512" and tabPage22 (23rd) gives "0523".
                // Reordering or inserting a check renumbers every later tab. If no tab matches,
                // the number stays "05".
                string ReportNo = "05";
                int iTag = 1;
                if (Grd.SelectedTab == tabPage2)
                    ReportNo += iTag.ToString().PadLeft(2, '0');
                iTag++;
                if (Grd.SelectedTab == tabPage12)
                    ReportNo += iTag.ToString().PadLeft(2, '0');
                iTag++;
                if (Grd.SelectedTab == tabPage18)
                    ReportNo += iTag.ToString().PadLeft(2, '0');
                iTag++;
                if (Grd.SelectedTab == tabPage4)
                    ReportNo += iTag.ToString().PadLeft(2, '0');
                iTag++;
                if (Grd.SelectedTab == tabPage3)
                    ReportNo += iTag.ToString().PadLeft(2, '0');
                iTag++;
                if (Grd.SelectedTab == tabPage6)
                    ReportNo += iTag.ToString().PadLeft(2, '0');
                iTag++;
                if (Grd.SelectedTab == tabPage7)
                    ReportNo += iTag.ToString().PadLeft(2, '0');
                iTag++;
                if (Grd.SelectedTab == tabPage8)
                    ReportNo += iTag.ToString().PadLeft(2, '0');
                iTag++;
                if (Grd.SelectedTab == tabPage9)
                    ReportNo += iTag.ToString().PadLeft(2, '0');
                iTag++;
                if (Grd.SelectedTab == tabPage10)
                    ReportNo += iTag.ToString().PadLeft(2, '0');
                iTag++;
                if (Grd.SelectedTab == tabPage11)
                    ReportNo += iTag.ToString().PadLeft(2, '0');
                iTag++;
                if (Grd.SelectedTab == tabPage1)
                    ReportNo += iTag.ToString().PadLeft(2, '0');
                iTag++;
                if (Grd.SelectedTab == tabPage13)
                    ReportNo += iTag.ToString().PadLeft(2, '0');
                iTag++;
                if (Grd.SelectedTab == tabPage14)
                    ReportNo += iTag.ToString().PadLeft(2, '0');
                iTag++;
                if (Grd.SelectedTab == tabPage15)
                    ReportNo += iTag.ToString().PadLeft(2, '0');
                iTag++;
                if (Grd.SelectedTab == tabPage16)
                    ReportNo += iTag.ToString().PadLeft(2, '0');
                iTag++;
                if (Grd.SelectedTab == Tab按票类_收款方式)
                    ReportNo += iTag.ToString().PadLeft(2, '0');
                iTag++;
                if (Grd.SelectedTab == tabPage5)
                    ReportNo += iTag.ToString().PadLeft(2, '0');
                iTag++;
                if (Grd.SelectedTab == tabPage17)
                    ReportNo += iTag.ToString().PadLeft(2, '0');
                iTag++;
                if (Grd.SelectedTab == tabPage19)
                    ReportNo += iTag.ToString().PadLeft(2, '0');
                iTag++;
                if (Grd.SelectedTab == tabPage20)
                    ReportNo += iTag.ToString().PadLeft(2, '0');
                iTag++;
                if (Grd.SelectedTab == tabPage21)
                    ReportNo += iTag.ToString().PadLeft(2, '0');
                iTag++;
                if (Grd.SelectedTab == tabPage22)
                    ReportNo += iTag.ToString().PadLeft(2, '0');
                //发布报表
                if (OperType == 1)
                    ReportDesign(Title, this.MakeUpSQL(sql加打印时间), ReportNo);
                else
                    //预览报表
                    ReportPrint(this.MakeUpSQL(sql加打印时间),ReportNo,false);
            }
            catch (Exception ex)
            {
                // Errors while building or opening the report are shown in the message list.
                ListBoxAdd(ex.Message, true);
                return;
            }
        }
        #endregion

        #region 按钮事件
        /// <summary>
        /// Design button: it runs only when base.Handle_Click returns true, then calls
        /// PrintAndDesign with 1.
        /// </summary>
        private void buttonExtend3_Click(object sender, EventArgs e)
        {
            if (!base.Handle_Click(sender, e))
                return;
            PrintAndDesign(1);
        }

        /// <summary>
        /// Preview button: it uses the same gate, but passes 0 so PrintAndDesign takes the
        /// ReportPrint branch.
        /// </summary>
        private void buttonExtend2_Click(object sender, EventArgs e)
        {
            if (!base.Handle_Click(sender, e))
                return;
            PrintAndDesign(0);
        }
        /// <summary>
        /// Clears the text filters, resets the date range and unchecks every seller. It does not
        /// run a search.
        /// </summary>
        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            this.Edt门票票类.Text = "";
            this.Edt售票单位.Text = "";
            this.Edt销售途径.Text = "";
            this.Edt票类名称.Text = "";

            // The end time is the current time plus one day minus one second. At 14:30:00 it
            // becomes tomorrow 14:29:59, while the start becomes today at 00:00:00.
            this.Edt售票时间结束.Value = DateTime.Now.AddDays(1).AddSeconds(-1);
            this.Edt售票时间开始.Value = DateTime.Now.Date;

            for (int i = 0; i < Edt售票人员.Items.Count; i++)
            {
                Edt售票人员.SetItemChecked(i, false);
            }
        }
        #endregion

        private void Grd_TabIndexChanged(object sender, EventArgs e)
        {

        }

        private void Grd_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared click handler for the tab-switch buttons; sender must be a Button for the casts
        /// to work. The order matters: the tab is selected before btnSearch_Click, so the new data
        /// binds to the newly shown tab's grid.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Selects the tab whose text equals this button's text, then marks this button
                // LemonChiffon.
                SetGridStyle(((Button)sender).Text);
                ((Button)sender).BackColor = System.Drawing.Color.LemonChiffon;

                for (int i = 0; i < this.flowLayoutPanel1.Controls.Count; i++)
                {
                    // Resets every other Button in the panel to AliceBlue by comparing Name.
                    // Controls of other types in the panel are skipped.
                    if (this.flowLayoutPanel1.Controls[i] is Button && ((Button)this.flowLayoutPanel1.Controls[i]).Name != ((Button)sender).Name)
                        ((Button)this.flowLayoutPanel1.Controls[i]).BackColor = System.Drawing.Color.AliceBlue;
                }
                btnSearch_Click(sender, e);
            }
            catch (Exception ex)
            {
                // Errors here are written to ListBoxAdd_Value instead of through ListBoxAdd.
                ListBoxAdd_Value = ex.Message;
                return;
            }
        }

        /// <summary>
        /// Selects the first tab whose Text equals TextNM exactly. If none matches, the selection
        /// is left unchanged, so a search that follows reloads the current tab.
        /// </summary>
        public void SetGridStyle(string TextNM)
        {
            try
            {
                for (int i = 0; i < this.Grd.TabCount; i++)
                {
                    if (this.Grd.TabPages[i].Text == TextNM)
                    {
                        this.Grd.SelectedTab = this.Grd.TabPages[i];
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
                return;
            }
        }

        /// <summary>
        /// panel23 is added to SaveStyleControls before the base call, so the base save includes
        /// it.
        /// </summary>
        public override void DoSaveFormControlStyle()
        {
            this.SaveStyleControls.Add(this.panel23);
            base.DoSaveFormControlStyle();
        }

        private void Edt门票票类_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When disposing, the components container is released before the base form's own cleanup
        /// runs.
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
