/*
 * Looks up an itinerary by the barcode typed into EdtPayState and shows its guide name, group
 * code, date and traveller list. Pressing Enter runs QuanYuTong_Query, and all messages go out
 * through ListBoxAdd_Value. QuanYuTong_QueryData_Res is the state shared between the lookup and
 * the confirm button: confirm closes the dialog with OK only while it holds a successful result.
 */
using DotNet.Utilities;
using System;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    /// <summary>
    /// 窗体类
    /// </summary>
    public partial class FrmQuanYuTongQuery : BaseForm
    {
        /// <summary>
        /// Holds the last result whose QueryStatus was "SUCCESS". It is null until then and reset
        /// at the start of every Enter lookup, so a caller reading it after DialogResult.OK gets
        /// the data on screen.
        /// </summary>
        public QuanYuTong_QueryData QuanYuTong_QueryData_Res = null;
        #region 窗体

        /// <summary>
        /// 窗体类
        /// </summary>
        public FrmQuanYuTongQuery()
        {
            InitializeComponent();
        }
        #endregion

        #region 重载方法

        /// <summary>
        /// 获取焦点初始化
        /// </summary>
        public override void FormOnLoad()
        {
            // Selecting before focusing lets the next typed or scanned barcode replace the old
            // text.
            EdtPayState.SelectAll();
            EdtPayState.Focus();
        }

        #endregion

        #region 事件
        /// <summary>
        /// 确认
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            // Stays open while no successful lookup is held and reports the reason instead.
            if (QuanYuTong_QueryData_Res == null)
            {
                ListBoxAdd_Value = "行程单信息未获取";
            }
            else
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        #endregion

        private void EdtPayState_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        private void EdtPayState_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // Clearing first means a failed, empty or throwing lookup leaves no stale
                    // result that confirm would accept.
                    QuanYuTong_QueryData_Res = null;
                    // Input of only spaces trims to length 0 and is rejected here.
                    if (EdtPayState.Text.Trim().Length == 0)
                    {
                        ListBoxAdd_Value = "行程单条码不能为空";
                        return;
                    }
                    QuanYuTong_QueryData QuanYuTong_QueryData_P = QuanYuTong_Query(EdtPayState.Text.Trim());
                    // Only the exact string "SUCCESS" counts; any other status shows Des.
                    if (QuanYuTong_QueryData_P.QueryStatus == "SUCCESS")
                    {
                        QuanYuTong_QueryData_Res = QuanYuTong_QueryData_P;
                        this.textBoxExtend2.Text = QuanYuTong_QueryData_P.GuideNM;
                        this.textBoxExtend3.Text = QuanYuTong_QueryData_P.GroupCode;
                        this.textBoxExtend4.Text = QuanYuTong_QueryData_P.UseDate;
                        // Removes rows left over from the previous lookup.
                        dataGridViewExtend2.Rows.Clear();
                        for (int i = 0; i < QuanYuTong_QueryData_P.PeopleLst.Count; i++)
                        {
                            // One cloned cell per column, so Cells[0] and Cells[1] follow the
                            // column order: name, then ID number.
                            DataGridViewRow dataRow = new DataGridViewRow();
                            foreach (DataGridViewColumn dataColumn in dataGridViewExtend2.Columns)
                            {
                                dataRow.Cells.Add(dataColumn.CellTemplate.Clone() as DataGridViewCell);
                            }
                            dataRow.Cells[0].Value = QuanYuTong_QueryData_P.PeopleLst[i].Name;
                            dataRow.Cells[1].Value = QuanYuTong_QueryData_P.PeopleLst[i].IDNumber;
                            dataGridViewExtend2.Rows.Add(dataRow);
                        }
                        ListBoxAdd_Value = "获取行程单[" + EdtPayState.Text + "]成功";
                    }
                    else
                    {
                        ListBoxAdd_Value = "获取行程单[" + EdtPayState.Text + "]失败:" + QuanYuTong_QueryData_P.Des;
                    }
                }
                catch (Exception ex)
                {
                    ListBoxAdd_Value = ex.Message;
                }
                finally
                {
                    // Runs even after the empty-input return, keeping the box ready for the next
                    // scan.
                    EdtPayState.SelectAll();
                    EdtPayState.Focus();
                    Cursor = Cursors.Default;
                }
            }
        }
        private void buttonExtend3_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
