/*
 * Edits a purchase request sheet: it loads an existing sheet and its item lines, or starts a new
 * one, and lets the user build the item list before saving both through
 * PurchaseInStockMainService. Items reach the selected grid (dataGridViewExtend2) by three routes:
 * the product search dialog, barcode entry in textBox2, and clicking a row in the pinyin search
 * grid (dataGridViewExtend3). All three routes funnel into 录入, which appends rows with a quantity
 * of 0. After any change to the selected grid, edtPy_TextChanged re-queries the search grid so it
 * excludes items already chosen. The read-only count box textBoxExtend1 is kept equal to the
 * selected row count and is saved into the sheet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DotNet.Business.Print;

namespace DotNet.WinForm
{
    /// <summary>
    /// 采购申请单编辑窗体
    /// </summary>
    public class Frm采购申请单编辑 : BaseForm
    {
        /// <summary>
        /// Registers the pinyin result grid in the base form's 忽略格式化表格 list after the controls
        /// exist, so it must follow InitializeComponent.
        /// </summary>
        public Frm采购申请单编辑()
        {
            InitializeComponent();
            this.忽略格式化表格.Add(this.dataGridViewExtend3);
        }
        /// <summary>
        /// Id of the sheet to edit; empty means a new sheet. The caller sets it before the form
        /// loads, and save uses it to choose between add and update.
        /// </summary>
        public string 单据ID = "";
        /// <summary>
        /// When true, the loaded sheet is treated as a template: load clears 单据ID afterwards, so
        /// the next save goes down the add path with a new Id.
        /// </summary>
        public bool b复制添加 = false;

       
        /// <summary>
        /// Fills the supplier and store lists, selects their first entries, then overlays the saved
        /// sheet's values when 单据ID is set. Any exception is reported through ListBoxAdd_Value
        /// instead of closing the form.
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
             
                ComboBoxSelect.Get供应商(this.UserInfo,this.comboBoxExtend2," 1=1");
                ComboBoxSelect.Get门店站点(UserInfo, this.Edt入库仓库," and itype=1");

                if (this.Edt入库仓库.Items.Count > 0)
                    this.Edt入库仓库.SelectedIndex = 0;
                if (this.comboBoxExtend2.Items.Count>0)
                    this.comboBoxExtend2.SelectedIndex = 0;
                if (!string.IsNullOrEmpty(单据ID))
                {
                    POSInStockSheetEntity sheetEntity = DBServiceHelper.POSInStockSheetService.GetEntity(UserInfo, 单据ID);
                    // A missing sheet cancels the dialog and returns early, so neither the copy
                    // handling nor the search-grid refresh runs.
                    if (sheetEntity == null || string.IsNullOrEmpty(sheetEntity.Id.ToString()))
                    {
                        ListBoxAdd_Value = "记录信息为空，请检查";
                        this.DialogResult = DialogResult.Cancel;
                        return;
                    }
                    Edt商品条码.Text = sheetEntity.Name;
                    comboBoxExtend2.SelectedValue = sheetEntity.GongYingID;
                    Edt入库仓库.SelectedValue = sheetEntity.CanKuID;
         
                    Edt备注信息.Text = sheetEntity.Description.ToString();

                    
                    // Reads the sheet's item lines, skipping soft-deleted ones, and joins product,
                    // supplier and category data. For products with StockType 0, 库存量 shows '不限'
                    // instead of a number.
                    string sql = @"select  0 as 选择, a.id,a.SortCode as 序号,a.code as 商品编号,
                                    a.Name as 商品名称, a.ticketPrice as 商品价格,  
                                    d.name as 商品分类, a.IndexValue  as 检索拼音,  
                                    a.qrcode as 条码标识,a.unit as 单位, b.name 供应商,
                                    case a.SaleType when 1 then '联营' else '自营' end as 经销方式,
                                    case a.StockType when 0 then '不限' else cast(a.Stock as varchar(200)) end as 库存量, c.num 采购数量 ,
                                    case a.StockType when 0 then '无库存管理' when 1 then '日库存管理'
                                    when 2 then '总库存管理' when 3 then '进销存库存管理' end as 库存类型, 
                                     a.Description as 备注信息   
                                    from  POSInStockSheetDetail c left join ticket_kind a   on c.kindno=a.id 
                                    left join social_ini b on a.Supplier=b.code
                                    left join tGoodsCatalogue d on a.TicketGroup=d.id 
                                    where     ISNULL(c.DeletionStateCode,0)=0 and c.MainID='" + sheetEntity.Id + "'";
                    DataTable tbl明细 = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                    foreach (DataRow dr in tbl明细.Rows)
                    {

                        DataGridViewRow dr2;
                        dr2 = new DataGridViewRow();
                        foreach (DataGridViewColumn dc in dataGridViewExtend2.Columns)
                        {
                            dr2.Cells.Add(dc.CellTemplate.Clone() as DataGridViewCell);
                        }
                        // Cell indices 0–7 depend on the designer column order (id, category,
                        // name, price, barcode, unit, stock, quantity); reordering the columns
                        // silently misplaces these values.
                        dr2.Cells[0].Value = dr["id"].ToString();
                        dr2.Cells[1].Value = dr["商品分类"].ToString();
                        dr2.Cells[2].Value = dr["商品名称"].ToString();
                        dr2.Cells[3].Value = dr["商品价格"].ToString();
                        dr2.Cells[4].Value = dr["条码标识"].ToString();
                        dr2.Cells[5].Value = dr["单位"].ToString();
                        dr2.Cells[6].Value = dr["库存量"].ToString();
                        dr2.Cells[7].Value = dr["采购数量"].ToString();
                        dataGridViewExtend2.Rows.Add(dr2);

                    }

                    // Seeds the item count that save later writes into the sheet.
                    textBoxExtend1.Text = tbl明细.Rows.Count.ToString();

                }
                if (b复制添加)
                {
                    // Clearing the Id makes btnSave_Click find no entity, so it creates a new one;
                    // the loaded detail rows are kept and saved under the new Id.
                    this.单据ID = "";
                    Edt商品条码.Text = Edt商品条码.Text + "[副本]";
                  

                }
                // Runs after the grid is filled so the pinyin list excludes products already on
                // the sheet.
                this.edtPy_TextChanged(null, null);
            }
            catch (Exception err)
            {
                ListBoxAdd_Value = err.Message;
            }
        }



        #region 控件响应
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {

            try
            {
                // Save validates the name and store first. It then requires every row to have a
                // positive quantity before anything is written.
                if (string.IsNullOrEmpty(this.Edt商品条码.Text))
                {
                    ListBoxAdd("请填写名称", true);
                    this.Edt商品条码.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(this.Edt入库仓库.Text))
                {
                    ListBoxAdd("请选择申请门店", true);
                    this.Edt入库仓库.Focus();
                    return;
                }

                POSInStockSheetEntity sheetEntity = null;
                if (单据ID != "")
                {
                    // An Id whose entity no longer exists falls through to the add path as well,
                    // because sheetEntity stays null.
                    sheetEntity = DBServiceHelper.POSInStockSheetService.GetEntity(UserInfo, 单据ID);
                }
                int iAction=1;//1修改，2新增
                if (sheetEntity == null)
                {
                    iAction = 2;
                    sheetEntity = new POSInStockSheetEntity();
                    // New sheets use the same generated value as both Id and Code.
                    sheetEntity.Id = StringUtil.GetNewObjId();
                    sheetEntity.Code = sheetEntity.Id;
                }
                sheetEntity.Name = Edt商品条码.Text;
                sheetEntity.Operator = ConvertUtil.ToInt(UserInfo.Id);
                // With no supplier selected, -1 is stored rather than failing on a null
                // SelectedValue.
                if(this.comboBoxExtend2.SelectedIndex>=0)
                    sheetEntity.GongYingID = ConvertUtil.ToInt(comboBoxExtend2.SelectedValue.ToString());
                else
                    sheetEntity.GongYingID = -1;
                sheetEntity.CanKuID = ConvertUtil.ToInt(Edt入库仓库.SelectedValue.ToString());
                // The row count from textBoxExtend1 is what is stored in Enabled.
                sheetEntity.Enabled = ConvertUtil.ToInt(textBoxExtend1.Text);
              
                sheetEntity.Description = Edt备注信息.Text;

                List<POSInStockSheetDetailEntity> detailLst = new List<POSInStockSheetDetailEntity>();

                foreach (DataGridViewRow dr in dataGridViewExtend2.Rows)
                {
                    // The first row with an empty or non-positive quantity aborts the whole save
                    // and selects that cell. Rows added by 录入 start at 0, so each must be edited
                    // before saving.
                    if (dr.Cells[Col采购数量.Name].Value == null || 
                        ConvertUtil.ToInt(dr.Cells[Col采购数量.Name].Value) <= 0)
                    {
                        MessageBox.Show("商品采购数量必须大于0");
                        dr.Cells[Col采购数量.Name].Selected = true;
                        return;
                    }

                    POSInStockSheetDetailEntity entity = new POSInStockSheetDetailEntity();
                    entity.Kindno = ConvertUtil.ToInt(dr.Cells[Colid.Name].Value.ToString());
                    // Lines are linked to the sheet by its Id, which already exists here for both
                    // new and existing sheets.
                    entity.MainID = sheetEntity.Id;
                    entity.Num = ConvertUtil.ToInt(dr.Cells[Col采购数量.Name].Value);
                    detailLst.Add(entity);
                }

                string statusCode = string.Empty;
                string msg = string.Empty;
                if (iAction == 2)
                {
                    // Success is judged by the status code, not by the returned Id. Only success
                    // sets DialogResult.OK; on failure the form stays open with the message shown.
                    返回ID = DBServiceHelper.PurchaseInStockMainService.Add(UserInfo, sheetEntity, detailLst, out statusCode, out msg);
                    if (statusCode == StatusCode.OKAdd.ToString())
                    {
                        ListBoxAdd("新增采购申请单成功 ", true);
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        ListBoxAdd("新增采购申请单失败[" + msg + "]", true);
                    }
                }
                else
                {
                    // On update, 返回ID is the existing Id, set before the call whether or not it
                    // succeeds.
                    返回ID = sheetEntity.Id;
                    DBServiceHelper.PurchaseInStockMainService.Update(UserInfo, sheetEntity, detailLst, out statusCode, out msg);
                    if (statusCode == StatusCode.OKUpdate.ToString())
                    {
                        ListBoxAdd("编辑采购申请单成功", true);
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        ListBoxAdd("编辑采购申请单失败", true);
                    }
                }



            }
            catch (Exception err)
            {
                ListBoxAdd(err.Message, true);
            }

        }
        /// <summary>
        /// Id of the saved sheet for the caller to read after the dialog closes. It is set by both
        /// the add and update paths.
        /// </summary>
        public string 返回ID = "";

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        /// <summary>
        /// Both the supplier and store combo boxes are wired here; any change returns focus to the
        /// name box with its text selected.
        /// </summary>
        private void Edt采购类型_SelectedIndexChanged(object sender, EventArgs e)
        {

            Edt商品条码.Focus();
            Edt商品条码.SelectAll();
        }

        /// <summary>
        /// Opens the product search dialog restricted to StockType 3 products not already in the
        /// grid, then adds the ones the user picked.
        /// </summary>
        private void buttonExtend2_Click(object sender, EventArgs e)
        {
            Frm零售商品管理 frm = null;
            try
            {
                // The leading 0 keeps the IN list valid when the grid is empty. For example, rows
                // with ids 12 and 15 give " and a.StockType=3 and a.id not  in  (0,12,15)".
                string filterSql = "  and a.StockType=3 and a.id not  in  (0";

                foreach (DataGridViewRow dr in this.dataGridViewExtend2.Rows)
                    filterSql += "," + dr.Cells[this.Colid.Name].Value.ToString();
                filterSql += ")";



                frm = new Frm零售商品管理();
                frm.模式 = 2;
                frm.过滤Sql = filterSql;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The picked ids are built into the same "(0,…)" form that 录入 expects. If
                    // nothing was picked, the list is just "(0)".
                    string idlst = "(0";
                    foreach (string id in frm.选择票类IDLst)
                    {

                        idlst += "," + id;

                    }
                    idlst += ")";
                    录入(idlst);
                }

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);

            }
            finally
            {
                // The dialog is disposed in finally so it is released even when 录入 throws.
                if (frm != null)
                    frm.Dispose();
            }
        }

        /// <summary>
        /// Expects a parenthesised id list such as "(0,7,9)" and queries those products. Products
        /// already in the grid are not added again; instead the user is asked whether to remove
        /// them, so entering the same item twice acts as a toggle.
        /// </summary>
        private void 录入(string idlst)
        {
            try
            {


                string sql = @"select  0 as 选择, a.id,a.SortCode as 序号,a.code as 商品编号,
                                    a.Name as 商品名称, a.ticketPrice as 商品价格,  
                                    d.name as 商品分类, a.IndexValue  as 检索拼音,  
                                    a.qrcode as 条码标识,a.unit as 单位, b.name 供应商,
                                    case a.SaleType when 1 then '联营' else '自营' end as 经销方式,
                                    case a.StockType when 0 then '不限' else cast(a.Stock as varchar(200)) end as 库存量,
                                    case a.StockType when 0 then '无库存管理' when 1 then '日库存管理'
                                    when 2 then '总库存管理' when 3 then '进销存库存管理' end as 库存类型, 
                                     a.Description as 备注信息   
                                    from    ticket_kind a  
                                    left join social_ini b on a.Supplier=b.code
                                    left join tGoodsCatalogue d on a.TicketGroup=d.id 
                                    where     a.id in " + idlst;
                DataTable tbl明细 = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);


                foreach (DataRow dr in tbl明细.Rows)
                {
                    bool b = false;
                    foreach (DataGridViewRow drs in this.dataGridViewExtend2.Rows)
                    {
                        // Matching is on the id cell text, so both sides are compared as strings.
                        if (drs.Cells[Colid.Name].Value.ToString() == dr["id"].ToString())
                        {
                            if (FrmShowMessage.Show("商品[" + dr["商品名称"].ToString() + "]已经录入，需要移除吗?",
                                  ShowMessageButton.OKCancel) == System.Windows.Forms.DialogResult.OK)
                                this.dataGridViewExtend2.Rows.Remove(drs);
                            // The flag is set whether or not the user confirmed removal, so a
                            // duplicate is never re-added. Breaking out right away also stops
                            // iteration over the collection that was just changed.
                            b = true;
                            break;
                        }
                    }
                    if (b) continue;

                    DataGridViewRow dr2;
                    dr2 = new DataGridViewRow();
                    foreach (DataGridViewColumn dc in dataGridViewExtend2.Columns)
                    {
                        dr2.Cells.Add(dc.CellTemplate.Clone() as DataGridViewCell);
                    }
                    dr2.Cells[0].Value = dr["id"].ToString();
                    dr2.Cells[1].Value = dr["商品分类"].ToString();
                    dr2.Cells[2].Value = dr["商品名称"].ToString();
                    dr2.Cells[3].Value = dr["商品价格"].ToString();
                    dr2.Cells[4].Value = dr["条码标识"].ToString();
                    dr2.Cells[5].Value = dr["单位"].ToString();
                    dr2.Cells[6].Value = dr["库存量"].ToString();
                    // New rows start at 0; the quantity cell must be edited before save will
                    // accept the sheet.
                    dr2.Cells[7].Value = 0;
                    dataGridViewExtend2.Rows.Add(dr2);

                }

                // The count is refreshed from the grid, so it reflects both additions and removals
                // made above.
                textBoxExtend1.Text = this.dataGridViewExtend2.Rows.Count.ToString();

            }catch(Exception err)
            {
                MessageBox.Show(err.Message);

            }
            finally
            {
                // Runs in finally so the search grid is re-synchronised even after a query error.
                this.edtPy_TextChanged(null, null);

            }
        }

        /// <summary>
        /// Removes the clicked row when the click is in the remove button column, then updates the
        /// count and the search list.
        /// </summary>
        private void dataGridViewExtend2_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks report index -1 and are ignored.
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                    return;

                if (this.dataGridViewExtend2.Columns[e.ColumnIndex] == Col移除)
                {

                    this.dataGridViewExtend2.Rows.RemoveAt(e.RowIndex);
                    textBoxExtend1.Text = this.dataGridViewExtend2.Rows.Count.ToString();
                    this.edtPy_TextChanged(null, null);


                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);

            }
            finally
            {
            }
        }

        /// <summary>
        /// On Enter, looks up the product whose barcode equals the entered text, excluding
        /// soft-deleted ones. Only StockType 3 products are passed to 录入.
        /// </summary>
        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                    if (e.KeyChar == '\r')
                    {
                        if (this.textBox2.Text.Trim().Length > 0)
                        {
                            // Single quotes in the scanned text are doubled before it is placed in
                            // the SQL literal.
                            DataTable tblTemp = DBServiceHelper.businessDbHelper.Fill(this.UserInfo,
                                " select a.*  from ticket_kind  a   \r\n"+
                                "where   ISNULL(a.DeletionStateCode,0)=0 and a.qrcode='" + this.textBox2.Text.Replace("'", "''") + "'  ");
                            if (tblTemp.Rows.Count == 0)
                            {
                                MessageBox.Show("未定义商品条码为[" + this.textBox2.Text + "]的商品");
                            }
                            else
                            {
                                // Only the first match is used if several products share the
                                // barcode.
                                ticketkindEntity tk = new ticketkindEntity(tblTemp.Rows[0]);
                                // Products that are not StockType 3 are rejected here, matching
                                // the filter used by the search dialog and the pinyin grid.
                                if (tk.StockType ==null ||tk.StockType!=3)
                                {
                                    MessageBox.Show("商品[" + tk.Name + "]库存类型非进销存管理，不可做采购入库清单");
                                    return;
                                }
                                string ids = "(" + tk.Id + ")";
                                this.录入(ids);

                                // Selecting the text after a successful add lets the next scan
                                // overwrite it.
                                this.textBox2.SelectAll();
                                this.textBox2.Focus();
                            }

                        }
                    }




            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);

            }
        }

        /// <summary>
        /// Rebuilds the pinyin result grid: StockType 3 products that are not soft-deleted and not
        /// yet selected. The list is narrowed by a substring match on IndexValue when edtPy has
        /// text. Other handlers call it with null arguments to refresh the grid.
        /// </summary>
        private void edtPy_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The same "(0,…)" sentinel pattern as elsewhere, so an empty selection still
                // yields a valid NOT IN list.
                string idlst = "(0";
                foreach (DataGridViewRow dr in this.dataGridViewExtend2.Rows)
                {
                    idlst += "," + dr.Cells[Colid.Name].Value.ToString();
                }
                idlst += ")";

                // The wait cursor is restored in finally on every path.
                Cursor = Cursors.WaitCursor;
                string strSql = @"select  0 as 选择, a.id,    a.Name as 商品名称 
                                    from  ticket_kind a    
                                    where  a.StockType=3  and a.id not in " + idlst;
                if (!string.IsNullOrEmpty(edtPy.Text))
                    strSql += " and  (a.IndexValue like '%" + this.edtPy.Text.Trim().Replace("'", "''") + "%'  )";
                strSql += "  and isnull(a.DeletionStateCode,0)=0   ";
                DataTable tbl = DBServiceHelper.businessDbHelper.Fill(UserInfo, strSql);



                // With generation off, only the designer columns are shown, bound through their
                // DataPropertyName (id, 选择, 商品名称).
                this.dataGridViewExtend3.AutoGenerateColumns = false;
                this.dataGridViewExtend3.DataSource = tbl.DefaultView;

            }
            catch (Exception err)
            {
                ProcessException(err);
            }
            finally
            {
                Cursor = Cursors.Default;
            }

        }

        private void buttonExtend5_Click(object sender, EventArgs e)
        {
            // Clearing the text fires TextChanged, which reloads the unfiltered list.
            this.edtPy.Text = "";




        }

        private void dataGridViewExtend3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }

            try
            {
                // Only clicks in the 选择 column add the product. That column is read-only, so the
                // click acts as a button rather than toggling a checkbox.
                if (this.dataGridViewExtend3.Columns[e.ColumnIndex] == this.Col选择2)
                {

                    // A single id wrapped in parentheses, e.g. "(42)", to fit 录入's list format.
                    string id = "(" + this.dataGridViewExtend3.Rows[e.RowIndex].Cells[Colid2.Name].Value.ToString() + ")";
                    录入(id);

                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);

            }
        }

        /// <summary>
        /// Normalises the quantity after each edit: empty becomes 0, negative becomes 0, and
        /// non-numeric text shows a message and becomes 0. Writing 0 raises this event again, but 0
        /// passes every check, so it stops there.
        /// </summary>
        private void dataGridViewExtend2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            DataGridViewRow dr = dataGridViewExtend2.Rows[e.RowIndex];
            // Any column's change lands here, but only the quantity cell of the changed row is
            // checked.
            if (dr.Cells[Col采购数量.Name].Value == null || string.IsNullOrEmpty(dr.Cells[Col采购数量.Name].Value.ToString()))
                dr.Cells[Col采购数量.Name].Value = 0;
            int iNum = 0;
            try
            {
                iNum = Convert.ToInt32(dr.Cells[Col采购数量.Name].Value);
                if (iNum < 0) dr.Cells[Col采购数量.Name].Value = 0;
            }
            catch
            {
                FrmShowMessage.Show("采购数量输入有误", false);
                dr.Cells[Col采购数量.Name].Value = 0;
                return;
            }
        

           
        }


        /// <summary>
        /// Clearing CurrentCell ends the pending edit, so the typed quantity is committed and
        /// validated even if the user clicks a menu item next.
        /// </summary>
        private void dataGridViewExtend2_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                //鼠标离开时结束编辑
                if (dataGridViewExtend2.CurrentCell != null
                    && dataGridViewExtend2.CurrentCell.IsInEditMode)
                {
                    dataGridViewExtend2.CurrentCell = null;
                }
            }
            catch (Exception error)
            {
                ListBoxAdd_ShowBox = error.Message;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout code. The column order given to dataGridViewExtend2 fixes the cell
        /// indices used when rows are built by hand. It also wires the search button, both combo
        /// boxes and the grid events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm采购申请单编辑));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.miniToolStrip = new System.Windows.Forms.MenuStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend2 = new DataGridViewExtend();
            this.Colid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colcharstart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col采购数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col移除 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBoxExtend1 = new TextBoxExtend();
            this.labelExtend6 = new CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBoxExtend2 = new CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.Edt备注信息 = new TextBoxExtend();
            this.labelExtend2 = new CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt商品条码 = new System.Windows.Forms.TextBox();
            this.Edt入库仓库 = new CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.Edt商品条码11 = new CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend12 = new CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend9 = new CommonModule.Utilities.UserControl.LabelExtend();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend3 = new DataGridViewExtend();
            this.Colid2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col选择2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonExtend5 = new ButtonExtend();
            this.labelExtend20 = new CommonModule.Utilities.UserControl.LabelExtend();
            this.edtPy = new TextBoxExtend();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelExtend8 = new CommonModule.Utilities.UserControl.LabelExtend();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.buttonExtend1 = new ButtonExtend();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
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
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.miniToolStrip.Location = new System.Drawing.Point(255, 41);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(248, 33);
            this.miniToolStrip.TabIndex = 155;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.tabControl3);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1189, 605);
            this.panel1.TabIndex = 158;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage3);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(294, 0);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(895, 495);
            this.tabControl3.TabIndex = 161;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridViewExtend2);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(887, 462);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "已选商品";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend2
            // 
            this.dataGridViewExtend2.AllowUserToAddRows = false;
            this.dataGridViewExtend2.AllowUserToDeleteRows = false;
            this.dataGridViewExtend2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewExtend2.ColumnHeadersHeight = 40;
            this.dataGridViewExtend2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Colid,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.Colcharstart,
            this.Column6,
            this.dataGridViewTextBoxColumn7,
            this.Col采购数量,
            this.Col移除});
            this.dataGridViewExtend2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewExtend2.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend2.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewExtend2.MultiSelect = false;
            this.dataGridViewExtend2.Name = "dataGridViewExtend2";
            this.dataGridViewExtend2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend2.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewExtend2.RowHeadersWidth = 50;
            this.dataGridViewExtend2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend2.RowTemplate.Height = 30;
            this.dataGridViewExtend2.Size = new System.Drawing.Size(887, 462);
            this.dataGridViewExtend2.TabIndex = 159;
            this.dataGridViewExtend2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend2_CellClick_1);
            this.dataGridViewExtend2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend2_CellValueChanged);
            this.dataGridViewExtend2.MouseLeave += new System.EventHandler(this.dataGridViewExtend2_MouseLeave);
            // 
            // Colid
            // 
            this.Colid.DataPropertyName = "id";
            this.Colid.HeaderText = "id";
            this.Colid.Name = "Colid";
            this.Colid.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "商品分类";
            this.dataGridViewTextBoxColumn6.HeaderText = "商品分类";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 94;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "商品名称";
            this.dataGridViewTextBoxColumn4.FillWeight = 170F;
            this.dataGridViewTextBoxColumn4.HeaderText = "商品名称";
            this.dataGridViewTextBoxColumn4.MaxInputLength = 100;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 94;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "商品价格";
            this.dataGridViewTextBoxColumn5.HeaderText = "商品价格";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 94;
            // 
            // Colcharstart
            // 
            this.Colcharstart.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Colcharstart.DataPropertyName = "条码标识";
            this.Colcharstart.HeaderText = "商品条码";
            this.Colcharstart.Name = "Colcharstart";
            this.Colcharstart.ReadOnly = true;
            this.Colcharstart.Width = 94;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column6.DataPropertyName = "单位";
            this.Column6.HeaderText = "单位";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 64;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "库存总量";
            this.dataGridViewTextBoxColumn7.HeaderText = "库存总量";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 94;
            // 
            // Col采购数量
            // 
            this.Col采购数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col采购数量.DataPropertyName = "采购数量";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Col采购数量.DefaultCellStyle = dataGridViewCellStyle3;
            this.Col采购数量.HeaderText = "采购数量(点击编辑)";
            this.Col采购数量.Name = "Col采购数量";
            this.Col采购数量.Width = 164;
            // 
            // Col移除
            // 
            this.Col移除.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col移除.HeaderText = "移除";
            this.Col移除.Image = ((System.Drawing.Image)(resources.GetObject("Col移除.Image")));
            this.Col移除.Name = "Col移除";
            this.Col移除.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col移除.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col移除.Text = null;
            this.Col移除.Width = 64;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel3.Controls.Add(this.textBoxExtend1);
            this.panel3.Controls.Add(this.labelExtend6);
            this.panel3.Controls.Add(this.comboBoxExtend2);
            this.panel3.Controls.Add(this.Edt备注信息);
            this.panel3.Controls.Add(this.labelExtend2);
            this.panel3.Controls.Add(this.Edt商品条码);
            this.panel3.Controls.Add(this.Edt入库仓库);
            this.panel3.Controls.Add(this.Edt商品条码11);
            this.panel3.Controls.Add(this.labelExtend12);
            this.panel3.Controls.Add(this.labelExtend9);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(294, 495);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(895, 110);
            this.panel3.TabIndex = 160;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend1.Location = new System.Drawing.Point(380, 4);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend1.MaxLength = 32323332;
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.ReadOnly = true;
            this.textBoxExtend1.Size = new System.Drawing.Size(182, 27);
            this.textBoxExtend1.TabIndex = 199;
            this.textBoxExtend1.TextLen = 9999;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend6.Location = new System.Drawing.Point(305, 7);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(69, 20);
            this.labelExtend6.TabIndex = 198;
            this.labelExtend6.Text = "商品数量";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend2
            // 
            this.comboBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.comboBoxExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend2.FormattingEnabled = true;
            this.comboBoxExtend2.Location = new System.Drawing.Point(79, 34);
            this.comboBoxExtend2.Margin = new System.Windows.Forms.Padding(5);
            this.comboBoxExtend2.Name = "comboBoxExtend2";
            this.comboBoxExtend2.Size = new System.Drawing.Size(222, 28);
            this.comboBoxExtend2.TabIndex = 217;
            this.comboBoxExtend2.SelectedIndexChanged += new System.EventHandler(this.Edt采购类型_SelectedIndexChanged);
            // 
            // Edt备注信息
            // 
            this.Edt备注信息.BackColor = System.Drawing.SystemColors.Window;
            this.Edt备注信息.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Edt备注信息.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Edt备注信息.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt备注信息.Location = new System.Drawing.Point(79, 65);
            this.Edt备注信息.Margin = new System.Windows.Forms.Padding(5);
            this.Edt备注信息.MaxLength = 32323332;
            this.Edt备注信息.Name = "Edt备注信息";
            this.Edt备注信息.Size = new System.Drawing.Size(483, 27);
            this.Edt备注信息.TabIndex = 199;
            this.Edt备注信息.TextLen = 9999;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend2.Location = new System.Drawing.Point(6, 68);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(69, 20);
            this.labelExtend2.TabIndex = 198;
            this.labelExtend2.Text = "备注信息";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt商品条码
            // 
            this.Edt商品条码.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Edt商品条码.Location = new System.Drawing.Point(79, 4);
            this.Edt商品条码.Name = "Edt商品条码";
            this.Edt商品条码.Size = new System.Drawing.Size(222, 27);
            this.Edt商品条码.TabIndex = 221;
            // 
            // Edt入库仓库
            // 
            this.Edt入库仓库.BackColor = System.Drawing.SystemColors.Window;
            this.Edt入库仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edt入库仓库.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Edt入库仓库.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Edt入库仓库.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt入库仓库.FormattingEnabled = true;
            this.Edt入库仓库.Location = new System.Drawing.Point(380, 35);
            this.Edt入库仓库.Margin = new System.Windows.Forms.Padding(5);
            this.Edt入库仓库.Name = "Edt入库仓库";
            this.Edt入库仓库.Size = new System.Drawing.Size(182, 28);
            this.Edt入库仓库.TabIndex = 214;
            this.Edt入库仓库.SelectedIndexChanged += new System.EventHandler(this.Edt采购类型_SelectedIndexChanged);
            // 
            // Edt商品条码11
            // 
            this.Edt商品条码11.AutoSize = true;
            this.Edt商品条码11.BackColor = System.Drawing.Color.Transparent;
            this.Edt商品条码11.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Edt商品条码11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt商品条码11.Location = new System.Drawing.Point(6, 7);
            this.Edt商品条码11.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Edt商品条码11.Name = "Edt商品条码11";
            this.Edt商品条码11.Size = new System.Drawing.Size(69, 20);
            this.Edt商品条码11.TabIndex = 219;
            this.Edt商品条码11.Text = "申请名称";
            this.Edt商品条码11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend12
            // 
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend12.Location = new System.Drawing.Point(307, 38);
            this.labelExtend12.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new System.Drawing.Size(69, 20);
            this.labelExtend12.TabIndex = 213;
            this.labelExtend12.Text = "申请门店";
            this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend9.Location = new System.Drawing.Point(6, 38);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(70, 20);
            this.labelExtend9.TabIndex = 216;
            this.labelExtend9.Text = "供  应  商";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.tabControl4);
            this.panel5.Controls.Add(this.panel2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(294, 605);
            this.panel5.TabIndex = 1;
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage4);
            this.tabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl4.Location = new System.Drawing.Point(0, 83);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(292, 520);
            this.tabControl4.TabIndex = 226;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dataGridViewExtend3);
            this.tabPage4.Controls.Add(this.panel6);
            this.tabPage4.Location = new System.Drawing.Point(4, 29);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(284, 487);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "拼音搜索录入";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend3
            // 
            this.dataGridViewExtend3.AllowUserToAddRows = false;
            this.dataGridViewExtend3.AllowUserToDeleteRows = false;
            this.dataGridViewExtend3.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewExtend3.ColumnHeadersHeight = 40;
            this.dataGridViewExtend3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Colid2,
            this.Col选择2,
            this.dataGridViewTextBoxColumn17});
            this.dataGridViewExtend3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend3.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend3.Location = new System.Drawing.Point(0, 37);
            this.dataGridViewExtend3.MultiSelect = false;
            this.dataGridViewExtend3.Name = "dataGridViewExtend3";
            this.dataGridViewExtend3.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend3.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewExtend3.RowHeadersVisible = false;
            this.dataGridViewExtend3.RowHeadersWidth = 50;
            this.dataGridViewExtend3.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend3.RowTemplate.Height = 30;
            this.dataGridViewExtend3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend3.Size = new System.Drawing.Size(284, 450);
            this.dataGridViewExtend3.TabIndex = 159;
            this.dataGridViewExtend3.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend3_CellClick);
            // 
            // Colid2
            // 
            this.Colid2.DataPropertyName = "id";
            this.Colid2.HeaderText = "id";
            this.Colid2.Name = "Colid2";
            this.Colid2.Visible = false;
            // 
            // Col选择2
            // 
            this.Col选择2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col选择2.DataPropertyName = "选择";
            this.Col选择2.FalseValue = "0";
            this.Col选择2.HeaderText = "选择";
            this.Col选择2.Name = "Col选择2";
            this.Col选择2.ReadOnly = true;
            this.Col选择2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col选择2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col选择2.TrueValue = "1";
            this.Col选择2.Width = 64;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn17.DataPropertyName = "商品名称";
            this.dataGridViewTextBoxColumn17.FillWeight = 170F;
            this.dataGridViewTextBoxColumn17.HeaderText = "商品名称";
            this.dataGridViewTextBoxColumn17.MaxInputLength = 100;
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.Width = 94;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel6.Controls.Add(this.buttonExtend5);
            this.panel6.Controls.Add(this.labelExtend20);
            this.panel6.Controls.Add(this.edtPy);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(284, 37);
            this.panel6.TabIndex = 0;
            // 
            // buttonExtend5
            // 
            this.buttonExtend5.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend5.FlatAppearance.BorderSize = 2;
            this.buttonExtend5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtend5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend5.Location = new System.Drawing.Point(215, 3);
            this.buttonExtend5.Name = "buttonExtend5";
            this.buttonExtend5.Size = new System.Drawing.Size(57, 31);
            this.buttonExtend5.TabIndex = 223;
            this.buttonExtend5.Text = "清空";
            this.buttonExtend5.UseVisualStyleBackColor = true;
            this.buttonExtend5.Click += new System.EventHandler(this.buttonExtend5_Click);
            // 
            // labelExtend20
            // 
            this.labelExtend20.AutoSize = true;
            this.labelExtend20.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend20.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend20.Location = new System.Drawing.Point(5, 9);
            this.labelExtend20.Margin = new System.Windows.Forms.Padding(5, 8, 5, 0);
            this.labelExtend20.Name = "labelExtend20";
            this.labelExtend20.Size = new System.Drawing.Size(69, 20);
            this.labelExtend20.TabIndex = 87;
            this.labelExtend20.Text = "检索拼音";
            this.labelExtend20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edtPy
            // 
            this.edtPy.BackColor = System.Drawing.SystemColors.Window;
            this.edtPy.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.edtPy.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.edtPy.Location = new System.Drawing.Point(79, 5);
            this.edtPy.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.edtPy.Name = "edtPy";
            this.edtPy.Size = new System.Drawing.Size(135, 27);
            this.edtPy.TabIndex = 88;
            this.edtPy.TextLen = 0;
            this.edtPy.TextChanged += new System.EventHandler(this.edtPy_TextChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelExtend8);
            this.panel2.Controls.Add(this.textBox2);
            this.panel2.Controls.Add(this.buttonExtend1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(292, 83);
            this.panel2.TabIndex = 227;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend8.Location = new System.Drawing.Point(5, 11);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(69, 20);
            this.labelExtend8.TabIndex = 219;
            this.labelExtend8.Text = "扫码录入";
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox2
            // 
            this.textBox2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox2.Location = new System.Drawing.Point(77, 7);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(210, 27);
            this.textBox2.TabIndex = 221;
            this.textBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_KeyPress);
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.SelectAll;
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(77, 40);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(172, 35);
            this.buttonExtend1.TabIndex = 222;
            this.buttonExtend1.Text = "搜索商品档案录入";
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = true;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend2_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnCancel});
            this.menuStrip1.Location = new System.Drawing.Point(0, 605);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1189, 35);
            this.menuStrip1.TabIndex = 157;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::DotNet.WinForm.Properties.Resources.add;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(140, 31);
            this.btnAdd.Text = "保存申请单";
            this.btnAdd.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::DotNet.WinForm.Properties.Resources.Exit;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 31);
            this.btnCancel.Text = "退出";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Frm采购申请单编辑
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1189, 640);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "Frm采购申请单编辑";
            this.Text = "采购申请单编辑";
            this.panel1.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.tabControl4.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colarea_no;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btnAdd;
        private System.Windows.Forms.ToolStripMenuItem btnCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip miniToolStrip;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend12;
        private CommonModule.Utilities.UserControl.ComboBoxExtend Edt入库仓库;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
        private CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend2;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Read-only item count, kept equal to the selected row count and saved into the sheet's
        /// Enabled field.
        /// </summary>
        private TextBoxExtend textBoxExtend1;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend6;
        private CommonModule.Utilities.UserControl.LabelExtend Edt商品条码11;
        /// <summary>
        /// Despite its name, this box holds the sheet name (labelled 申请名称), which save requires to
        /// be non-empty.
        /// </summary>
        private System.Windows.Forms.TextBox Edt商品条码;
        private TextBoxExtend Edt备注信息;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// Grid of items on the sheet; its hidden Colid cell is the source of every id list built
        /// in this form.
        /// </summary>
        private DataGridViewExtend dataGridViewExtend2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TabControl tabControl4;
        private System.Windows.Forms.TabPage tabPage4;
        /// <summary>
        /// Pinyin search results, bound to a DataTable view and re-queried after each change to the
        /// selection.
        /// </summary>
        private DataGridViewExtend dataGridViewExtend3;
        private System.Windows.Forms.Panel panel6;
        private ButtonExtend buttonExtend5;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend20;
        private TextBoxExtend edtPy;
        private ButtonExtend buttonExtend1;
        private System.Windows.Forms.TextBox textBox2;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colid2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col选择2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colcharstart;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        /// <summary>
        /// The only editable column of the selected grid; values are checked on change and again on
        /// save.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Col采购数量;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col移除;
        private System.Windows.Forms.Panel panel2;

        #endregion
    }
}
