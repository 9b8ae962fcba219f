/*
 * Builds one purchase receipt or purchase return for a single store and saves it as a main record,
 * detail lines and updated store stock rows in one service call. Products reach the main grid in
 * four ways: barcode scan, the product picker dialog, requisition-sheet import, or a click in the
 * pinyin search grid. All four go through 录入商品. Editing bulk quantity, bulk price or pack size
 * runs CountAll, which derives each row's unit quantity, unit price and amount plus the form
 * totals. The shared b加载中 flag stops the cell-change and store-change handlers from reacting while
 * rows are being inserted or recomputed. After every add or remove, edtPy_TextChanged refreshes
 * the search grid so that it never lists products already in the main grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    using DotNet.Business;
    using DotNet.Business.OneCard;
    using DotNet.Utilities;
    using DotNet.WinForm.CommonModule.Utilities.UserControl;
    using System.Drawing;

    /// <summary>
    /// 采购入库编辑
    /// </summary>
    public class Frm采购入库编辑 : BaseForm
    {
        private System.Windows.Forms.DataGridViewTextBoxColumn Colarea_no;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btnAdd;
        private System.Windows.Forms.ToolStripMenuItem btnCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend5;
        private System.Windows.Forms.MenuStrip miniToolStrip;
        private TextBoxExtend Edt备注信息;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend12;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend Edt入库仓库;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend Edt采购类型;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend comboBoxExtend2;
        private DataGridViewExtend dataGridViewExtend2;
        private System.Windows.Forms.Panel panel3;
        private TextBoxExtend textBoxExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private TextBoxExtend textBoxExtend1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend6;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend Edt商品条码11;
        private System.Windows.Forms.TextBox Edt商品条码;
        private ButtonExtend buttonExtend2;
        private TextBoxExtend textBoxExtend3;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend10;
        private ButtonExtend buttonExtend3;
        private ButtonExtend buttonExtend4;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend20;
        private TextBoxExtend edtPy;
        private DataGridViewExtend dataGridViewExtend3;
        private ButtonExtend buttonExtend5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colid;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col选择;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        /// <summary>
        /// The columns from Col商品ID through Col移除 are added to dataGridViewExtend2 in this order,
        /// and 录入商品 fills new rows by position 0 to 10. Reordering them in InitializeComponent
        /// therefore changes which value lands in which column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Col商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col商品名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col商品条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col当前库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col商品临期;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col大件数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col大件价格;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col包装数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col采购价格;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col采购数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col采购金额;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col移除;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// FormOnLoad moves this picker inside dataGridViewExtend2, and a click on the expiry
        /// column floats it over that cell. It stays hidden at every other time.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker2;

        /// <summary>
        /// Holds the id string returned by PurchaseInStockMainService.Add after a save; it stays
        /// empty until a save is attempted.
        /// </summary>
        public string 返回ID = "";
        /// <summary>
        /// 加载中
        /// </summary>
        private bool b加载中 = false;

        private System.ComponentModel.IContainer components = null;

        public Frm采购入库编辑()
        {
            this.InitializeComponent();
            // Registers the search grid in the base form's 忽略格式化表格 list; the main grid is not
            // added.
            忽略格式化表格.Add((DataGridView)this.dataGridViewExtend3);
        }

        /// <summary>
        /// Runs once the form loads: it resets the picker, fills the supplier and store combos and
        /// selects their first entries. It then selects type 0, which is purchase receipt, and
        /// fills the search grid. Any exception is reported through ListBoxAdd_Value instead of
        /// stopping the form.
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                // Formats today's date and appends midnight, so the picker starts at today
                // 00:00:00 with no time-of-day part.
                dateTimePicker2.Value = ConvertUtil.ToDateTime(DateTime.Now.Date.ToString("yyyy-MM-dd") + " 00:00:00");
                // Making the grid the picker's parent lets the cell rectangles from
                // GetCellDisplayRectangle be used directly as the picker's Location in
                // dataGridViewExtend2_CellClick.
                this.dataGridViewExtend2.Controls.Add(this.dateTimePicker2);
                this.dateTimePicker2.Visible = false;
                ComboBoxSelect.Get供应商(this.UserInfo, this.comboBoxExtend2, " 1=1");
                ComboBoxSelect.Get门店站点(this.UserInfo, Edt入库仓库, "");
                // Each combo is selected only when it has items, because setting SelectedIndex 0
                // on an empty list would throw.
                if (Edt入库仓库.Items.Count > 0) Edt入库仓库.SelectedIndex = 0;
                if (comboBoxExtend2.Items.Count > 0) comboBoxExtend2.SelectedIndex = 0;
                this.Edt采购类型.SelectedIndex = 0;
                Edt商品条码.Text = "";
                Edt商品条码.Focus();
                Edt商品条码.SelectAll();
                // The handler ignores its arguments. With edtPy empty and the grid empty, it lists
                // every undeleted product of StockType 3.
                edtPy_TextChanged(null,null);

            }
            catch (Exception ex)
            {
                this.ListBoxAdd_Value = ex.Message;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Validates the form, builds every entity in memory and only then calls the service. Any
        /// early return or message therefore leaves nothing saved. Returns negate quantities and
        /// money, and receipts keep them positive.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty amount-paid box is set to "0" so that the later decimal conversion of
                // textBoxExtend2 has a value.
                if (string.IsNullOrEmpty( textBoxExtend2.Text)) {
                    textBoxExtend2.Text = "0";
                }
                if (string.IsNullOrEmpty(this.comboBoxExtend2.Text))
                {
                    this.ListBoxAdd("请选择供应商",true);
                    this.comboBoxExtend2.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(Edt入库仓库.Text))
                {
                    this.ListBoxAdd("请选择入库仓库",true);
                    this.Edt入库仓库.Focus();
                    return;
                }
                // For a receipt to a store whose CanSaleAllPos is not 1, every grid product must
                // appear in that shop's ticket_kind_Shop rows that are not deleted and have
                // isunsale 0. The first product missing from that list aborts the save with a
                // message naming the store and the product.
                if (Edt采购类型.SelectedIndex == 0)
                {
                    if (DotNet.Business.OneCard.DBServiceHelper.MerchantInfoService.GetEntity(this.UserInfo, Edt入库仓库.SelectedValue.ToString()).CanSaleAllPos != 1)
                    {
                        DataTable dt1 = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill("select  *  from ticket_kind_Shop where  ISNULL(DeletionStateCode,0)=0 and  ShopID='" + Edt入库仓库.SelectedValue.ToString() + "'  and  isnull(isunsale,0)=0  ");
                        foreach (DataGridViewRow row in this.dataGridViewExtend2.Rows)
                        {
                            bool b1 = false;
                            foreach (DataRow r1 in dt1.Rows)
                            {
                                ticketkindShopEntity s1 = new ticketkindShopEntity(r1);
                                if (s1.Kindno.ToString() == row.Cells[Col商品ID.Name].Value.ToString())
                                {
                                    b1 = true;
                                    break;
                                }
                            }
                            if (!b1)
                            {
                                this.ListBoxAdd("门店[" + Edt入库仓库.Text + "]没有商品[" + row.Cells[Col商品名称.Name].Value.ToString() + "]的销售权限，不可入库",true);
                                return;
                            }
                        }
                    }
                }
                this.Cursor = Cursors.WaitCursor;
                // One server timestamp is taken and shared by the main record and every detail
                // line, so all of them carry the same OperateDT.
                DateTime t1 = BaseForm.GetServerDateTime2(UserInfo);
                List<PurchaseInStockEntity> detailLst = new List<PurchaseInStockEntity>();
                List<ticketkindShopStockEntity> ticketkindShopStockEntityLst = new List<ticketkindShopStockEntity>();
                // All stock rows of the chosen store are loaded once. Each grid row is then
                // matched in memory by Kindno instead of querying per row.
                string Sql = "select  *  from ticket_kind_Shop_Stock a where a.ShopID=" + Edt入库仓库.SelectedValue.ToString() + "  and isnull(a.DeletionStateCode,0)=0";
                DataTable dtStock = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, Sql);
                foreach (DataGridViewRow row in this.dataGridViewExtend2.Rows)
                {
                    // A missing or non-positive 采购数量 in any row stops the whole save and selects
                    // the offending cell.
                    if (row.Cells[this.Col采购数量.Name].Value == null || ConvertUtil.ToInt(row.Cells[this.Col采购数量.Name].Value) <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show("商品采购数量必须大于0");
                        row.Cells[this.Col采购数量.Name].Selected = true;
                        return;
                    }
                    ticketkindEntity kindEntity = DotNet.Business.OneCard.DBServiceHelper.ticketkindService.GetEntity(UserInfo, row.Cells[this.Col商品ID.Name].Value.ToString());
                    PurchaseInStockEntity detailEntity = new PurchaseInStockEntity();

                    detailEntity.Kindno = kindEntity.Id;
                    detailEntity.QrCode = kindEntity.Qrcode;
                    detailEntity.OperType = Edt采购类型.SelectedIndex;
                    detailEntity.GongYingID = ConvertUtil.ToInt(this.comboBoxExtend2.SelectedValue.ToString());
                    detailEntity.CanKuID = ConvertUtil.ToInt(Edt入库仓库.SelectedValue.ToString());

                    detailEntity.Amount2 = ConvertUtil.ToInt(row.Cells[this.Col大件数量.Name].Value.ToString());
                    detailEntity.Unit = row.Cells[this.Col大件价格.Name].Value.ToString();
                    detailEntity.Unit2 = ConvertUtil.ToInt(row.Cells[this.Col包装数量.Name].Value.ToString());
                    detailEntity.BuyPrice = row.Cells[this.Col采购价格.Name].Value == null ? 0 : ConvertUtil.ToDecimal(row.Cells[this.Col采购价格.Name].Value.ToString());

                    int nowStockCount = row.Cells[this.Col当前库存.Name].Value == null ? 0 : ConvertUtil.ToInt(row.Cells[this.Col当前库存.Name].Value.ToString());
                    // Receipt: CanKuAmount1 is the stock shown in the row and CanKuAmount2 is that
                    // stock plus the quantity. For example, stock 10 and quantity 24 give 10 and
                    // 34.
                    if (Edt采购类型.SelectedIndex == 0)
                    {//入库
                        detailEntity.Amount = row.Cells[this.Col采购数量.Name].Value == null ? 0 : ConvertUtil.ToInt(row.Cells[this.Col采购数量.Name].Value.ToString());
                        detailEntity.Paymoney = row.Cells[this.Col采购金额.Name].Value == null ? 0 : ConvertUtil.ToDecimal(row.Cells[this.Col采购金额.Name].Value.ToString());
                        detailEntity.CanKuAmount1 = nowStockCount;
                        detailEntity.CanKuAmount2 = nowStockCount + detailEntity.Amount;
                    }
                    else
                    {//退货
                        // Return: quantity and amount are stored negative. With stock 10,
                        // returning 4 gives Amount -4, CanKuAmount1 10 and CanKuAmount2 6.
                        // Returning 12 exceeds the 10 in stock, so the save stops.
                        detailEntity.Amount = row.Cells[this.Col采购数量.Name].Value == null ? 0 : -1 * ConvertUtil.ToInt(row.Cells[this.Col采购数量.Name].Value.ToString());
                        detailEntity.Paymoney = row.Cells[this.Col采购金额.Name].Value == null ? 0 : -1 * ConvertUtil.ToDecimal(row.Cells[this.Col采购金额.Name].Value.ToString());
                        if (nowStockCount >= Math.Abs(detailEntity.Amount.Value))
                        {
                            detailEntity.CanKuAmount1 = nowStockCount;
                            detailEntity.CanKuAmount2 = nowStockCount + detailEntity.Amount;
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("仓库商品[" + kindEntity.Name + "]库存不足,无法采购退货");
                            return;
                        }
                    }
                    detailEntity.Operator = ConvertUtil.ToInt(UserInfo.Id);
                    detailEntity.OperateDT = t1;
                    // Only receipts copy the expiry date into the detail Description; the expiry
                    // column is hidden for returns.
                    if (Edt采购类型.SelectedIndex == 0)
                    {
                        detailEntity.Description = row.Cells[this.Col商品临期.Name].Value.ToString();
                    }
                    detailLst.Add(detailEntity);
                    // Looks for an existing stock row for this product in the store. If one is
                    // found it is updated in place; otherwise the branch below creates a fresh
                    // entity whose counts equal this line's Amount.
                    bool b1 = false;
                    ticketkindShopStockEntity ent1 = null;
                    foreach (DataRow r1 in dtStock.Rows)
                    {
                        ent1 = new ticketkindShopStockEntity(r1);
                        if (ent1.Kindno == kindEntity.Id)
                        {
                            b1 = true;
                            break;
                        }
                    }
                    if (!b1)
                    {
                        // A new stock record gets an empty Id and a newly generated Code. Both
                        // valid and total counts start at the line's signed Amount, and the sale
                        // price is copied from the product.
                        ent1 = new ticketkindShopStockEntity();
                        ent1.Id = "";
                        ent1.Code = StringUtil.GetNewObjId();
                        ent1.StockCountValid = detailEntity.Amount;
                        ent1.StockCountAll = detailEntity.Amount;
                        ent1.StockCountBad = 0;
                        ent1.SalePrice = kindEntity.TicketPrice;
                        ent1.Kindno = kindEntity.Id;
                        ent1.KindNM = kindEntity.Name;
                        ent1.ShopID = ConvertUtil.ToInt(detailEntity.CanKuID);
                        ent1.StockAlert = 0;
                        ent1.SaleType = 0;
                        ent1.UsePrice = 0;
                        ent1.DeletionStateCode = 0;
                        ent1.Enabled = 1;
                        if (Edt采购类型.SelectedIndex == 0)
                        {
                            ent1.LimitDate = row.Cells[this.Col商品临期.Name].Value.ToString();
                        }
                    }
                    else
                    {
                        if (Edt采购类型.SelectedIndex == 0)
                        {
                            ent1.LimitDate = row.Cells[this.Col商品临期.Name].Value.ToString();
                        }
                        // Null counts are treated as 0 before the signed Amount is added. For
                        // example, StockCountValid 10 with a return of -4 becomes 6, and the same
                        // happens to StockCountAll.
                        ent1.StockCountValid = (ent1.StockCountValid == null ? 0 : ent1.StockCountValid) + (detailEntity.Amount);
                        ent1.StockCountAll = (ent1.StockCountAll == null ? 0 : ent1.StockCountAll) + (detailEntity.Amount);
                    }
                    // One stock entity is added per grid row, so this list stays parallel to
                    // detailLst.
                    ticketkindShopStockEntityLst.Add(ent1);
                }
                PurchaseInStockMainEntity mainEntity = new PurchaseInStockMainEntity();
                mainEntity.OperType = Edt采购类型.SelectedIndex;
                mainEntity.Operator = ConvertUtil.ToInt(UserInfo.Id);
                mainEntity.OperateDT = t1;
                mainEntity.GongYingID = ConvertUtil.ToInt(this.comboBoxExtend2.SelectedValue.ToString());
                mainEntity.CanKuID = ConvertUtil.ToInt(Edt入库仓库.SelectedValue.ToString());
                mainEntity.Description = Edt备注信息.Text;
                // The header amounts are copied from the payable and paid boxes. For a return both
                // are negated, so a paid box showing 120.00 is stored as -120.
                if (Edt采购类型.SelectedIndex == 0)
                {
                    mainEntity.PayMoney1 = ConvertUtil.ToDecimal(textBoxExtend1.Text);
                    mainEntity.PayMoney2 = ConvertUtil.ToDecimal(textBoxExtend2.Text);
                }
                else
                {
                    mainEntity.PayMoney1 = -1 * ConvertUtil.ToDecimal(textBoxExtend1.Text);
                    mainEntity.PayMoney2 = -1 * ConvertUtil.ToDecimal(textBoxExtend2.Text);
                }
                mainEntity.Enabled = 1;
                string rCode = string.Empty;
                string rMessage = string.Empty;
                // The main entity, the detail list and the stock list are passed together. Success
                // is judged only by rCode matching StatusCode.OK as a string, and rMessage carries
                // the failure text.
                返回ID = DotNet.Business.OneCard.DBServiceHelper.PurchaseInStockMainService.Add(this.UserInfo, mainEntity, detailLst, ticketkindShopStockEntityLst, out rCode,out rMessage);
                if (rCode == StatusCode.OK.ToString())
                {
                    this.ListBoxAdd("新增商品采购成功，入库单号[" + 返回ID + "]",true);
                    // Setting DialogResult to OK closes the form when it is shown modally, and
                    // 返回ID is already filled at this point.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    this.ListBoxAdd("新增商品采购失败[" + rMessage + "]",true);
                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd(ex.Message,true);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Recalculates only after the form has loaded and outside a bulk update, and only for the
        /// three editable quantity and price columns. CountAll writes the derived columns, which
        /// raises this event again; the column filter and b加载中 stop that from looping.
        /// </summary>
        private void dataGridViewExtend2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (!this.FormLoaded || b加载中 ) return;
                if (this.dataGridViewExtend2.Columns[e.ColumnIndex] == this.Col大件数量 || this.dataGridViewExtend2.Columns[e.ColumnIndex] == this.Col大件价格 || this.dataGridViewExtend2.Columns[e.ColumnIndex] == this.Col包装数量)
                {
                    CountAll();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Derives each row as 采购数量 = bulk quantity × pack size, 采购价格 = bulk price ÷ pack size and
        /// 采购金额 = bulk quantity × bulk price. For example, 3 cases at 48 with 12 per case give 36
        /// units, a unit price of 4.00 and an amount of 144.00. Empty input cells are written back
        /// as 0 first.
        /// </summary>
        private void CountAll()
        {
            try
            {
                this.dateTimePicker2.Visible = false;
                b加载中 = true;
                decimal 票款金额 = 0;
                int 采购数量 = 0;
                foreach (DataGridViewRow row in this.dataGridViewExtend2.Rows)
                {
                    int 大件数量 = 0;
                    if (row.Cells[this.Col大件数量.Name].Value == null || string.IsNullOrEmpty(row.Cells[this.Col大件数量.Name].Value.ToString())) row.Cells[this.Col大件数量.Name].Value = 0;
                    大件数量 = ConvertUtil.ToInt(row.Cells[this.Col大件数量.Name].Value.ToString());
                    decimal 大件价格 = 0;
                    if (row.Cells[this.Col大件价格.Name].Value == null || string.IsNullOrEmpty(row.Cells[this.Col大件价格.Name].Value.ToString())) row.Cells[this.Col大件价格.Name].Value = 0;
                    大件价格 = ConvertUtil.ToDecimal(row.Cells[this.Col大件价格.Name].Value.ToString());
                    int 包装数量 = 0;
                    if (row.Cells[this.Col包装数量.Name].Value == null || string.IsNullOrEmpty(row.Cells[this.Col包装数量.Name].Value.ToString())) row.Cells[this.Col包装数量.Name].Value = 0;
                    包装数量 = ConvertUtil.ToInt(row.Cells[this.Col包装数量.Name].Value.ToString());
                    row.Cells[this.Col采购数量.Name].Value = 大件数量 * 包装数量;
                    // A pack size of 0 would divide by zero, so the unit price is set to "0" in
                    // that case.
                    row.Cells[this.Col采购价格.Name].Value = 包装数量 == 0 ? "0" : (大件价格 / 包装数量).ToString("N2");
                    row.Cells[this.Col采购金额.Name].Value = ((decimal)大件数量 * 大件价格).ToString("N2");
                    票款金额 += (decimal)大件数量 * 大件价格;
                    采购数量 += 大件数量 * 包装数量;
                }
                // The payable and paid boxes both receive the grand total, and the unit count goes
                // to the total-quantity box. Only textBoxExtend2, the paid box, is editable
                // afterwards.
                this.textBoxExtend1.Text = 票款金额.ToString("N2");
                this.textBoxExtend2.Text = 票款金额.ToString("N2");
                this.textBoxExtend3.Text = 采购数量.ToString();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // The flag is cleared in finally, so a failed recalculation does not leave the
                // cell-change handlers permanently disabled.
                b加载中 = false;
            }
        }

        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {
            try
            {
                this.dataGridViewExtend2.CurrentRow.Cells[Col商品临期.Name].Value = this.dateTimePicker2.Value.ToString("yyyy-MM-dd");
                Application.DoEvents();
                this.dateTimePicker2.Visible = false;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Ignores header clicks. A click in the remove column deletes the row, recalculates the
        /// totals and refreshes the search grid so the removed product can be picked again. A click
        /// in the expiry column opens the date picker over that cell.
        /// </summary>
        private void dataGridViewExtend2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            try
            {
                if (this.dataGridViewExtend2.Columns[e.ColumnIndex] == this.Col移除)
                {
                    this.dataGridViewExtend2.Rows.Remove(this.dataGridViewExtend2.Rows[e.RowIndex]);
                    CountAll();
                    edtPy_TextChanged(null,null );

                }
                else if (this.dataGridViewExtend2.Columns[e.ColumnIndex] == this.Col商品临期)
                {
                    // Cell rectangles are relative to the grid, which is the picker's parent, so
                    // the picker covers exactly the clicked cell.
                    int iLeft = this.dataGridViewExtend2.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Left;
                    int iTop = this.dataGridViewExtend2.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Top;
                    this.dateTimePicker2.Location = new Point(iLeft, iTop);
                    this.dateTimePicker2.Width = this.dataGridViewExtend2.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width;
                    this.dateTimePicker2.Visible = true;
                    this.dateTimePicker2.Focus();
                    Application.DoEvents();
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The picker sits at the position the cell had when it was clicked, so it is hidden as
        /// soon as the grid scrolls.
        /// </summary>
        private void dataGridViewExtend2_Scroll(object sender, ScrollEventArgs e)
        {
            this.dateTimePicker2.Visible = false;
        }

        /// <summary>
        /// The expiry column is shown only for purchase receipts (index 0).
        /// </summary>
        private void Edt采购类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Col商品临期.Visible = Edt采购类型.SelectedIndex == 0;
        }

        /// <summary>
        /// Acts only on Enter (char 13) with non-blank text. It looks up the first undeleted
        /// product whose qrcode equals the text, with quotes doubled. Products whose StockType is
        /// not 3 are refused.
        /// </summary>
        private void Edt商品条码_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 13 && Edt商品条码.Text.Trim().Length > 0)
                {
                    DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, 
                        " select a.*  from ticket_kind  a   \r\nwhere   ISNULL(a.DeletionStateCode,0)=0 and a.qrcode='" + Edt商品条码.Text.Replace("'", "''") + "'  " );
                    if (dt.Rows.Count == 0)
                    {
                        System.Windows.Forms.MessageBox.Show("未定义商品条码为[" + Edt商品条码.Text + "]的商品");
                        return;
                    }
                    ticketkindEntity TicketEntity = new ticketkindEntity(dt.Rows[0]);
                    if (TicketEntity.StockType != 3)
                    {
                        System.Windows.Forms.MessageBox.Show("商品["+ TicketEntity .Name +"]库存类型非进销存管理，不可做采购入库");
                        return;
                    }
                    // SortCode is reused to carry the initial quantity into 录入商品, and 0 means an
                    // empty line.
                    TicketEntity.SortCode = 0;
                    List<ticketkindEntity> ticketkindEntityLst = new List<ticketkindEntity>();
                    ticketkindEntityLst.Add(TicketEntity);
                    录入商品(ticketkindEntityLst);
                    Edt商品条码.SelectAll();
                    Edt商品条码.Focus(); 
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
            }
        }
        /// <summary>
        /// For each product already in the grid, the user is asked whether to remove it, and it is
        /// never added a second time. Other products get a new row built from each column's
        /// CellTemplate and filled by position. The finally block always recalculates totals and
        /// refreshes the search grid, even when an exception stops the loop part way.
        /// </summary>
        private void 录入商品(List<ticketkindEntity> ticketkindEntityLst)
        {
            try
            {
                b加载中 = true;
                foreach (ticketkindEntity TicketEntity in ticketkindEntityLst)
                {
                    bool b1 = false;
                    foreach (DataGridViewRow row in this.dataGridViewExtend2.Rows)
                    {
                        if (row.Cells[this.Col商品ID.Name].Value.ToString() == TicketEntity.Id.ToString())
                        {
                            // The row is removed inside the foreach, and the break that follows
                            // stops enumeration straight away instead of continuing over the
                            // changed collection.
                            if (FrmShowMessage.Show("商品[" + TicketEntity.Name + "]已经录入，需要移除吗?", ShowMessageButton.OKCancel) == DialogResult.OK)
                                this.dataGridViewExtend2.Rows.Remove(row);
                            b1 = true;
                            break;
                        }
                    }
                    if (b1) continue;
                    DataGridViewRow newRow = new System.Windows.Forms.DataGridViewRow();
                    foreach (DataGridViewColumn colT in this.dataGridViewExtend2.Columns)
                    {
                        newRow.Cells.Add(colT.CellTemplate.Clone() as DataGridViewCell);
                    }

                    newRow.Cells[0].Value = TicketEntity.Id;
                    newRow.Cells[1].Value = TicketEntity.Name;
                    newRow.Cells[2].Value = TicketEntity.Qrcode;
                    int 当前库存 = 0;
                    // Current stock is read per product for the selected store; when no store is
                    // selected, or the store has no stock row for the product, it stays 0.
                    if (Edt入库仓库.SelectedValue != null)
                    {
                        DataTable dtStock = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, "select   a.StockCountAll as 库存总数量  from  \r\n            ticket_kind_Shop_Stock a  where   ISNULL(a.DeletionStateCode,0)=0 and a.kindno=" + TicketEntity.Id + " and a.ShopID=" + Edt入库仓库.SelectedValue.ToString());
                        if (dtStock.Rows.Count > 0) 当前库存 = ConvertUtil.ToInt(dtStock.Rows[0]["库存总数量"].ToString());
                    }
                    newRow.Cells[3].Value = 当前库存;
                    // The default expiry is one year after the local current date, formatted as
                    // yyyy-MM-dd.
                    newRow.Cells[4].Value = DateTime.Now.AddMonths(12).ToString("yyyy-MM-dd");
                    // SortCode goes into both bulk quantity (cell 5) and 采购数量 (cell 9), with pack
                    // size 1 and prices 0. A requisition line with Num 20 therefore starts as 20
                    // bulk units, 20 units and amount 0.
                    newRow.Cells[5].Value = TicketEntity.SortCode;
                    newRow.Cells[6].Value = 0;
                    newRow.Cells[7].Value = 1;//捆绑数量
                    newRow.Cells[8].Value = 0;//采购价格
                    newRow.Cells[9].Value = TicketEntity.SortCode;//采购数量
                    newRow.Cells[10].Value = 0;//采购金额
                    this.dataGridViewExtend2.Rows.Add(newRow);

                    
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                CountAll();
                edtPy_TextChanged(null,null);
                b加载中 = false;
            }
        }

        /// <summary>
        /// Requires a store first. It then opens the product dialog in 模式 2 with a filter that
        /// allows only StockType 3 and excludes ids already in the grid.
        /// </summary>
        private void buttonExtend2_Click(object sender, EventArgs e)
        {
            Frm零售商品管理 f1 = null;
            try
            {
                if (Edt入库仓库.SelectedValue == null || string.IsNullOrEmpty(Edt入库仓库.SelectedValue.ToString()))
                {
                    System.Windows.Forms.MessageBox.Show("请先选择入库仓库");
                    return;
                }
                f1 = new Frm零售商品管理();
                f1.模式 = 2;
                // The leading 0 keeps the SQL list valid when the grid is empty. Grid ids 5 and 8
                // give "not in (0,5,8)".
                string 过滤Sql = "  and a.StockType=3 and a.id not  in  (0";
                foreach (DataGridViewRow row in this.dataGridViewExtend2.Rows)
                    过滤Sql = 过滤Sql + "," + row.Cells[this.Col商品ID.Name].Value.ToString();
                过滤Sql += ")";
                f1.过滤Sql = 过滤Sql;
                if (f1.ShowDialog() == DialogResult.OK)
                {
                    string idlst = "(0";
                    foreach (string s1 in f1.选择票类IDLst)
                    {
                        idlst = idlst + "," + s1;
                    }
                    idlst += ")";
                    DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, 
                        " select a.*  from ticket_kind  a   \r\nwhere   ISNULL(a.DeletionStateCode,0)=0 and a.id in " + idlst  );
                    List<ticketkindEntity> ticketkindEntityLst = new List<ticketkindEntity>();
                    foreach (DataRow r1 in dt.Rows)
                    {
                        ticketkindEntity tempEntity = new ticketkindEntity(r1);
                        // One chosen product with a StockType other than 3 cancels the whole batch
                        // before anything is added.
                        if (tempEntity .StockType != 3)
                        {
                            System.Windows.Forms.MessageBox.Show("商品[" + tempEntity.Name + "]库存类型非进销存管理，不可做采购入库");
                            return;
                        }
                        tempEntity.SortCode = 0;
                        ticketkindEntityLst.Add(tempEntity);
                    }
                    if (ticketkindEntityLst.Count >0)
                        录入商品(ticketkindEntityLst);
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                f1?.Dispose();
            }
        }

        /// <summary>
        /// When the mouse leaves the grid during a cell edit, clearing CurrentCell ends that edit.
        /// </summary>
        private void dataGridViewExtend2_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (this.dataGridViewExtend2.CurrentCell != null && this.dataGridViewExtend2.CurrentCell.IsInEditMode)
                {
                    this.dataGridViewExtend2.CurrentCell = null;
                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd_ShowBox = ex.Message ;
            }
        }

        /// <summary>
        /// Opens Frm选取时间 in 模式 1. On OK it writes the chosen 选取时间 into the expiry cell of every
        /// row.
        /// </summary>
        private void buttonExtend3_Click(object sender, EventArgs e)
        {
            Frm选取时间 f1 = null;
            try
            {
                f1 = new Frm选取时间();
                f1.模式 = 1;
                if (f1.ShowDialog() == DialogResult.OK)
                {
                    foreach (DataGridViewRow row in this.dataGridViewExtend2.Rows)
                    {
                        row.Cells[this.Col商品临期.Name].Value =f1.选取时间;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd_ShowBox = ex.Message ;
            }
            finally
            {
                f1?.Dispose(); 
            }
        }

        /// <summary>
        /// Imports the lines of one or more requisition sheets. The first selected sheet decides
        /// the store and supplier. Each detail's Num becomes the starting quantity through
        /// SortCode.
        /// </summary>
        private void buttonExtend4_Click(object sender, EventArgs e)
        {
            Frm采购申请单 f1 = null;
            try
            {
                f1 = new Frm采购申请单();
                f1.模式 = 1;
                if (f1.ShowDialog() == DialogResult.OK)
                {
                    // Builds a quoted id list starting with '0', so ids a and b give
                    // ('0','a','b').
                    string s = "('0'";
                    foreach (string s1 in f1.选择票类IDLst)
                    {
                        s = s + ",'" + s1 + "'";
                    }
                    s += ")";
                    POSInStockSheetEntity entity1 = DotNet.Business.OneCard.DBServiceHelper.POSInStockSheetService.GetEntity(UserInfo, f1.选择票类IDLst[0]);
                    // Changing the store here can raise Edt入库仓库_SelectedIndexChanged, which
                    // reloads 当前库存 for rows already in the grid before the imported rows are
                    // added.
                    Edt入库仓库.SelectedValue = entity1.CanKuID;
                    comboBoxExtend2.SelectedValue = entity1.GongYingID;
                    DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo,
                        " select a.*,c.Num  from POSInStockSheetDetail c left join ticket_kind a   on c.kindno=a.id \r\nwhere   ISNULL(c.DeletionStateCode,0)=0 and c.MainID in " + s );
                    List<ticketkindEntity> ticketkindEntityLst = new List<ticketkindEntity>();
                    foreach (DataRow r1 in dt.Rows)
                    {
                        ticketkindEntity tempEntity = new ticketkindEntity(r1);
                        if (tempEntity .StockType != 3)
                        {
                            System.Windows.Forms.MessageBox.Show("商品[" + tempEntity.Name + "]库存类型非进销存管理，不可做采购入库");
                            return;
                        }
                        tempEntity.SortCode = Convert.ToInt32(r1["Num"].ToString()); 
                        ticketkindEntityLst.Add(tempEntity);
                    }
                    if (ticketkindEntityLst.Count > 0)
                        录入商品(ticketkindEntityLst);
                    
                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd_ShowBox = ex.Message ;
            }
            finally
            {
                f1?.Dispose(); 
            }
        }

        /// <summary>
        /// Reloads 当前库存 for every row from the newly selected store. Each cell is reset to 0 and
        /// then replaced when a stock row with the same kindno is found. Nothing is done while b加载中
        /// is set or when no store is selected.
        /// </summary>
        private void Edt入库仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (b加载中 || Edt入库仓库.SelectedValue == null) return;
                string idlst = "(0";
                foreach (DataGridViewRow row in this.dataGridViewExtend2.Rows)
                {
                    idlst = idlst + "," + row.Cells[this.Col商品ID.Name].Value.ToString();
                }
                idlst += ")";
                DataTable dtStock = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, "select a.kindno,  a.StockCountAll as 库存总数量  from  \r\n            ticket_kind_Shop_Stock a  where   ISNULL(a.DeletionStateCode,0)=0 and a.kindno in " + idlst + " and a.ShopID=" + Edt入库仓库.SelectedValue.ToString());
                foreach (DataGridViewRow row in this.dataGridViewExtend2.Rows)
                {
                    row.Cells[this.Col当前库存.Name].Value = 0;
                    foreach (DataRow dr in dtStock.Rows)
                    {
                        if (dr["kindno"].ToString() == row.Cells[this.Col商品ID.Name].Value.ToString())
                        {
                            row.Cells[this.Col当前库存.Name].Value = ConvertUtil.ToInt(dr["库存总数量"].ToString());
                            break;
                        }
                    }
                }
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clicking the checkbox column of a search row loads that product by id and adds it with
        /// quantity 0. The search query already limits the list to StockType 3.
        /// </summary>
        private void dataGridViewExtend3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            try
            {
                if (this.dataGridViewExtend3.Columns[e.ColumnIndex] == this.Col选择)
                {
                    DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo,
                        " select a.*  from ticket_kind  a   \r\nwhere   ISNULL(a.DeletionStateCode,0)=0 and a.id =" + this.dataGridViewExtend3.Rows[e.RowIndex].Cells[Colid.Name].Value.ToString()  );
                    ticketkindEntity TicketEntity = new ticketkindEntity(dt.Rows[0]);
                    TicketEntity.SortCode = 0;
                    List<ticketkindEntity> ticketkindEntityLst = new List<ticketkindEntity>();
                    ticketkindEntityLst.Add(TicketEntity);
                    录入商品(ticketkindEntityLst);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the search grid from undeleted StockType 3 products that are not in the main
        /// grid. When edtPy has text, the list is narrowed to products whose IndexValue contains
        /// it. Several handlers call it directly with null arguments after the grid changes.
        /// </summary>
        private void edtPy_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string idlst = "(0";
                foreach (DataGridViewRow row in this.dataGridViewExtend2.Rows)
                {
                    idlst = idlst + "," + row.Cells[this.Col商品ID.Name].Value.ToString();
                }
                idlst += ")";
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                string Sql = "select  0 as 选择, a.id,    a.Name as 商品名称 \r\n                                    from  ticket_kind a    \r\n                                    where  a.StockType=3  and a.id not in " + idlst ;
                if (!string.IsNullOrEmpty(this.edtPy.Text))
                    Sql = Sql + " and  a.IndexValue like '%" + this.edtPy.Text.Trim().Replace("'", "''") + "%'  ";
                Sql += "  and isnull(a.DeletionStateCode,0)=0   ";
                DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, Sql);
                // With column generation off, only Colid, Col选择 and the name column show data,
                // through their DataPropertyName bindings to id, 选择 and 商品名称.
                this.dataGridViewExtend3.AutoGenerateColumns = false;
                this.dataGridViewExtend3.DataSource = dt.DefaultView;
            }
            catch (Exception ex)
            {
                this.ProcessException(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Ending any cell edit hides the floating picker.
        /// </summary>
        private void dataGridViewExtend2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.dateTimePicker2.Visible = false;
        }

        /// <summary>
        /// Clearing the text raises TextChanged, which reloads the unfiltered search list.
        /// </summary>
        private void buttonExtend5_Click(object sender, EventArgs e)
        {
            this.edtPy.Text = "";
        }

        /// <summary>
        /// The picker's wired CloseUp handler writes the chosen date as yyyy-MM-dd into the current
        /// row's expiry cell and hides the picker. That column is outside the set CellValueChanged
        /// recalculates, so totals do not change.
        /// </summary>
        private void dateTimePicker2_CloseUp_1(object sender, EventArgs e)
        {
            try
            {
                if (this.dataGridViewExtend2.CurrentRow != null)
                {
                    this.dataGridViewExtend2.CurrentRow.Cells[Col商品临期.Name].Value = this.dateTimePicker2.Value.ToString("yyyy-MM-dd");
                    Application.DoEvents();
                    this.dateTimePicker2.Visible = false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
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

        /// <summary>
        /// Lays out the form and hooks every event handler. The column order added to
        /// dataGridViewExtend2 here is the order that 录入商品's positional fill depends on.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm采购入库编辑));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.miniToolStrip = new System.Windows.Forms.MenuStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridViewExtend2 = new DataGridViewExtend();
            this.Col商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col商品名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col商品条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col当前库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col商品临期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col大件数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col大件价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col包装数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col采购价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col采购数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col采购金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col移除 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.textBoxExtend3 = new TextBoxExtend();
            this.buttonExtend3 = new ButtonExtend();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend2 = new TextBoxExtend();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.comboBoxExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.textBoxExtend1 = new TextBoxExtend();
            this.Edt采购类型 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend12 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt备注信息 = new TextBoxExtend();
            this.Edt入库仓库 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dataGridViewExtend3 = new DataGridViewExtend();
            this.Colid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col选择 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.buttonExtend5 = new ButtonExtend();
            this.labelExtend20 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.edtPy = new TextBoxExtend();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Edt商品条码11 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt商品条码 = new System.Windows.Forms.TextBox();
            this.buttonExtend4 = new ButtonExtend();
            this.buttonExtend2 = new ButtonExtend();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).BeginInit();
            this.panel5.SuspendLayout();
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
            this.panel1.Controls.Add(this.dataGridViewExtend2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1238, 557);
            this.panel1.TabIndex = 158;
            // 
            // dataGridViewExtend2
            // 
            this.dataGridViewExtend2.AllowUserToAddRows = false;
            this.dataGridViewExtend2.AllowUserToDeleteRows = false;
            this.dataGridViewExtend2.BackgroundColor = System.Drawing.Color.FromArgb(253, 253, 253);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewExtend2.ColumnHeadersHeight = 40;
            this.dataGridViewExtend2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col商品ID,
            this.Col商品名称,
            this.Col商品条码,
            this.Col当前库存,
            this.Col商品临期,
            this.Col大件数量,
            this.Col大件价格,
            this.Col包装数量,
            this.Col采购价格,
            this.Col采购数量,
            this.Col采购金额,
            this.Col移除});
            this.dataGridViewExtend2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewExtend2.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend2.Location = new System.Drawing.Point(294, 0);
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
            this.dataGridViewExtend2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewExtend2.Size = new System.Drawing.Size(944, 458);
            this.dataGridViewExtend2.TabIndex = 159;
            this.dataGridViewExtend2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend2_CellClick);
            this.dataGridViewExtend2.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend2_CellEndEdit);
            this.dataGridViewExtend2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend2_CellValueChanged);
            this.dataGridViewExtend2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridViewExtend2_Scroll);
            this.dataGridViewExtend2.MouseLeave += new System.EventHandler(this.dataGridViewExtend2_MouseLeave);
            // 
            // Col商品ID
            // 
            this.Col商品ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col商品ID.HeaderText = "商品ID";
            this.Col商品ID.Name = "Col商品ID";
            this.Col商品ID.Visible = false;
            this.Col商品ID.Width = 79;
            // 
            // Col商品名称
            // 
            this.Col商品名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col商品名称.DataPropertyName = "商品名称";
            this.Col商品名称.FillWeight = 170F;
            this.Col商品名称.HeaderText = "商品名称";
            this.Col商品名称.MaxInputLength = 100;
            this.Col商品名称.Name = "Col商品名称";
            this.Col商品名称.ReadOnly = true;
            this.Col商品名称.Width = 94;
            // 
            // Col商品条码
            // 
            this.Col商品条码.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col商品条码.DataPropertyName = "商品条码";
            this.Col商品条码.HeaderText = "商品条码";
            this.Col商品条码.Name = "Col商品条码";
            this.Col商品条码.ReadOnly = true;
            this.Col商品条码.Width = 94;
            // 
            // Col当前库存
            // 
            this.Col当前库存.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col当前库存.HeaderText = "当前库存";
            this.Col当前库存.Name = "Col当前库存";
            this.Col当前库存.ReadOnly = true;
            this.Col当前库存.Width = 94;
            // 
            // Col商品临期
            // 
            this.Col商品临期.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.Col商品临期.DefaultCellStyle = dataGridViewCellStyle3;
            this.Col商品临期.HeaderText = "商品临期(点击编辑)";
            this.Col商品临期.Name = "Col商品临期";
            this.Col商品临期.ReadOnly = true;
            this.Col商品临期.Width = 164;
            // 
            // Col大件数量
            // 
            this.Col大件数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.Col大件数量.DefaultCellStyle = dataGridViewCellStyle4;
            this.Col大件数量.HeaderText = "大件数量(点击编辑)";
            this.Col大件数量.Name = "Col大件数量";
            this.Col大件数量.Width = 164;
            // 
            // Col大件价格
            // 
            this.Col大件价格.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.Col大件价格.DefaultCellStyle = dataGridViewCellStyle5;
            this.Col大件价格.HeaderText = "大件价格(点击编辑)";
            this.Col大件价格.Name = "Col大件价格";
            this.Col大件价格.Width = 164;
            // 
            // Col包装数量
            // 
            this.Col包装数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.Col包装数量.DefaultCellStyle = dataGridViewCellStyle6;
            this.Col包装数量.HeaderText = "包装数量(点击编辑)";
            this.Col包装数量.Name = "Col包装数量";
            this.Col包装数量.Width = 164;
            // 
            // Col采购价格
            // 
            this.Col采购价格.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col采购价格.HeaderText = "采购价格";
            this.Col采购价格.Name = "Col采购价格";
            this.Col采购价格.ReadOnly = true;
            this.Col采购价格.Width = 94;
            // 
            // Col采购数量
            // 
            this.Col采购数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(192, 192, 0);
            this.Col采购数量.DefaultCellStyle = dataGridViewCellStyle7;
            this.Col采购数量.HeaderText = "采购数量";
            this.Col采购数量.Name = "Col采购数量";
            this.Col采购数量.ReadOnly = true;
            this.Col采购数量.Width = 94;
            // 
            // Col采购金额
            // 
            this.Col采购金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.Col采购金额.DefaultCellStyle = dataGridViewCellStyle8;
            this.Col采购金额.HeaderText = "采购金额";
            this.Col采购金额.Name = "Col采购金额";
            this.Col采购金额.ReadOnly = true;
            this.Col采购金额.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col采购金额.Width = 94;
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
            this.panel3.Controls.Add(this.dateTimePicker2);
            this.panel3.Controls.Add(this.textBoxExtend3);
            this.panel3.Controls.Add(this.buttonExtend3);
            this.panel3.Controls.Add(this.labelExtend10);
            this.panel3.Controls.Add(this.textBoxExtend2);
            this.panel3.Controls.Add(this.labelExtend9);
            this.panel3.Controls.Add(this.labelExtend3);
            this.panel3.Controls.Add(this.comboBoxExtend2);
            this.panel3.Controls.Add(this.textBoxExtend1);
            this.panel3.Controls.Add(this.Edt采购类型);
            this.panel3.Controls.Add(this.labelExtend6);
            this.panel3.Controls.Add(this.labelExtend12);
            this.panel3.Controls.Add(this.Edt备注信息);
            this.panel3.Controls.Add(this.Edt入库仓库);
            this.panel3.Controls.Add(this.labelExtend2);
            this.panel3.Controls.Add(this.labelExtend5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(294, 458);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(944, 99);
            this.panel3.TabIndex = 160;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker2.Location = new System.Drawing.Point(852, 10);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(121, 27);
            this.dateTimePicker2.TabIndex = 227;
            this.dateTimePicker2.Visible = false;
            this.dateTimePicker2.CloseUp += new System.EventHandler(this.dateTimePicker2_CloseUp_1);
            // 
            // textBoxExtend3
            // 
            this.textBoxExtend3.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxExtend3.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend3.Location = new System.Drawing.Point(314, 5);
            this.textBoxExtend3.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend3.MaxLength = 32323332;
            this.textBoxExtend3.Name = "textBoxExtend3";
            this.textBoxExtend3.ReadOnly = true;
            this.textBoxExtend3.Size = new System.Drawing.Size(122, 27);
            this.textBoxExtend3.TabIndex = 203;
            this.textBoxExtend3.TextLen = 9999;
            // 
            // buttonExtend3
            // 
            this.buttonExtend3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend3.FlatAppearance.BorderSize = 2;
            this.buttonExtend3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend3.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtend3.Image = global::DotNet.WinForm.Properties.Resources.Set;
            this.buttonExtend3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend3.Location = new System.Drawing.Point(740, 9);
            this.buttonExtend3.Name = "buttonExtend3";
            this.buttonExtend3.Size = new System.Drawing.Size(109, 77);
            this.buttonExtend3.TabIndex = 224;
            this.buttonExtend3.Text = "统一设置\r\n商品临期";
            this.buttonExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend3.UseVisualStyleBackColor = true;
            this.buttonExtend3.Click += new System.EventHandler(this.buttonExtend3_Click);
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend10.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend10.Location = new System.Drawing.Point(241, 10);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(69, 20);
            this.labelExtend10.TabIndex = 202;
            this.labelExtend10.Text = "采购总数";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxExtend2
            // 
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend2.Location = new System.Drawing.Point(314, 65);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend2.MaxLength = 32323332;
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.Size = new System.Drawing.Size(122, 27);
            this.textBoxExtend2.TabIndex = 201;
            this.textBoxExtend2.TextLen = 9999;
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend9.Location = new System.Drawing.Point(8, 72);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(70, 20);
            this.labelExtend9.TabIndex = 216;
            this.labelExtend9.Text = "供  应  商";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelExtend3.ForeColor = System.Drawing.Color.Red;
            this.labelExtend3.Location = new System.Drawing.Point(241, 69);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(69, 19);
            this.labelExtend3.TabIndex = 200;
            this.labelExtend3.Text = "实付金额";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxExtend2
            // 
            this.comboBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.comboBoxExtend2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExtend2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.comboBoxExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBoxExtend2.FormattingEnabled = true;
            this.comboBoxExtend2.Location = new System.Drawing.Point(81, 66);
            this.comboBoxExtend2.Margin = new System.Windows.Forms.Padding(5);
            this.comboBoxExtend2.Name = "comboBoxExtend2";
            this.comboBoxExtend2.Size = new System.Drawing.Size(150, 28);
            this.comboBoxExtend2.TabIndex = 217;
            this.comboBoxExtend2.SelectedIndexChanged += new System.EventHandler(this.Edt采购类型_SelectedIndexChanged);
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend1.Location = new System.Drawing.Point(314, 35);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend1.MaxLength = 32323332;
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.ReadOnly = true;
            this.textBoxExtend1.Size = new System.Drawing.Size(122, 27);
            this.textBoxExtend1.TabIndex = 199;
            this.textBoxExtend1.TextLen = 9999;
            // 
            // Edt采购类型
            // 
            this.Edt采购类型.BackColor = System.Drawing.SystemColors.Window;
            this.Edt采购类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edt采购类型.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Edt采购类型.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Edt采购类型.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt采购类型.FormattingEnabled = true;
            this.Edt采购类型.Items.AddRange(new object[] {
            "采购入库",
            "采购退货"});
            this.Edt采购类型.Location = new System.Drawing.Point(81, 5);
            this.Edt采购类型.Margin = new System.Windows.Forms.Padding(5);
            this.Edt采购类型.Name = "Edt采购类型";
            this.Edt采购类型.Size = new System.Drawing.Size(150, 28);
            this.Edt采购类型.TabIndex = 215;
            this.Edt采购类型.SelectedIndexChanged += new System.EventHandler(this.Edt采购类型_SelectedIndexChanged);
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend6.Location = new System.Drawing.Point(241, 40);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(69, 20);
            this.labelExtend6.TabIndex = 198;
            this.labelExtend6.Text = "应付金额";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend12
            // 
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend12.Location = new System.Drawing.Point(8, 41);
            this.labelExtend12.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new System.Drawing.Size(69, 20);
            this.labelExtend12.TabIndex = 213;
            this.labelExtend12.Text = "入库门店";
            this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt备注信息
            // 
            this.Edt备注信息.BackColor = System.Drawing.SystemColors.Window;
            this.Edt备注信息.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Edt备注信息.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Edt备注信息.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt备注信息.Location = new System.Drawing.Point(510, 6);
            this.Edt备注信息.Margin = new System.Windows.Forms.Padding(5);
            this.Edt备注信息.MaxLength = 32323332;
            this.Edt备注信息.Multiline = true;
            this.Edt备注信息.Name = "Edt备注信息";
            this.Edt备注信息.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Edt备注信息.Size = new System.Drawing.Size(222, 86);
            this.Edt备注信息.TabIndex = 199;
            this.Edt备注信息.TextLen = 9999;
            // 
            // Edt入库仓库
            // 
            this.Edt入库仓库.BackColor = System.Drawing.SystemColors.Window;
            this.Edt入库仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edt入库仓库.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Edt入库仓库.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Edt入库仓库.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt入库仓库.FormattingEnabled = true;
            this.Edt入库仓库.Location = new System.Drawing.Point(81, 35);
            this.Edt入库仓库.Margin = new System.Windows.Forms.Padding(5);
            this.Edt入库仓库.Name = "Edt入库仓库";
            this.Edt入库仓库.Size = new System.Drawing.Size(150, 28);
            this.Edt入库仓库.TabIndex = 214;
            this.Edt入库仓库.SelectedIndexChanged += new System.EventHandler(this.Edt入库仓库_SelectedIndexChanged);
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend2.Location = new System.Drawing.Point(442, 9);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(69, 20);
            this.labelExtend2.TabIndex = 198;
            this.labelExtend2.Text = "备注信息";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend5.Location = new System.Drawing.Point(8, 8);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(69, 20);
            this.labelExtend5.TabIndex = 108;
            this.labelExtend5.Text = "采购类型";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.tabControl3);
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(294, 557);
            this.panel4.TabIndex = 0;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage3);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(0, 76);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(292, 479);
            this.tabControl3.TabIndex = 226;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridViewExtend3);
            this.tabPage3.Controls.Add(this.panel5);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(284, 446);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "拼音搜索录入";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dataGridViewExtend3
            // 
            this.dataGridViewExtend3.AllowUserToAddRows = false;
            this.dataGridViewExtend3.AllowUserToDeleteRows = false;
            this.dataGridViewExtend3.BackgroundColor = System.Drawing.Color.FromArgb(253, 253, 253);
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewExtend3.ColumnHeadersHeight = 40;
            this.dataGridViewExtend3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewExtend3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Colid,
            this.Col选择,
            this.dataGridViewTextBoxColumn5});
            this.dataGridViewExtend3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend3.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend3.Location = new System.Drawing.Point(0, 37);
            this.dataGridViewExtend3.MultiSelect = false;
            this.dataGridViewExtend3.Name = "dataGridViewExtend3";
            this.dataGridViewExtend3.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend3.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewExtend3.RowHeadersVisible = false;
            this.dataGridViewExtend3.RowHeadersWidth = 50;
            this.dataGridViewExtend3.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend3.RowTemplate.Height = 30;
            this.dataGridViewExtend3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend3.Size = new System.Drawing.Size(284, 409);
            this.dataGridViewExtend3.TabIndex = 159;
            this.dataGridViewExtend3.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend3_CellClick);
            // 
            // Colid
            // 
            this.Colid.DataPropertyName = "id";
            this.Colid.HeaderText = "id";
            this.Colid.Name = "Colid";
            this.Colid.Visible = false;
            // 
            // Col选择
            // 
            this.Col选择.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col选择.DataPropertyName = "选择";
            this.Col选择.FalseValue = "0";
            this.Col选择.HeaderText = "选择";
            this.Col选择.Name = "Col选择";
            this.Col选择.ReadOnly = true;
            this.Col选择.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col选择.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col选择.TrueValue = "1";
            this.Col选择.Width = 64;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "商品名称";
            this.dataGridViewTextBoxColumn5.FillWeight = 170F;
            this.dataGridViewTextBoxColumn5.HeaderText = "商品名称";
            this.dataGridViewTextBoxColumn5.MaxInputLength = 100;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 94;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel5.Controls.Add(this.buttonExtend5);
            this.panel5.Controls.Add(this.labelExtend20);
            this.panel5.Controls.Add(this.edtPy);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(284, 37);
            this.panel5.TabIndex = 0;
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
            this.panel2.Controls.Add(this.Edt商品条码11);
            this.panel2.Controls.Add(this.Edt商品条码);
            this.panel2.Controls.Add(this.buttonExtend4);
            this.panel2.Controls.Add(this.buttonExtend2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(292, 76);
            this.panel2.TabIndex = 227;
            // 
            // Edt商品条码11
            // 
            this.Edt商品条码11.AutoSize = true;
            this.Edt商品条码11.BackColor = System.Drawing.Color.Transparent;
            this.Edt商品条码11.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Edt商品条码11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt商品条码11.Location = new System.Drawing.Point(5, 10);
            this.Edt商品条码11.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Edt商品条码11.Name = "Edt商品条码11";
            this.Edt商品条码11.Size = new System.Drawing.Size(69, 20);
            this.Edt商品条码11.TabIndex = 219;
            this.Edt商品条码11.Text = "扫码录入";
            this.Edt商品条码11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt商品条码
            // 
            this.Edt商品条码.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Edt商品条码.Location = new System.Drawing.Point(77, 6);
            this.Edt商品条码.Name = "Edt商品条码";
            this.Edt商品条码.Size = new System.Drawing.Size(210, 27);
            this.Edt商品条码.TabIndex = 221;
            this.Edt商品条码.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Edt商品条码_KeyPress);
            // 
            // buttonExtend4
            // 
            this.buttonExtend4.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend4.FlatAppearance.BorderSize = 2;
            this.buttonExtend4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtend4.Image = global::DotNet.WinForm.Properties.Resources.Export;
            this.buttonExtend4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend4.Location = new System.Drawing.Point(163, 38);
            this.buttonExtend4.Name = "buttonExtend4";
            this.buttonExtend4.Size = new System.Drawing.Size(121, 31);
            this.buttonExtend4.TabIndex = 225;
            this.buttonExtend4.Text = "申请单录入";
            this.buttonExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend4.UseVisualStyleBackColor = true;
            this.buttonExtend4.Click += new System.EventHandler(this.buttonExtend4_Click);
            // 
            // buttonExtend2
            // 
            this.buttonExtend2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend2.FlatAppearance.BorderSize = 2;
            this.buttonExtend2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonExtend2.Image = global::DotNet.WinForm.Properties.Resources.SelectAll;
            this.buttonExtend2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend2.Location = new System.Drawing.Point(11, 38);
            this.buttonExtend2.Name = "buttonExtend2";
            this.buttonExtend2.Size = new System.Drawing.Size(146, 31);
            this.buttonExtend2.TabIndex = 222;
            this.buttonExtend2.Text = "商品档案录入";
            this.buttonExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend2.UseVisualStyleBackColor = true;
            this.buttonExtend2.Click += new System.EventHandler(this.buttonExtend2_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnCancel});
            this.menuStrip1.Location = new System.Drawing.Point(0, 557);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1238, 35);
            this.menuStrip1.TabIndex = 157;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::DotNet.WinForm.Properties.Resources.add;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(120, 31);
            this.btnAdd.Text = "保存入库";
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
            // Frm采购入库编辑
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1238, 592);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "Frm采购入库编辑";
            this.Text = "商品采购";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend3)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
