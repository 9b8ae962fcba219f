/*
 * Lists loss-report documents for a date range and audit state, shows the detail lines of the
 * clicked document, and drives each document through create, edit, soft delete, approve or reject,
 * and reverse approval. GetOrganizeList is the shared refresh step that the actions call after a
 * successful save; the add and edit handlers pass the document-number column and value so the
 * refreshed grid reselects that document. Approval and reversal re-read the detail lines from
 * PosPanDianDetail, move each line's quantity between the stock row's bad and valid counts, and
 * hand the header plus the changed stock rows to a single Update call. Every menu action except
 * refresh first passes through Handle_Click, and state changes re-read the header's AuditState
 * from the service rather than trusting the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using ICSharpCode.TextEditor;

namespace DotNet.WinForm
{
    public partial class Frm商品报损 : BaseForm
    {
        public Frm商品报损()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the default range to the whole current day before the first load. The pickers only
        /// display yyyy-MM-dd, but their Values keep the time part, and GetOrganizeList formats
        /// them with HH:mm:ss. So for a day D the query runs from D 00:00:00 to D 23:59:59
        /// inclusive. Any failure here is written to ListBoxAdd_Value instead of propagating out of
        /// the load.
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                dateTimePicker4.Value = DotNet.Utilities.ConvertUtil.ToDateTime(
                    DateTime.Now.Date.ToString("yyyy-MM-dd") + " 00:00:00"
                );
                dateTimePicker1.Value = DotNet.Utilities.ConvertUtil.ToDateTime(
                    DateTime.Now.Date.ToString("yyyy-MM-dd") + " 23:59:59"
                );
                GetOrganizeList();
            }
            catch (Exception ex)
            {

                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// Reloads the header grid from the filter controls. ColNM and ColValue are optional: when
        /// ColNM is given, the first row whose ColNM cell text equals ColValue becomes current;
        /// otherwise the first row becomes current.
        /// </summary>
        private void GetOrganizeList(string ColNM = "", string ColValue = "")
        {

            try
            {
                // Clears the detail grid so it never shows lines of a document that is no longer
                // selected. Only grdOrganize_CellClick fills it again.
                dataGridViewExtend1.DataSource = null;
                Cursor = Cursors.WaitCursor;

                // The aliases must match the DataPropertyName values of the designer columns
                // (盘点单号, 盘点时间, 差异数量 and so on), or those columns stay empty. The CASE turns
                // AuditState 0, 1 and 2 into the three status texts. Only rows with BillType 1 and
                // a DeletionStateCode of null or 0 are listed, inside the inclusive CreateOn
                // range.
                string StrCommand = @" select a.id as 盘点单号, a.CreateOn as 盘点时间,d.Realname as 盘点人员,a.Amount as  差异数量,
                                    case a.AuditState when 0 then '待审核' when 1 then '审核通过' when 2 then '审核不通过'  end as 审核状态,a.Description as 备注信息,
                                     a.AuditMsg as 审核意见,a.OperateDT as 审核时间,e.Realname as 审核人员, a.Description as 备注信息,b.name as 报损门店
                                     from PosPanDianMain a  
                                    left join MerchantInfo b on a.enabled = b.id
                                     left join BaseUser d on a.Operator = d.id
                                     left join BaseUser e on a.AuditUser = e.id
                                    where   isnull(a.BillType,0)=1  and isnull(a.DeletionStateCode,0)=0 and   a.CreateOn >='" + dateTimePicker4.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' and a.CreateOn <='" + dateTimePicker1.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' ";

                // The combo items are listed in code order, so SelectedIndex doubles as the
                // AuditState value: 待审核 gives 0, 审核通过 gives 1 and 审核不通过 gives 2. A blank combo
                // adds no state filter.
                if (comboBoxExtend4.Text.Trim() != "")
                    StrCommand = StrCommand + " and a.AuditState =  " + comboBoxExtend4.SelectedIndex.ToString();

                DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, StrCommand);

                if (dt != null && dt.Rows.Count > 0)
                {
                    // Turning off AutoGenerateColumns keeps the grid to the designer's columns,
                    // even though the query returns more fields than it shows.
                    grdOrganize.AutoGenerateColumns = false;
                    grdOrganize.DataSource = dt.DefaultView;

                    if (ColNM != "")
                    {
                        // The comparison is on the cell's string form, which is why callers pass
                        // the document number as text. If no row matches, this loop changes no
                        // selection.
                        for (int i = 0; i < grdOrganize.RowCount; i++)
                        {
                            if (ColValue == grdOrganize.Rows[i].Cells[ColNM].Value.ToString())
                            {
                                // Setting CurrentCell in code does not raise CellClick, so the
                                // detail grid stays empty until the user clicks a row.
                                grdOrganize.CurrentCell = GetFocusCell(grdOrganize, i);
                                break;
                            }
                        }
                    }
                    else
                    {
                        grdOrganize.CurrentCell = GetFocusCell(grdOrganize, 0);
                    }
                }
                else
                {
                    // An empty result unbinds the grid instead of binding an empty view. Callers
                    // that read CurrentRow then find it null.
                    grdOrganize.DataSource = null;
                }
            }

            catch (Exception ex)
            {
                // Errors go through the base form's handler. The finally block restores the cursor
                // on both the success path and the error path.
                base.ProcessException(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// A store must be chosen first; cancelling that dialog ends the action without opening the
        /// entry form. The chosen 门店ID is passed into the modal entry form.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {

            if (!Handle_Click(sender, e))
                return;


            Frm商品报损新增 frm = null;
            Frm选择门店 frm门店 = null;
            try
            {

                frm门店 = new Frm选择门店();
                if (frm门店.ShowDialog() == DialogResult.OK)
                {
                    frm = new Frm商品报损新增();
                    frm.门店ID = frm门店.门店ID;
                    frm.ShowDialog();
                    // When the entry form reports no new number, the current row's number is used
                    // instead. The refresh then keeps the user's previous selection rather than
                    // jumping to the first row.
                    if (frm.新增单号 == "" && grdOrganize.CurrentRow != null)
                        frm.新增单号 = grdOrganize.CurrentRow.Cells[Col盘点单号.Name].Value.ToString();
                    GetOrganizeList(Col盘点单号.Name, frm.新增单号);
                }
            }
            catch (Exception ex)
            {

                ListBoxAdd_Value = ex.Message;
            }
            finally
            {
                // Both dialogs are disposed in finally, covering cancel, success and exception
                // paths alike.
                if (frm门店 != null)
                    frm门店.Dispose();
                if (frm != null)
                    frm.Dispose();
            }
        }

        private void btnFresh_Click(object sender, EventArgs e)
        {
            // Refresh passes no reselect column, so the first row becomes current.
            GetOrganizeList();
        }

        /// <summary>
        /// Approves or rejects the selected document. It proceeds only when the freshly loaded
        /// header is still pending (AuditState 0); the empty if-branch is the go-ahead case.
        /// </summary>
        private void 盘点通过ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!Handle_Click(sender, e))
                return;

            Frm审核 审核 = null;
            try
            {
                // Stops when the grid has no rows, for example after an empty query left it
                // unbound.
                if (grdOrganize.Rows.Count == 0)
                    return;
                string DocNo = grdOrganize.CurrentRow.Cells[Col盘点单号.Name].Value.ToString();


                PosPanDianMainEntity enity = DBServiceHelper.PosPanDianMainService.GetEntity(UserInfo, DocNo);

                if (enity.AuditState == 0)
                {

                }
                else
                {
                    ListBoxAdd_Value = "报损单[" + DocNo + "]已经审核,不可重复操作";
                    return;
                }

                // The audit dialog returns OK, plus a pass or fail flag in 审核通过 and the reviewer's
                // note in 备注信息.
                审核 = new Frm审核();
                if (审核.ShowDialog() == DialogResult.OK)
                {
                    if (审核.审核通过)
                    {
                        // Approval stamps state 1, the note, the current user id and the server's
                        // clock rather than the local machine's.
                        enity.AuditState = 1;
                        enity.AuditMsg = 审核.备注信息;
                        enity.AuditUser = DotNet.Utilities.ConvertUtil.ToInt(UserInfo.Id);
                        enity.OperateDT = QueryServer.GetServerDateTime2(UserInfo);

                        //盘点报损清单不可修改，修改库存表
                        List<ticketkindShopStockEntity> 列表 = new List<ticketkindShopStockEntity>();
                        // Same detail query as grdOrganize_CellClick, so the stock changes cover
                        // exactly the lines the user sees.
                        string StrCommand = @" select a.code as 站点商品ID, b.name as 商品名称, a.CounAmount as 报损数量,
                                      a.Description as 备注信息
                                     from PosPanDianDetail a  
                                     left join ticket_kind b on a.kindno = b.id 
                                    where  a.MainID  =" + DocNo + " order by b.SortCode";

                        DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, StrCommand);
                        // For each line, the stock row is loaded by 站点商品ID, a null bad count is
                        // treated as 0, and the quantity moves from valid to bad. Example: bad 2,
                        // valid 50 and quantity 3 become bad 5, valid 47.
                        foreach (DataRow dr in dt.Rows)
                        {
                            ticketkindShopStockEntity entity = DotNet.Business.OneCard.DBServiceHelper.ticketkindShopStockService.GetEntity(UserInfo, dr["站点商品ID"].ToString());
                            if (entity.StockCountBad == null)
                                entity.StockCountBad = 0;


                            entity.StockCountBad = entity.StockCountBad + DotNet.Utilities.ConvertUtil.ToInt(dr["报损数量"].ToString());
                            entity.StockCountValid = entity.StockCountValid - DotNet.Utilities.ConvertUtil.ToInt(dr["报损数量"].ToString());

                            列表.Add(entity);
                        }


                        string StrStatusCode = string.Empty;
                        string strErrMsg = string.Empty;
                        // This Update overload takes the header together with the stock list.
                        // Success is detected by comparing the returned status text with
                        // StatusCode.OK, and the list refreshes only on success.
                        DBServiceHelper.PosPanDianMainService.Update(UserInfo, enity, 列表, out StrStatusCode, out strErrMsg);
                        if (StrStatusCode == StatusCode.OK.ToString())
                        {
                            ListBoxAdd("报损单[" + DocNo + "]审核通过保存成功", true);
                            GetOrganizeList();
                        }
                        else
                        {
                            ListBoxAdd("报损单[" + DocNo + "]审核通过保存失败[" + strErrMsg + "]", true);
                        }

                    }
                    else
                    {
                        // Rejection sets state 2 and saves only the header. Stock counts are not
                        // touched.
                        enity.AuditState = 2;
                        enity.AuditMsg = 审核.备注信息;
                        enity.AuditUser = DotNet.Utilities.ConvertUtil.ToInt(UserInfo.Id);
                        enity.OperateDT = QueryServer.GetServerDateTime2(UserInfo);

                        string StrStatusCode = string.Empty;
                        string strErrMsg = string.Empty;
                        DBServiceHelper.PosPanDianMainService.Update(UserInfo, enity, out StrStatusCode, out strErrMsg);
                        if (StrStatusCode == StatusCode.OK.ToString())
                        {
                            ListBoxAdd("报损单[" + DocNo + "]审核不通过保存成功", true);
                            GetOrganizeList();
                        }
                        else
                        {
                            ListBoxAdd("报损单[" + DocNo + "]审核不通过保存失败[" + strErrMsg + "]", true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                ListBoxAdd_Value = ex.Message;
            }
            finally
            {
                if (审核 != null)
                    审核.Dispose();
            }
        }

        /// <summary>
        /// Loads the lines of the current row's document into the lower grid, whichever cell was
        /// clicked. The grid is cleared first, so on any error it stays empty and the message goes
        /// to the list box.
        /// </summary>
        private void grdOrganize_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                dataGridViewExtend1.DataSource = null;
                if (grdOrganize.CurrentRow == null)
                    return;
                string DocNo = grdOrganize.CurrentRow.Cells[Col盘点单号.Name].Value.ToString();

                //盘点报损清单不可修改
                string StrCommand = @" select a.code as 站点商品ID, b.name as 商品名称, a.CounAmount as 报损数量,
                                      a.Description as 备注信息
                                     from PosPanDianDetail a  
                                     left join ticket_kind b on a.kindno = b.id 
                                    where  a.MainID  =" + DocNo + " order by b.SortCode";

                DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, StrCommand);

                dataGridViewExtend1.AutoGenerateColumns = false;
                dataGridViewExtend1.DataSource = dt.DefaultView;
            }
            catch (Exception ex)
            {
                ListBoxAdd(ex.Message, true);
            }
        }

        /// <summary>
        /// Only pending documents can be deleted, and only after the user confirms. Deleting sets
        /// DeletionStateCode to 1 rather than removing the row, and the list query then hides it.
        /// </summary>
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Handle_Click(sender, e))
            {
                return;
            }

            try
            {
                if (grdOrganize.Rows.Count == 0)
                    return;
                string DocNo = grdOrganize.CurrentRow.Cells[Col盘点单号.Name].Value.ToString();
                PosPanDianMainEntity enity = DBServiceHelper.PosPanDianMainService.GetEntity(UserInfo, DocNo);
                if (enity.AuditState == 0)
                {

                }
                else
                {
                    ListBoxAdd_Value = "报损单[" + DocNo + "]已经审核,不可删除";
                    return;
                }

                if (FrmShowMessage.Show("确定删除报损单[" + DocNo + "]吗", ShowMessageButton.OKCancel) == DialogResult.OK)
                {
                    enity.DeletionStateCode = 1;
                    string StrStatusCode = string.Empty;
                    string strErrMsg = string.Empty;
                    DBServiceHelper.PosPanDianMainService.Update(UserInfo, enity, out StrStatusCode, out strErrMsg);
                    if (StrStatusCode == StatusCode.OK.ToString())
                    {
                        ListBoxAdd("报损单[" + DocNo + "]删除成功", true);
                        GetOrganizeList();
                    }
                    else
                    {
                        ListBoxAdd("报损单[" + DocNo + "]删除失败[" + strErrMsg + "]", true);
                    }
                }
            }
            catch (Exception ex)
            {

                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// Undoes an approval: the state goes back to 0 and every line's quantity moves from bad
        /// back to valid. Confirmation is asked before the header is loaded. A null state or any
        /// state other than 1 stops the action with a message.
        /// </summary>
        private void 反审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Handle_Click(sender, e))
            {
                return;
            }

            try
            {
                if (grdOrganize.CurrentRow == null)
                    return;
                string DocNo = grdOrganize.CurrentRow.Cells[Col盘点单号.Name].Value.ToString();


                if (FrmShowMessage.Show("确定反审核报损单[" + DocNo + "]吗？反审核后将取消该单的商品报损数量", ShowMessageButton.OKCancel) == DialogResult.OK)
                {
                    PosPanDianMainEntity enity = DBServiceHelper.PosPanDianMainService.GetEntity(UserInfo, DocNo);

                    if (enity.AuditState == null || enity.AuditState != 1)
                    {
                        FrmShowMessage.Show("报损单[" + DocNo + "]未审核通过，不可反审核", false);
                        return;
                    }

                    // The wait cursor is set only after the checks pass. The finally block resets
                    // it on every path, including the early returns.
                    Cursor = Cursors.WaitCursor;

                    enity.AuditState = 0;
                    // The old audit message is kept and a note is appended, stamped with local
                    // time and the user's real name. AuditUser is left as the original approver.
                    enity.AuditMsg = enity.AuditMsg + ";  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "[" + UserInfo.RealName + "]反审核";
                    enity.OperateDT = QueryServer.GetServerDateTime2(UserInfo);

                    //盘点报损清单不可修改，修改库存表
                    List<ticketkindShopStockEntity> 列表 = new List<ticketkindShopStockEntity>();
                    string StrCommand = @" select a.code as 站点商品ID, b.name as 商品名称, a.CounAmount as 报损数量,
                                      a.Description as 备注信息
                                     from PosPanDianDetail a  
                                     left join ticket_kind b on a.kindno = b.id 
                                    where  a.MainID  =" + DocNo + " order by b.SortCode";

                    DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, StrCommand);
                    // Exact inverse of the approval loop. Example: bad 5, valid 47 and quantity 3
                    // return to bad 2, valid 50.
                    foreach (DataRow dr in dt.Rows)
                    {
                        ticketkindShopStockEntity entity = DotNet.Business.OneCard.DBServiceHelper.ticketkindShopStockService.GetEntity(UserInfo, dr["站点商品ID"].ToString());
                        if (entity.StockCountBad == null)
                            entity.StockCountBad = 0;


                        entity.StockCountBad = entity.StockCountBad - DotNet.Utilities.ConvertUtil.ToInt(dr["报损数量"].ToString());
                        entity.StockCountValid = entity.StockCountValid + DotNet.Utilities.ConvertUtil.ToInt(dr["报损数量"].ToString());
                        列表.Add(entity);
                    }

                    string StrStatusCode = string.Empty;
                    string strErrMsg = string.Empty;
                    DBServiceHelper.PosPanDianMainService.Update(UserInfo, enity, 列表, out StrStatusCode, out strErrMsg);
                    if (StrStatusCode == StatusCode.OK.ToString())
                    {
                        ListBoxAdd("报损单[" + DocNo + "]反审核成功", true);
                        GetOrganizeList();
                    }
                    else
                    {
                        ListBoxAdd("报损单[" + DocNo + "]反审核通失败[" + strErrMsg + "]", true);
                    }
                }
            }
            catch (Exception ex)
            {

                ListBoxAdd_Value = ex.Message;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the entry form on the selected document through 单据ID, instead of asking for a
        /// store as adding does. Afterwards it refreshes and reselects by 新增单号, falling back to the
        /// current row's number when that is empty.
        /// </summary>
        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!Handle_Click(sender, e))
                return;

            if (grdOrganize.CurrentRow == null)
            {
                ListBoxAdd_Value = "请先选择记录";
                return;
            }

            Frm商品报损新增 frm = null;
            try
            {
                frm = new Frm商品报损新增();
                frm.单据ID = grdOrganize.CurrentRow.Cells[Col盘点单号.Name].Value.ToString();
                frm.ShowDialog();
                if (frm.新增单号 == "" && grdOrganize.CurrentRow != null)
                    frm.新增单号 = grdOrganize.CurrentRow.Cells[Col盘点单号.Name].Value.ToString();
                GetOrganizeList(Col盘点单号.Name, frm.新增单号);
            }
            catch (Exception ex)
            {

                ListBoxAdd_Value = ex.Message;
            }
            finally
            {
                if (frm != null)
                    frm.Dispose();
            }
        }
    }
}
