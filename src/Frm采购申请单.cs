/*
 * Lists purchase request sheets for a creation-date range, with optional store, supplier and name
 * filters, and shows the goods lines of the clicked request in the lower grid. The add, copy and
 * edit menu items open Frm采购申请单编辑 as a modal dialog. When it returns OK, the list is reloaded and
 * the row with the returned id is made current. The void item marks the current request deleted
 * through a service call. When 模式 is nonzero, the check column fills two public lists of chosen
 * ids and names. Value 1 turns the window into a single-pick dialog that closes with OK. The b加载
 * flag is the shared state that keeps grid binding from touching those lists.
 */
using DotNet.Business;
using DotNet.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using DotNet.Utilities;
using Newtonsoft.Json;

namespace DotNet.WinForm
{
    public class Frm采购申请单 : DotNet.WinForm.BaseForm
    {
        /// <summary>
        /// Value 0 leaves the check column inert. Any other value makes CellValueChanged and
        /// MouseLeave track checks, and value 1 also closes the window on the first pick.
        /// </summary>
        public int 模式 = 0;

        private DataGridViewTextBoxColumn Colarea_no;
        /// <summary>
        /// True only while GetOrganizeList is binding or querying; read by
        /// grdOrganize_CellValueChanged.
        /// </summary>
        private bool b加载 = false;
        /// <summary>
        /// Paired by position with 选择票类名称Lst: entry i of the name list is the name of the request
        /// whose id is entry i of this list. They are public, so they still hold the choice after
        /// the form closes with OK.
        /// </summary>
        public List<string> 选择票类IDLst = new List<string>();
        public List<string> 选择票类名称Lst = new List<string>();
        TabPage tabPage2;
        Panel panel2;
        Label label2;
        MenuStrip menuStrip1;
        ToolStripMenuItem btnAdd;
        ToolStripMenuItem btnFresh;
        MenuStrip miniToolStrip;
        Panel panel11;
        DataGridViewExtend grdOrganize;
        Splitter splitter3;
        TabControl tabControl1;
        TabPage tabPage1;
        DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend3;
        DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend4;
        DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend14;
        TextBox textBox1;
        DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
        DateTimePicker dateTimePicker1;
        DateTimePicker dateTimePicker4;
        ToolStripMenuItem btnEdit;
        ToolStripMenuItem btnDelete;
        ToolStripMenuItem btnAdd2;
        DataGridViewExtend dataGridViewExtend1;
        ToolStripMenuItem btn选择;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        DataGridViewCheckBoxColumn Col选择;
        DataGridViewTextBoxColumn Col申请单单号;
        DataGridViewTextBoxColumn Col申请单名称;
        DataGridViewTextBoxColumn ColCode;
        DataGridViewTextBoxColumn colkind_name;
        DataGridViewTextBoxColumn Column2;
        DataGridViewTextBoxColumn Coltfare;
        DataGridViewTextBoxColumn ColGroupNM;
        DataGridViewTextBoxColumn Column1;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds the controls only; no data is loaded until FormOnLoad runs.
        /// </summary>
        public Frm采购申请单()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 模式 must be set before the form loads. Only the value 1 shows the confirm button and the
        /// check column, so the window acts as a picker.
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                btn选择.Visible = 模式 == 1;
                Col选择.Visible = 模式 == 1;
                // The pickers show only the date, but the query sends the full time text. Setting
                // the start to 00:00:00 and the end to 23:59:59 of the current day makes the
                // default filter cover the whole day.
                dateTimePicker4.Value = DotNet.Utilities.ConvertUtil.ToDateTime(DateTime.Now.Date.ToString("yyyy-MM-dd") + " 00:00:00");
                dateTimePicker1.Value = DotNet.Utilities.ConvertUtil.ToDateTime(DateTime.Now.Date.ToString("yyyy-MM-dd") + " 23:59:59");
                ComboBoxSelect.Get供应商(base.UserInfo, this.comboBoxExtend3, " 1=1");
                ComboBoxSelect.Get门店站点(base.UserInfo, this.comboBoxExtend4, " and itype=1");
                // The combo boxes are filled before the first query so that their filters take
                // part in it.
                GetOrganizeList();

            }
            catch (Exception Exp)
            {
                // A load error goes to the form's message list instead of ProcessException, so the
                // window still opens with whatever was filled before the failure.
                this.ListBoxAdd_Value = Exp.Message;
            }
        }
        /// <summary>
        /// Reloads the request list from the filter controls. When ColNM is given, the row whose
        /// ColNM cell text equals ColValue becomes current, for example the id that the edit form
        /// returned. If no row matches, the current cell is left where binding put it. An empty
        /// result unbinds the grid.
        /// </summary>
        private void GetOrganizeList(string ColNM = "", string ColValue = "")
        {
            try
            {
                // Binding raises CellValueChanged on the check column. This flag makes that
                // handler ignore those changes; the finally block clears it even when the query
                // fails.
                b加载 = true;
                // The goods grid is cleared because the request it showed may no longer be in the
                // new result.
                dataGridViewExtend1.DataSource = null;
                // The wait cursor is restored in the finally block, whether the query succeeds or
                // throws.
                this.Cursor = Cursors.WaitCursor;
                // Each row starts with 选择 = 0, so every check box begins unchecked. Rows whose
                // DeletionStateCode is null count as not deleted. The left joins keep requests
                // whose supplier, store or operator row is missing; those names show empty. Both
                // date bounds are inclusive. For example, with the default pickers a request
                // created at 18:30 today lies between 00:00:00 and 23:59:59, so it is listed.
                string strSql = @" select  0 as 选择,  a.id as 申请单单号,a.name as 申请单名称, 
                                     b.Name as 供应商,c.name as 入库仓库,a.CreateOn as 制单时间,d.Realname as 制单人员,
                                     a.Enabled as 商品数量 ,a.Description as 备注信息
                                     from POSInStockSheet a 
                                     left join social_ini b on a.GongYingID=b.id
                                     left join MerchantInfo c on a.CanKuID = c.id 
                                     left join BaseUser d on a.Operator = d.id
                                     where isnull(a.DeletionStateCode,0)=0 and  a.CreateOn >='" + dateTimePicker4.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' and a.CreateOn <='" + dateTimePicker1.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
                // The filters apply only when the combo text is non-empty. Single quotes in the
                // values are doubled so that they stay inside the SQL string literal.
                if (comboBoxExtend4.Text.Trim() != "")
                    strSql = strSql + " and a.CanKuID =  '" + comboBoxExtend4.SelectedValue.ToString().Replace("'", "''") + "'";
                // The emptiness test reads the visible Text, but the filter uses SelectedValue,
                // which is the bound key rather than the shown name.
                if (comboBoxExtend3.Text.Trim() != "")
                    strSql = strSql + " and a.GongYingID =  '" + comboBoxExtend3.SelectedValue.ToString().Replace("'", "''") + "'";
                // The test trims the text, but the query uses it untrimmed with % on both sides.
                // So "abc" matches any name containing abc, and " abc " only matches names
                // containing the spaces too.
                if (textBox1.Text.Trim() != "")
                    strSql = strSql + " and a.name like '%" + textBox1.Text.Replace("'", "''") + "%'";
                // Fill runs the text as given under the current user's context and returns the
                // rows as a DataTable.
                DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(base.UserInfo, strSql);

                // A null table and a table with zero rows are both treated as no result.
                if (dt != null && dt.Rows.Count > 0)

                {
                    // With auto-generation off, only the designer columns appear, each matched to
                    // a result column through its DataPropertyName.
                    grdOrganize.AutoGenerateColumns = false;
                    // Binding the table's DefaultView lets the automatic column sorting reorder
                    // rows through the view.
                    grdOrganize.DataSource = dt.DefaultView;

                    // Matching compares cell text, so ColValue must use the same text form that
                    // the grid shows for that column.
                    if (ColNM != "")
                    {
                        // The search stops at the first row whose cell text matches. If several
                        // rows share the value, the topmost one wins.
                        for (int i = 0; i < grdOrganize.RowCount; i++)
                        {
                            if (ColValue == grdOrganize.Rows[i].Cells[ColNM].Value.ToString())
                            {
                                // Making a cell in row i current also makes that row CurrentRow,
                                // which the edit, copy and void actions read.
                                grdOrganize.CurrentCell = GetFocusCell(grdOrganize, i);
                                break;
                            }
                        }
                    }
                    else

                    {
                        // With no target given, the first row becomes current, so CurrentRow is
                        // set after any non-empty load.
                        grdOrganize.CurrentCell = GetFocusCell(grdOrganize, 0);

                    }
                }
                else
                {
                    grdOrganize.DataSource = null;
                }
            }

            catch (Exception Exp)
            {
                // Query or binding errors go through ProcessException; the grid keeps whatever
                // state it reached before the error.
                this.ProcessException(Exp);
            }
            finally
            {
                b加载 = false;
                this.Cursor = Cursors.Default;
            }
        }

        #region textBoxExtend事件

        //主菜单-添加
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // Handle_Click gates every menu action; when it returns false the action does nothing.
            if (!this.Handle_Click(sender, e)) return;

            // Declared outside the try so that the finally block can still dispose the editor if
            // its constructor or ShowDialog throws.
            DotNet.WinForm.Frm采购申请单编辑 puramentConfigEdit = null;
            try
            {
                puramentConfigEdit = new Frm采购申请单编辑();

                // The list is reloaded only when the editor returns OK, and the row with the
                // returned id is selected again. The editor is disposed in finally on every path.
                if (puramentConfigEdit.ShowDialog() == DialogResult.OK)
                    GetOrganizeList(Col申请单单号.Name, puramentConfigEdit.返回ID);

            }
            catch (Exception Exp)
            {
                // Errors from the editor are shown in a message box, and the list is not reloaded.
                MessageBox.Show(Exp.Message);
            }
            finally
            {
                if (puramentConfigEdit != null)
                    puramentConfigEdit.Dispose();
            }
        }
        ///<summary>
        ///主菜单编辑
        ///</summary>
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            if (!this.Handle_Click(sender, e)) return;
            // Without a current row there is no id to pass, so the editor is never created.
            if (grdOrganize.CurrentRow == null)
            {
                this.ListBoxAdd_Value = "请先选择记录";
                return;
            }
            DotNet.WinForm.Frm采购申请单编辑 puramentConfigEdit = null;
            try
            {
                puramentConfigEdit = new Frm采购申请单编辑();
                // Passing the current row's id makes the editor open that request instead of a
                // blank one.
                puramentConfigEdit.单据ID = grdOrganize.CurrentRow.Cells[Col申请单单号.Name].Value.ToString();
                if (puramentConfigEdit.ShowDialog() == DialogResult.OK)
                    GetOrganizeList(Col申请单单号.Name, puramentConfigEdit.返回ID);
            }
            catch (Exception Exp)
            {
                MessageBox.Show(Exp.Message);
            }
            finally
            {
                if (puramentConfigEdit != null)
                    puramentConfigEdit.Dispose();
            }
        }
        /// <summary>
        /// Acts only on the current row of grdOrganize; the check column plays no part here.
        /// </summary>
        private void btnBatchDelete_Click(object sender, System.EventArgs e)
        {
            if (!this.Handle_Click(sender, e)) return;
            if (grdOrganize.CurrentRow == null)
            {
                this.ListBoxAdd("请先选择记录", true);
                return;
            }
            // The user must confirm before the request is voided.
            string ColValue = "确定作废采购申请单[" + grdOrganize.CurrentRow.Cells[Col申请单名称.Name].Value.ToString() + "]吗?";
            // The message-list overload with OKCancel returns the button the user pressed; only OK
            // proceeds to the void call.
            if (this.ListBoxAdd(ColValue, AppMessage.MSG0000, ShowMessageButton.OKCancel) == DialogResult.OK)
            {
                // A count above zero means the void took effect. The list is then reloaded with no
                // row reselected, since the voided request drops out of the filter.
                if (DotNet.Business.OneCard.DBServiceHelper.POSInStockSheetService.SetDeleted(base.UserInfo, grdOrganize.CurrentRow.Cells[Col申请单单号.Name].Value.ToString()) > 0)
                {
                    // The name is read from CurrentRow before GetOrganizeList runs, so the message
                    // names the voided request and not the row that becomes current after the
                    // reload.
                    this.ListBoxAdd("作废采购申请单[" + grdOrganize.CurrentRow.Cells[Col申请单名称.Name].Value.ToString() + "]成功", true);
                    GetOrganizeList();
                }
                else
                {
                    // A result of zero or less leaves the list as it was and only reports failure.
                    this.ListBoxAdd("作废失败", true);
                }
            }
        }


        #region 主菜单
        /// <summary>
        /// The refresh menu item also uses this handler. The FormLoaded check stops reloads that
        /// would fire while the form is still being set up.
        /// </summary>
        private void EdtNM_TextChanged(object sender, EventArgs e)
        {
            if (!FormLoaded)
                return;
            GetOrganizeList();
        }
        /// <summary>
        /// tabControl1 is added before the base call, so the base routine includes the tab control
        /// in the control styles it saves.
        /// </summary>
        public override void DoSaveFormControlStyle()
        {
            this.SaveStyleControls.Add(this.tabControl1);
            base.DoSaveFormControlStyle();
        }
        #endregion

        #endregion

        #region grdOrganize事件

        private void grdOrganize_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Header clicks carry negative indexes and are ignored.
        /// </summary>
        private void grdOrganize_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            // The column is compared by instance, so the test still holds if the check column is
            // moved or renamed in the designer.
            if (this.grdOrganize.Columns[e.ColumnIndex] == Col选择)
            {
                // In picking mode, one click on the check column replaces any earlier choice with
                // this single request and closes the window with OK.
                if (模式 == 1)
                {
                    选择票类IDLst.Clear();
                    选择票类名称Lst.Clear();
                    选择票类IDLst.Add(this.grdOrganize.Rows[e.RowIndex].Cells[Col申请单单号.Name].Value.ToString());
                    选择票类名称Lst.Add(this.grdOrganize.Rows[e.RowIndex].Cells[Col申请单名称.Name].Value.ToString());
                    this.DialogResult = DialogResult.OK;
                }
                else
                    this.DataGridViewSelectSingle(this.grdOrganize, e, true);
            }
            else
            {
                // Any other column shows the goods of the current row. The goods grid is cleared
                // first, so it stays empty if no row is current or the load fails.
                this.dataGridViewExtend1.DataSource = null;
                if (grdOrganize.CurrentRow == null)
                    return;
                // Goods are loaded by request id, the same value shown in Col申请单单号.
                LoadDetail(grdOrganize.CurrentRow.Cells[Col申请单单号.Name].Value.ToString());
            }


        }


        #endregion
        #region 商品明细

        /// <summary>
        /// Loads the goods lines of one request, skipping lines marked deleted. The stock text
        /// follows StockType: type 0 shows 不限 as the quantity, and any other type shows the stock
        /// number.
        /// </summary>
        private void LoadDetail(string Kind_ID)

        {

            try

            {

                // The query starts from the detail table c and left-joins the goods table. Detail
                // lines whose goods row is missing still appear, with empty goods fields. The
                // supplier is joined on code, not id. SaleType 1 gives 联营, and any other value,
                // null included, gives 自营. A StockType outside 0–3 gives a null 库存类型. For example,
                // StockType 2 with Stock 35 shows 库存总量 "35" and 库存类型 总库存管理.
                string strSql = @"select  0 as 选择, a.id,a.SortCode as 序号,a.code as 商品编号,
                                    a.Name as 商品名称, a.ticketPrice as 商品价格,  
                                    d.name as 商品分类, a.IndexValue  as 检索拼音,  
                                    a.qrcode as 条码标识,a.unit as 单位, b.name 供应商,
                                    case a.SaleType when 1 then '联营' else '自营' end as 经销方式,
                                    case a.StockType when 0 then '不限' else cast(a.Stock as varchar(200)) end as 库存总量,
                                    case a.StockType when 0 then '无库存管理' when 1 then '日库存管理'
                                    when 2 then '总库存管理' when 3 then '进销存库存管理' end as 库存类型, 
                                     a.Description as 备注信息 ,c.num 采购数量  
                                    from  POSInStockSheetDetail c left join ticket_kind a   on c.kindno=a.id 
                                    left join social_ini b on a.Supplier=b.code
                                    left join tGoodsCatalogue d on a.TicketGroup=d.id 
                                    where     ISNULL(c.DeletionStateCode,0)=0 and c.MainID='" + Kind_ID.Replace("'", "''") + "'";
                DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(base.UserInfo, strSql);
                // With auto-generation off, result columns that have no designer column (选择, 序号,
                // 商品编号, 检索拼音, 经销方式, 备注信息) are fetched but not shown.
                dataGridViewExtend1.AutoGenerateColumns = false;
                // The table is bound directly, not its view. A null table leaves the goods grid
                // empty, since the caller has already cleared it.
                dataGridViewExtend1.DataSource = dt;

            }

            catch (Exception Exp)
            {
                // A failed detail load only adds the message; the request list is unaffected.
                this.ListBoxAdd(Exp.Message, true);
            }
        }
        #endregion

        #region 复制添加
        /// <summary>
        /// Works like the edit action, but the editor also gets b复制添加, so the chosen request serves
        /// as the template for a new one.
        /// </summary>
        private void btnAdd2_Click(object sender, EventArgs e)
        {
            if (!this.Handle_Click(sender, e)) return;
            if (grdOrganize.CurrentRow == null)
            {
                this.ListBoxAdd_Value = "请先选择记录";
                return;
            }
            DotNet.WinForm.Frm采购申请单编辑 puramentConfigEdit = null;
            try
            {
                puramentConfigEdit = new Frm采购申请单编辑();
                puramentConfigEdit.单据ID = grdOrganize.CurrentRow.Cells[Col申请单单号.Name].Value.ToString();
                // Copy mode opens the editor on the chosen request's data so it can be saved as a
                // new request.
                puramentConfigEdit.b复制添加 = true;
                // The returned id is the new request's id, so the copy, not the source, becomes
                // the current row after the reload.
                if (puramentConfigEdit.ShowDialog() == DialogResult.OK)
                    GetOrganizeList(Col申请单单号.Name, puramentConfigEdit.返回ID);
            }
            catch (Exception Exp)
            {
                MessageBox.Show(Exp.Message);
            }
            finally
            {
                if (puramentConfigEdit != null)
                    puramentConfigEdit.Dispose();
            }
        }
        #endregion
        #region 界面

        /// <summary>
        /// Keeps the two selection lists in step with the check column while 模式 is not 0. Changes
        /// made while the grid is loading are ignored through b加载.
        /// </summary>
        private void grdOrganize_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Both conditions are needed: mode 0 never tracks checks, and during a reload the
                // values set by binding must not be recorded as user choices.
                if (模式 != 0 && !b加载)
                {
                    // Changes to any other column of the row are ignored here.
                    if (this.grdOrganize.Columns[e.ColumnIndex] == Col选择)
                    {
                        // The column's FalseValue is "0" and its TrueValue is "1", and the query
                        // starts every row at 0, so this test means the box was unchecked.
                        if (this.grdOrganize.Rows[e.RowIndex].Cells[Col选择.Name].Value.ToString() == "0")
                        {
                            string tmpID;
                            int idx = -1;
                            // The loop breaks right after Remove, so the foreach never continues
                            // over a list that has just changed.
                            foreach (string s in 选择票类IDLst)
                            {
                                tmpID = s;
                                if (tmpID == this.grdOrganize.Rows[e.RowIndex].Cells[Col申请单单号.Name].Value.ToString())
                                {
                                    // idx records where the id sat, so the name at the same
                                    // position can be removed and the two lists stay paired.
                                    idx = 选择票类IDLst.IndexOf(tmpID);
                                    选择票类IDLst.Remove(tmpID);
                                    break;
                                }
                            }
                            string tmpName;
                            // On the first pass the name at idx is removed if the id was found.
                            // With idx -1 the loop changes nothing, and an empty list skips it
                            // entirely.
                            foreach (string s in 选择票类名称Lst)
                            {
                                tmpName = s;
                                if (idx >= 0)
                                {
                                    选择票类名称Lst.RemoveAt(idx);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // A checked row adds its id and name only if that same id is not
                            // already in the list.
                            bool ia = false;
                            string tmpID;
                            foreach (string s in 选择票类IDLst)
                            {
                                tmpID = s;
                                if (tmpID == this.grdOrganize.Rows[e.RowIndex].Cells[Col申请单单号.Name].Value.ToString())
                                {
                                    ia = true;
                                    break;
                                }
                            }
                            if (!ia)
                                选择票类IDLst.Add(this.grdOrganize.Rows[e.RowIndex].Cells[Col申请单单号.Name].Value.ToString());
                            // The add below depends only on idNew. The name search sets ia, but
                            // that result is not used for the decision, so two requests with the
                            // same name each get their own entry and the lists keep equal length.
                            bool idNew = !ia;
                            ia = false;
                            string tmpName;
                            foreach (string s in 选择票类名称Lst)
                            {
                                tmpName = s;
                                if (tmpName == this.grdOrganize.Rows[e.RowIndex].Cells[Col申请单名称.Name].Value.ToString())
                                {
                                    ia = true;
                                    break;
                                }
                            }
                            if (idNew)
                                选择票类名称Lst.Add(this.grdOrganize.Rows[e.RowIndex].Cells[Col申请单名称.Name].Value.ToString());
                            // In picking mode the window closes as soon as one request is chosen.
                            if (模式 == 1 && 选择票类IDLst.Count >= 1)
                                this.DialogResult = DialogResult.OK;
                        }

                    }
                }
            }
            catch (Exception Exp)
            {
                // Errors from reading the cells are only reported; the lists keep whatever they
                // held when the exception hit.
                this.ListBoxAdd_Value = Exp.Message;
            }
        }

        //结束编辑
        private void grdOrganize_MouseLeave(object sender, EventArgs e)
        {
            // Errors here go to ListBoxAdd_ShowBox rather than ListBoxAdd_Value.
            try
            {
                // Clearing the current cell ends a pending check-box edit. That commits the value,
                // so CellValueChanged runs before the pointer leaves the grid.
                if (模式 != 0 && this.grdOrganize.CurrentCell != null && this.grdOrganize.CurrentCell.IsInEditMode)
                {
                    this.grdOrganize.CurrentCell = null;
                }
            }
            catch (Exception Exp)
            {
                this.ListBoxAdd_ShowBox = Exp.Message;
            }
        }
        #endregion

        /// <summary>
        /// The button is only visible in mode 1. It confirms whatever the check column has
        /// collected in the id list.
        /// </summary>
        private void btn选择_Click(object sender, EventArgs e)
        {
            // Confirming needs at least one chosen id. The message names goods, but the list holds
            // request ids.
            if (选择票类IDLst.Count == 0)
            {
                MessageBox.Show("请先选择商品");
                return;

            }
            // Setting DialogResult on a form shown modally closes it and returns this result to
            // ShowDialog.
            this.DialogResult = DialogResult.OK;

        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only when called from Dispose(), not
            // from a finalizer, and then lets the base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.miniToolStrip = new System.Windows.Forms.MenuStrip();
            this.panel11 = new System.Windows.Forms.Panel();
            this.grdOrganize = new DataGridViewExtend();
            this.Col选择 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col申请单单号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col申请单名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colkind_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Coltfare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColGroupNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend1 = new DataGridViewExtend();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAdd2 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFresh = new System.Windows.Forms.ToolStripMenuItem();
            this.btn选择 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.dateTimePicker1 = new DateTimePicker();
            this.labelExtend14 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.dateTimePicker4 = new DateTimePicker();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBoxExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBoxExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.label2 = new System.Windows.Forms.Label();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrganize)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(0, 0);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            //
            // miniToolStrip
            //
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.miniToolStrip.Dock = DockStyle.None;
            this.miniToolStrip.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.miniToolStrip.Location = new System.Drawing.Point(255, 41);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(248, 33);
            this.miniToolStrip.TabIndex = 155;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.grdOrganize);
            this.panel11.Controls.Add(this.splitter3);
            this.panel11.Controls.Add(this.tabControl1);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(0, 100);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1155, 529);
            this.panel11.TabIndex = 160;
            // 
            // grdOrganize
            //
            this.grdOrganize.AllowUserToAddRows = false;
            this.grdOrganize.AllowUserToDeleteRows = false;
            this.grdOrganize.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.grdOrganize.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdOrganize.ColumnHeadersHeight = 40;
            this.grdOrganize.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdOrganize.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col选择,
            this.Col申请单单号,
            this.Col申请单名称,
            this.ColCode,
            this.colkind_name,
            this.Column2,
            this.Coltfare,
            this.ColGroupNM,
            this.Column1});
            this.grdOrganize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOrganize.EnableHeadersVisualStyles = false;
            this.grdOrganize.Location = new System.Drawing.Point(0, 0);
            this.grdOrganize.MultiSelect = false;
            this.grdOrganize.Name = "grdOrganize";
            this.grdOrganize.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdOrganize.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdOrganize.RowHeadersWidth = 50;
            this.grdOrganize.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdOrganize.RowTemplate.Height = 30;
            this.grdOrganize.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdOrganize.Size = new System.Drawing.Size(1155, 182);
            this.grdOrganize.TabIndex = 158;
            this.grdOrganize.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOrganize_CellClick);
            this.grdOrganize.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdOrganize_CellDoubleClick);
            this.grdOrganize.CellValueChanged += new DataGridViewCellEventHandler(this.grdOrganize_CellValueChanged);
            this.grdOrganize.MouseLeave += new EventHandler(this.grdOrganize_MouseLeave);
            //
            // Col选择
            //
            this.Col选择.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col选择.DataPropertyName = "选择";
            this.Col选择.FalseValue = (object)"0";
            this.Col选择.HeaderText = "选择";
            this.Col选择.Name = "Col选择";
            this.Col选择.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col选择.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col选择.TrueValue = (object)"1";
            this.Col选择.Width = 64;
            //
            // Col申请单单号
            //
            this.Col申请单单号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col申请单单号.DataPropertyName = "申请单单号";
            this.Col申请单单号.HeaderText = "申请单单号";
            this.Col申请单单号.Name = "Col申请单单号";
            this.Col申请单单号.ReadOnly = true;
            this.Col申请单单号.Width = 109;
            //
            // Col申请单名称
            //
            this.Col申请单名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col申请单名称.DataPropertyName = "申请单名称";
            this.Col申请单名称.HeaderText = "申请单名称";
            this.Col申请单名称.Name = "Col申请单名称";
            this.Col申请单名称.ReadOnly = true;
            this.Col申请单名称.Width = 109;
            //
            // ColCode
            //
            this.ColCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColCode.DataPropertyName = "供应商";
            this.ColCode.HeaderText = "供应商";
            this.ColCode.Name = "ColCode";
            this.ColCode.Width = 79;
            //
            // colkind_name
            //
            this.colkind_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colkind_name.DataPropertyName = "入库仓库";
            this.colkind_name.FillWeight = 170F;
            this.colkind_name.HeaderText = "申请门店";
            this.colkind_name.MaxInputLength = 100;
            this.colkind_name.Name = "colkind_name";
            this.colkind_name.Width = 94;
            //
            // Column2
            //
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.DataPropertyName = "商品数量";
            this.Column2.HeaderText = "商品数量";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 94;
            //
            // Coltfare
            //
            this.Coltfare.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Coltfare.DataPropertyName = "制单时间";
            this.Coltfare.HeaderText = "制单时间";
            this.Coltfare.Name = "Coltfare";
            this.Coltfare.Width = 94;
            //
            // ColGroupNM
            // 
            this.ColGroupNM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColGroupNM.DataPropertyName = "制单人员";
            this.ColGroupNM.HeaderText = "制单人员";
            this.ColGroupNM.Name = "ColGroupNM";
            this.ColGroupNM.Width = 94;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "备注信息";
            this.Column1.HeaderText = "备注信息";
            this.Column1.Name = "Column1";
            this.Column1.Width = 94;
            // 
            // splitter3
            // 
            this.splitter3.BackColor = System.Drawing.Color.Silver;
            this.splitter3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter3.Location = new System.Drawing.Point(0, 182);
            this.splitter3.Margin = new System.Windows.Forms.Padding(5);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(1155, 5);
            this.splitter3.TabIndex = 157;
            this.splitter3.TabStop = false;
            this.splitter3.Tag = "0";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Location = new System.Drawing.Point(0, 187);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1155, 342);
            this.tabControl1.TabIndex = 156;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridViewExtend1);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1147, 309);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "采购申请单明细";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend1
            //
            this.dataGridViewExtend1.AllowUserToAddRows = false;
            this.dataGridViewExtend1.AllowUserToDeleteRows = false;
            this.dataGridViewExtend1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewExtend1.ColumnHeadersHeight = 40;
            this.dataGridViewExtend1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15});
            this.dataGridViewExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend1.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend1.MultiSelect = false;
            this.dataGridViewExtend1.Name = "dataGridViewExtend1";
            this.dataGridViewExtend1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewExtend1.RowHeadersWidth = 50;
            this.dataGridViewExtend1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend1.RowTemplate.Height = 30;
            this.dataGridViewExtend1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend1.Size = new System.Drawing.Size(1147, 309);
            this.dataGridViewExtend1.TabIndex = 160;
            //
            // dataGridViewTextBoxColumn1
            //
            this.dataGridViewTextBoxColumn1.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn1.HeaderText = "id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            //
            // dataGridViewTextBoxColumn2
            //
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "商品名称";
            this.dataGridViewTextBoxColumn2.FillWeight = 170F;
            this.dataGridViewTextBoxColumn2.HeaderText = "商品名称";
            this.dataGridViewTextBoxColumn2.MaxInputLength = 100;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 94;
            //
            // dataGridViewTextBoxColumn3
            //
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "商品价格";
            this.dataGridViewTextBoxColumn3.HeaderText = "商品价格";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 94;
            //
            // dataGridViewTextBoxColumn9
            //
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "商品分类";
            this.dataGridViewTextBoxColumn9.HeaderText = "商品分类";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Width = 94;
            //
            // dataGridViewTextBoxColumn10
            //
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn10.DataPropertyName = "条码标识";
            this.dataGridViewTextBoxColumn10.HeaderText = "商品条码";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Width = 94;
            //
            // dataGridViewTextBoxColumn11
            //
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn11.DataPropertyName = "单位";
            this.dataGridViewTextBoxColumn11.HeaderText = "单位";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.Width = 64;
            //
            // dataGridViewTextBoxColumn12
            //
            this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn12.DataPropertyName = "库存类型";
            this.dataGridViewTextBoxColumn12.HeaderText = "库存类型";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn12.Width = 94;
            //
            // dataGridViewTextBoxColumn13
            //
            this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn13.DataPropertyName = "库存总量";
            this.dataGridViewTextBoxColumn13.HeaderText = "库存总量";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.Width = 94;
            //
            // dataGridViewTextBoxColumn14
            //
            this.dataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn14.DataPropertyName = "采购数量";
            this.dataGridViewTextBoxColumn14.HeaderText = "采购数量";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.Width = 94;
            //
            // dataGridViewTextBoxColumn15
            //
            this.dataGridViewTextBoxColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn15.DataPropertyName = "供应商";
            this.dataGridViewTextBoxColumn15.HeaderText = "供应商";
            this.dataGridViewTextBoxColumn15.MinimumWidth = 120;
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.Visible = false;
            this.dataGridViewTextBoxColumn15.Width = 120;
            // 
            // menuStrip1
            //
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnAdd2,
            this.btnEdit,
            this.btnDelete,
            this.btnFresh,
            this.btn选择});
            this.menuStrip1.Location = new System.Drawing.Point(0, 65);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1155, 35);
            this.menuStrip1.TabIndex = 157;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::DotNet.WinForm.Properties.Resources.add;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(140, 31);
            this.btnAdd.Text = "添加申请单";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAdd2
            // 
            this.btnAdd2.Image = global::DotNet.WinForm.Properties.Resources.Copy2;
            this.btnAdd2.Name = "btnAdd2";
            this.btnAdd2.Size = new System.Drawing.Size(120, 31);
            this.btnAdd2.Text = "复制添加";
            this.btnAdd2.Click += new System.EventHandler(this.btnAdd2_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::DotNet.WinForm.Properties.Resources.Edit;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(140, 31);
            this.btnEdit.Text = "编辑申请单";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            //
            // btnDelete
            //
            this.btnDelete.Image = global::DotNet.WinForm.Properties.Resources.Cancel1;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(140, 31);
            this.btnDelete.Text = "作废申请单";
            this.btnDelete.Click += new System.EventHandler(this.btnBatchDelete_Click);
            //
            // btnFresh
            //
            this.btnFresh.Image = global::DotNet.WinForm.Properties.Resources.fresh;
            this.btnFresh.Name = "btnFresh";
            this.btnFresh.Size = new System.Drawing.Size(80, 31);
            this.btnFresh.Text = "刷新";
            this.btnFresh.Click += new System.EventHandler(this.EdtNM_TextChanged);
            //
            // btn选择
            //
            this.btn选择.Image = global::DotNet.WinForm.Properties.Resources.OK;
            this.btn选择.Name = "btn选择";
            this.btn选择.Size = new System.Drawing.Size(120, 31);
            this.btn选择.Text = "确认选择";
            this.btn选择.Click += new System.EventHandler(this.btn选择_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.Controls.Add(this.labelExtend3);
            this.panel2.Controls.Add(this.labelExtend7);
            this.panel2.Controls.Add(this.dateTimePicker1);
            this.panel2.Controls.Add(this.labelExtend14);
            this.panel2.Controls.Add(this.dateTimePicker4);
            this.panel2.Controls.Add(this.labelExtend1);
            this.panel2.Controls.Add(this.comboBoxExtend4);
            this.panel2.Controls.Add(this.labelExtend4);
            this.panel2.Controls.Add(this.comboBoxExtend3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1155, 65);
            this.panel2.TabIndex = 58;
            //
            // textBox1
            //
            this.textBox1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox1.Location = new System.Drawing.Point(619, 4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(261, 27);
            this.textBox1.TabIndex = 227;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend3.Location = new System.Drawing.Point(533, 7);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(84, 20);
            this.labelExtend3.TabIndex = 226;
            this.labelExtend3.Text = "申请单名称";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend7
            // 
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend7.Location = new System.Drawing.Point(271, 37);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(69, 20);
            this.labelExtend7.TabIndex = 225;
            this.labelExtend7.Text = "至";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePicker1
            //
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.dateTimePicker1.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(344, 34);
            this.dateTimePicker1.Margin = new System.Windows.Forms.Padding(4);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(185, 27);
            this.dateTimePicker1.TabIndex = 224;
            // 
            // labelExtend14
            // 
            this.labelExtend14.AutoSize = true;
            this.labelExtend14.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend14.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend14.Location = new System.Drawing.Point(13, 37);
            this.labelExtend14.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend14.Name = "labelExtend14";
            this.labelExtend14.Size = new System.Drawing.Size(69, 20);
            this.labelExtend14.TabIndex = 223;
            this.labelExtend14.Text = "制单日期";
            this.labelExtend14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePicker4
            //
            this.dateTimePicker4.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker4.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.dateTimePicker4.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker4.Location = new System.Drawing.Point(86, 34);
            this.dateTimePicker4.Margin = new System.Windows.Forms.Padding(4);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.Size = new System.Drawing.Size(185, 27);
            this.dateTimePicker4.TabIndex = 222;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend1.Location = new System.Drawing.Point(13, 6);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(69, 20);
            this.labelExtend1.TabIndex = 220;
            this.labelExtend1.Text = "申请门店";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend4
            // 
            this.comboBoxExtend4.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend4.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.comboBoxExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend4.FormattingEnabled = true;
            this.comboBoxExtend4.Location = new System.Drawing.Point(86, 3);
            this.comboBoxExtend4.Margin = new System.Windows.Forms.Padding(5);
            this.comboBoxExtend4.Name = "comboBoxExtend4";
            this.comboBoxExtend4.Size = new System.Drawing.Size(185, 28);
            this.comboBoxExtend4.TabIndex = 221;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend4.Location = new System.Drawing.Point(273, 7);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(62, 20);
            this.labelExtend4.TabIndex = 218;
            this.labelExtend4.Text = "供 应 商";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend3
            // 
            this.comboBoxExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend3.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.comboBoxExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend3.FormattingEnabled = true;
            this.comboBoxExtend3.Location = new System.Drawing.Point(344, 3);
            this.comboBoxExtend3.Margin = new System.Windows.Forms.Padding(5);
            this.comboBoxExtend3.Name = "comboBoxExtend3";
            this.comboBoxExtend3.Size = new System.Drawing.Size(185, 28);
            this.comboBoxExtend3.TabIndex = 219;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(9, 65);
            this.label2.TabIndex = 82;
            // 
            // Frm采购申请单
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1155, 629);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel2);
            this.Name = "Frm采购申请单";
            this.Text = "采购申请单";
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdOrganize)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion



    }

}
