/*
 * Builds a new stock write-off bill for one store, or edits one that has not been audited yet,
 * inside a dialog. FormOnLoad resolves the store into 门店, either from 门店ID for a new bill or from
 * the header of the bill named by 单据ID, whose detail rows are copied into the main grid. Products
 * reach 录入商品 by three routes: a scanned barcode, a click in the pinyin pick list, or the
 * multi-select product picker. Every added or removed row triggers CountAll, which keeps the total
 * in textBox2 in step. btnAdd_Click then turns the rows into header and detail entities, saves
 * them through PosPanDianMainService and leaves the returned bill number in 新增单号.
 */
using DevExpress.XtraGrid.Views.Grid;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    public partial class Frm商品报损新增 : BaseForm
    {
        /// <summary>
        /// Empty means a new bill. Any other value is the MainID of an existing bill to edit. It is
        /// pasted unquoted into SQL in FormOnLoad, so it must be numeric.
        /// </summary>
        public string 单据ID = "";
        /// <summary>
        /// Store id used only when creating a new bill. In edit mode the store is taken from the
        /// saved header instead.
        /// </summary>
        public string 门店ID = "";

        /// <summary>
        /// Store record resolved in FormOnLoad. Its CanSaleAllPos flag selects the query branch in
        /// 录入商品, buttonExtend2_Click and edtPy_TextChanged, so those methods all need it loaded
        /// first.
        /// </summary>
        MerchantInfoEntity 门店 = null;

        /// <summary>
        /// Bill number returned by the save call. The caller can read it after the dialog closes
        /// with OK.
        /// </summary>
        public string 新增单号 = "";
        public Frm商品报损新增()
        {
            InitializeComponent();
            this.忽略格式化表格.Add(this.dataGridViewExtend3);
        }

        /// <summary>
        /// Puts focus back on the barcode box every time the form is activated, so scanner input
        /// lands there without a click.
        /// </summary>
        private void Frm商品盘点新增_Activated(object sender, EventArgs e)
        {
            this.Edt商品条码.Focus();
        }
        public override void FormOnLoad()
        {
            this.Edt商品条码.Focus();
            try
            {

            
            // Edit path. A header whose AuditState is not 0 is refused and the dialog is cancelled
            // before any rows are loaded.
            if (this.单据ID != "")
            {
                PosPanDianMainEntity iEntity = DBServiceHelper.PosPanDianMainService.GetEntity(this.UserInfo, this.单据ID);
                if (iEntity.AuditState != 0)
                {
                    FrmShowMessage.Show("报损单[" + 单据ID + "]已审核，不可编辑", false);
                    this.DialogResult = DialogResult.Cancel;
                    return;
                }
                // The header's Enabled field holds the store id, matching what btnAdd_Click writes
                // into it for a new bill.
                this.门店 = DBServiceHelper.MerchantInfoService.GetEntity(this.UserInfo, iEntity.Enabled.ToString());

  
                this.textBox4.Text = iEntity.Description;


                string strSql = " select a.code as 库存ID, a.kindno, b.name as 商品名称, a.CounAmount as 报损数量,b.Qrcode,\r\n                                      a.Description as 备注信息\r\n                                     from PosPanDianDetail a  \r\n                                     left join ticket_kind b on a.kindno = b.id \r\n                                    where  a.MainID  =" + 单据ID + " order by b.SortCode";

                DataTable dtLocal = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, strSql);
                foreach (DataRow dr in dtLocal.Rows)
                {
                    // Rows are built by hand with one cloned CellTemplate per column, so cell
                    // indexes follow the designer column order: 0 product id, 1 name, 2 barcode, 3
                    // quantity, 4 remark, 5 stock id, 6 remove button.
                    DataGridViewRow dgvr = new DataGridViewRow();
                    foreach (DataGridViewColumn dgvc in this.dataGridViewExtend1.Columns)
                    {
                        dgvr.Cells.Add(dgvc.CellTemplate.Clone() as DataGridViewCell);
                    }
                    dgvr.Cells[0].Value = dr["kindno"].ToString();
                    dgvr.Cells[1].Value = dr["商品名称"].ToString();
                    dgvr.Cells[2].Value = dr["Qrcode"].ToString();
                    dgvr.Cells[3].Value = dr["报损数量"].ToString();
                    dgvr.Cells[4].Value = dr["备注信息"].ToString();
                    dgvr.Cells[5].Value = dr["库存ID"].ToString();
                    this.dataGridViewExtend1.Rows.Add(dgvr);
                }
                // Recomputes the total from the loaded rows. CellValueChanged does not do it here
                // because FormLoaded is still false.
                this.CountAll();
                this.Edt商品条码.Focus();
                this.Edt商品条码.SelectAll();
            }
            else
            {

                this.门店 = DBServiceHelper.MerchantInfoService.GetEntity(this.UserInfo, this.门店ID);

            }
            // Runs for both paths, after 门店 is set. The pick-list refresh that follows depends on
            // 门店 and on the rows already in the grid.
            this.labelExtend3.Text = 门店.Name;
            this.edtPy_TextChanged(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Any failure while loading cancels the dialog, so no half-loaded bill can be
                // saved.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void Edt商品条码_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                // Only Enter with non-blank text triggers a lookup. Other keys just type into the
                // box.
                if (e.KeyChar == '\r' && this.Edt商品条码.Text.Trim().Length > 0)
                {

                    // Single quotes are doubled before the barcode goes into the SQL literal. When
                    // several live products share the barcode, the first by SortCode is used.
                    DataTable dtLocal = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, " select a.*  from ticket_kind  a   \r\n                    where   ISNULL(a.DeletionStateCode,0)=0 and a.qrcode='" + this.Edt商品条码.Text.Replace("'", "''") + "' order by a.SortCode ");
                    if (dtLocal.Rows.Count == 0)
                    {
                        MessageBox.Show("未定义商品条码为[" + this.Edt商品条码.Text + "]的商品");
                        this.Edt商品条码.SelectAll();
                        this.Edt商品条码.Focus();
                        return;
                    }
                    ticketkindEntity iEntity = new ticketkindEntity(dtLocal.Rows[0]);
                    录入商品(iEntity);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Adds one product as a new grid row after checking that the store may sell it. Every
        /// exit, including the early returns, refreshes the pick list in the finally block, so a
        /// product just added drops out of the list.
        /// </summary>
        private void 录入商品(ticketkindEntity ticketkindEntity)
        {

            try
            {
                try
                {
                    string strSql = "";

                    // With CanSaleAllPos equal to 1, any product with VIPMode 2 qualifies. Because
                    // tt.ShopID is tested in WHERE, only products that already have a stock row
                    // for this store match. Otherwise the product must be listed, not deleted and
                    // not flagged isunsale in ticket_kind_Shop for the store, and the stock join
                    // is optional there.
                    if (门店.CanSaleAllPos == 1)
                    {
                        strSql = "select tt.id,tt.StockCountAll as 库存总数量,  case when tt.UsePrice=1 then tt.SalePrice else  a.ticketPrice end  as 商品价格,  \r\n                                    tt.StockCountBad as 库存报损数量, tt.StockCountValid as 库存可用数量   \r\n                                    from  ticket_kind a\r\n                                    left  join ticket_kind_Shop_Stock tt on tt.kindno=a.id   where   a.VIPMode =2  and  ISNULL(a.DeletionStateCode,0)=0 and  tt.ShopID= " + 门店.Id + " and a.id=" + ticketkindEntity.Id + "";
                    }
                    else
                    {
                        strSql = "select tt.id,tt.StockCountAll as 库存总数量,case when tt.UsePrice=1 then tt.SalePrice else  a.ticketPrice end  as 商品价格,  \r\n                                    tt.StockCountBad as 库存报损数量, tt.StockCountValid as 库存可用数量   \r\n                                    from  ticket_kind_Shop b \r\n                                    left join ticket_kind a on b.kindno=a.id  \r\n                                    left join ticket_kind_Shop_Stock tt on tt.kindno=a.id and  tt.ShopID=b.ShopID    where   ISNULL(a.DeletionStateCode,0)=0 and ISNULL(b.DeletionStateCode,0)=0  and isnull(b.isunsale,0)=0   and b.ShopID=" + 门店.Id + " and b.kindno=" + ticketkindEntity.Id + "";

                    }

                    DataTable dtLocal = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, strSql);
                    // Zero rows means the store rules above reject the product, so nothing is
                    // added.
                    if (dtLocal.Rows.Count == 0)
                    {
                        MessageBox.Show("当前门店未允许销售商品[" + ticketkindEntity.Name + "]");
                        this.Edt商品条码.SelectAll();
                        this.Edt商品条码.Focus();
                        return;
                    }
                    // Duplicate entry does not add a row or change the quantity. It only selects
                    // the row that already exists. For example, scanning the same barcode twice
                    // leaves a single row.
                    foreach (DataGridViewRow item in this.dataGridViewExtend1.Rows)
                    {
                        if (item.Cells[this.Col商品ID.Name].Value.ToString() == ticketkindEntity.Id.ToString())
                        {
                            item.Selected = true;
                            this.Edt商品条码.SelectAll();
                            this.Edt商品条码.Focus();
                            return;
                        }
                    }

                    DataGridViewRow dgvr = new DataGridViewRow();
                    foreach (DataGridViewColumn dgvc in this.dataGridViewExtend1.Columns)
                    {
                        dgvr.Cells.Add(dgvc.CellTemplate.Clone() as DataGridViewCell);
                    }
                    dgvr.Cells[0].Value = ticketkindEntity.Id;
                    dgvr.Cells[1].Value = ticketkindEntity.Name;
                    dgvr.Cells[2].Value = ticketkindEntity.Qrcode;
                    // A new row starts at quantity 0, so the user must edit it. btnAdd_Click
                    // rejects any quantity of 0 or less.
                    dgvr.Cells[3].Value = 0;
                    dgvr.Cells[4].Value = "";
                    // The store stock row id is kept in the hidden Col库存ID column and saved as the
                    // detail Code. In the non-CanSaleAllPos branch it can be empty when no stock
                    // row exists.
                    dgvr.Cells[5].Value = dtLocal.Rows[0]["id"].ToString();
                    this.dataGridViewExtend1.Rows.Add(dgvr);
                    this.CountAll();

                    this.Edt商品条码.Focus();
                    this.Edt商品条码.SelectAll();
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            finally
            {

                edtPy_TextChanged(null, null);
            }
        }
        /// <summary>
        /// Sums the quantity column into textBox2. Blank cells count as 0; for example, rows
        /// holding 3, blank and 5 give 8. The finally block always clears and focuses the barcode
        /// box, so every caller leaves it ready for the next scan.
        /// </summary>
        private void CountAll()
        {

            try
            {
                try
                {
                    int CountShu = 0;
                    int InC = 0;
                    foreach (DataGridViewRow item in this.dataGridViewExtend1.Rows)
                    {
                        InC = 0;
                        if (string.IsNullOrEmpty(item.Cells[this.Col报损数量.Name].Value.ToString()))
                            InC = 0;
                        else
                            InC = ConvertUtil.ToInt(item.Cells[this.Col报损数量.Name].Value.ToString());
                        CountShu = CountShu + InC;

                    }

                    this.textBox2.Text = CountShu.ToString();
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            finally
            {
                this.Edt商品条码.Text = "";
                this.Edt商品条码.Focus();
            }
        }

        /// <summary>
        /// Opens the product picker in mode 2, filtered by 过滤Sql. The filter keeps StockType 3
        /// products that are not already in the grid and, unless CanSaleAllPos is 1, those the
        /// store is listed to sell. The picked ids are then added one by one through 录入商品.
        /// </summary>
        private void buttonExtend2_Click(object sender, EventArgs e)
        {
            Frm零售商品管理 frm = null;
            try
            {
                frm = new Frm零售商品管理();
                frm.模式 = 2;
                // The list starts with 0 so it is valid SQL even when the grid is empty. For
                // example, ids 12 and 40 in the grid give "not in (0,12,40)".
                string strSql = "  and a.StockType=3 and a.id not  in  (0";
                foreach (DataGridViewRow item in this.dataGridViewExtend1.Rows)
                    strSql += "," + item.Cells[this.Col商品ID.Name].Value.ToString();
                strSql += ")  ";
                if (门店.CanSaleAllPos != 1)
                {
                    strSql += "  and a.id in (select  b.kindno  from  ticket_kind_Shop b  \r\n                                   where    ISNULL(b.DeletionStateCode,0)=0  and isnull(b.isunsale,0)=0   and b.ShopID=" + 门店.Id + ")";
                }

                frm.过滤Sql = strSql;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string kindid = "(0";
                    foreach (string id in frm.选择票类IDLst)
                    {
                        kindid += "," + id;
                    }
                    kindid += ")";

                    DataTable dtLocal = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, " select a.*  from ticket_kind  a   \r\nwhere   ISNULL(a.DeletionStateCode,0)=0 and a.id in " + kindid);
                    List<ticketkindEntity> ticketkindLst = new List<ticketkindEntity>();
                    foreach (DataRow dr in dtLocal.Rows)
                    {
                        ticketkindEntity iEntity = new ticketkindEntity(dr);
                        // The picker filter already asks for StockType 3, but rows are checked
                        // again here. Each one that fails is reported and skipped without stopping
                        // the others.
                        if (iEntity.StockType != 3)
                        {
                            MessageBox.Show("商品[" + iEntity.Name + "]库存类型非进销存管理，不可做报损");
                            continue;
                        }
                        iEntity.SortCode = 0;

                        ticketkindLst.Add(iEntity);
                    }

                    Cursor = Cursors.WaitCursor;
                    foreach (ticketkindEntity item in ticketkindLst)
                    {

                        // Each call runs the store check, the duplicate check and a pick-list
                        // refresh, so picking many products costs several queries per product.
                        this.录入商品(item );
                    }


                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (frm != null)
                    frm.Dispose();

                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Does nothing with an empty grid or when the confirmation is declined. A new bill gets a
        /// fresh header with AuditState 0; an edited bill reloads its header so that only Amount
        /// and Description change.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dataGridViewExtend1.Rows.Count == 0)
                    return;
                if (FrmShowMessage.Show("确定生成报损单吗?", ShowMessageButton.OKCancel) != DialogResult.OK)
                    return;

                //写门店
                PosPanDianMainEntity iMainEntity = null;
                if (this.单据ID == "")
                {
                    iMainEntity = new PosPanDianMainEntity();
                    iMainEntity.Id = 0;
                    // Convert.ToInt16 throws OverflowException for a user id outside the short
                    // range. The outer catch shows that message and nothing is saved.
                    iMainEntity.Operator = Convert.ToInt16(this.UserInfo.Id);
                    iMainEntity.BillType = 1;
                    iMainEntity.Enabled = 门店.Id;
                    iMainEntity.AuditState = 0;//0 ：待审核；1审核通过
                }
                else
                    iMainEntity = DBServiceHelper.PosPanDianMainService.GetEntity(this.UserInfo, this.单据ID);
                // The header total comes from the text CountAll last wrote, not from a fresh sum
                // of the rows.
                iMainEntity.Amount = Convert.ToInt32(this.textBox2.Text);
                iMainEntity.Description = this.textBox4.Text;

                List<PosPanDianDetailEntity> iDetailLst = new List<PosPanDianDetailEntity>();
                foreach (DataGridViewRow item in this.dataGridViewExtend1.Rows)
                {
                    PosPanDianDetailEntity iDEntity = new PosPanDianDetailEntity();
                    iDEntity.Kindno = Convert.ToInt32(item.Cells[this.Col商品ID.Name].Value.ToString());
                    iDEntity.Code = item.Cells[this.Col库存ID.Name].Value.ToString();
                    iDEntity.Kindnm = item.Cells[1].Value.ToString();
                    iDEntity.CounAmount = Convert.ToInt32(item.Cells[this.Col报损数量.Name].Value.ToString());
                    // A single row with quantity 0 or less aborts the whole save before anything
                    // is written. Convert.ToInt32 throws on a non-numeric cell, and that is also
                    // caught below.
                    if (iDEntity.CounAmount <= 0)
                    {
                        this.ListBoxAdd("商品[" + iDEntity.Kindnm + "]报损数量必须大于0", true);
                        return;
                    }

                    iDEntity.Description = item.Cells[this.Col备注.Name].Value.ToString();
                    iDetailLst.Add(iDEntity);
                }
                string StrOut = string.Empty;
                string ErrInfo = string.Empty;
                新增单号 = DBServiceHelper.PosPanDianMainService.Add(this.UserInfo, iMainEntity, iDetailLst, out StrOut, out ErrInfo);
                // Success is decided by the status string returned through StrOut, not by the
                // returned bill number. Only on success does the dialog close with OK.
                if (StrOut == StatusCode.OK.ToString())
                {
                    this.ListBoxAdd("报损单[" + 新增单号 + "]保存成功", true);
                  
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.ListBoxAdd("报损单保存失败[" + ErrInfo + "]", true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnFresh_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void Frm商品盘点新增_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Add is the numeric keypad plus key, which matches the 确定(+) menu caption.
            // Escape matches 取消(Esc).
            if (e.KeyCode == Keys.Add)
                this.btnAdd.PerformClick();
            if (e.KeyCode == Keys.Escape)
                this.btnFresh.PerformClick();
        }
        /// <summary>
        /// Rebinds the pinyin pick list. It lists products the store may use, excludes those
        /// already in the grid and, when edtPy has text, keeps only those whose IndexValue contains
        /// it. Other methods call it with null arguments as a plain refresh.
        /// </summary>
        private void edtPy_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string strSql = "(0";
                foreach (DataGridViewRow item in this.dataGridViewExtend1.Rows)
                {
                    strSql += "," + item.Cells[this.Col商品ID.Name].Value.ToString();
                }
                strSql += ")";

                string selectsql = "";
                if (门店.CanSaleAllPos == 1)
                {
                    selectsql = "select  0 as 选择, a.id,    a.Name as 商品名称 \r\n                                    from  ticket_kind a    \r\n                                    where   a.VIPMode=2   and a.StockType=3  and a.id not in " + strSql + "";
                }
                else
                {

                    selectsql = "select  0 as 选择, a.id,  a.Name as 商品名称 \r\n                                    from  ticket_kind_Shop b \r\n                                    left join ticket_kind a on b.kindno=a.id   \r\n                                   where   a.VIPMode=2   and  ISNULL(a.DeletionStateCode,0)=0 and ISNULL(b.DeletionStateCode,0)=0  and isnull(b.isunsale,0)=0   and b.ShopID=" + 门店.Id + " and a.id not in " + strSql + "";
                }
                if (!string.IsNullOrEmpty(this.edtPy.Text))
                    selectsql += " and  a.IndexValue like '%" + this.edtPy.Text.Trim().Replace("'", "''") + "%'  ";


                selectsql += "  and isnull(a.DeletionStateCode,0)=0   ";
                DataTable dtLocal = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, selectsql);
                // With AutoGenerateColumns off, only the designer columns bound by
                // DataPropertyName (id, 选择, 商品名称) are shown.
                this.dataGridViewExtend3.AutoGenerateColumns = false;
                this.dataGridViewExtend3.DataSource = dtLocal.DefaultView;
            }
            catch (Exception ex)
            {
                this.ProcessException(ex);
            }
            finally
            {
            }
        }

        private void dataGridViewExtend3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)  // 表头  
            {

            }
            else
            {
                try
                {
                    // Only a click in the 选择 column adds the product. The product is re-read by
                    // its hidden id rather than taken from the bound row.
                    if (this.dataGridViewExtend3.Columns[e.ColumnIndex] == this.Col选择)
                    {
                        DataTable dtLocal = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, " select a.*  from ticket_kind  a   \r\nwhere   ISNULL(a.DeletionStateCode,0)=0 and a.id =" + this.dataGridViewExtend3.Rows[e.RowIndex].Cells[this.Colid.Name].Value.ToString());
                        ticketkindEntity ticketkindEntity = new ticketkindEntity(dtLocal.Rows[0]);

                        ticketkindEntity.SortCode = 0;
                        录入商品(ticketkindEntity);
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Clearing the text fires edtPy_TextChanged, which reloads the unfiltered list.
        /// </summary>
        private void buttonExtend5_Click(object sender, EventArgs e)
        {
            this.edtPy.Text = "";
        }

        private void dataGridViewExtend1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Removing a row recomputes the total and refreshes the pick list, so the removed
                // product can be picked again.
                if (this.dataGridViewExtend1.Columns[e.ColumnIndex] == this.Col移除)
                {
                    this.dataGridViewExtend1.Rows.Remove(this.dataGridViewExtend1.Rows[e.RowIndex]);
                    CountAll();

                    edtPy_TextChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dataGridViewExtend1_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Setting CurrentCell to null ends the edit in progress, so a typed quantity is
                // committed when the mouse leaves. The commit raises CellValueChanged and updates
                // the total.
                if (this.dataGridViewExtend1.CurrentCell != null && this.dataGridViewExtend1.CurrentCell.IsInEditMode)
                {
                    this.dataGridViewExtend1.CurrentCell = null;
                      
                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd_ShowBox = ex.Message;
            }
        }

        private void dataGridViewExtend1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Changes are ignored until FormLoaded is set. After that, only edits to the
                // quantity column trigger a recount; remark edits do not.
                if (!FormLoaded)
                    return; if (this.dataGridViewExtend1.Columns[e.ColumnIndex] == Col报损数量)
                {
                    this.CountAll();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
