/*
 * Builds a stock transfer between two stores and saves it as one transfer document. Choosing a
 * source store (Edt调拨仓库) or a target store (Edt调拨门店) reloads that store's per-product stock cache
 * from ticket_kind_Shop and ticket_kind_Shop_Stock. Products reach the transfer grid by barcode,
 * by the search list, from the catalogue dialog or by copying a purchase receipt. CountAll then
 * recomputes each row's before and after stock from the two caches. btnSave_Click checks every row
 * against those computed columns, creates any missing stock records, and moves the stored counts
 * by the quantity. It then passes the detail rows, stock records and main record to
 * PurchaseInStockMainService.Add in one call, and on success leaves the new number in 返回ID with
 * DialogResult set to OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DotNet.WinForm;
using System.Drawing;
using DevComponents.DotNetBar;
using AForge.Video.DirectShow;
using AForge.Video;

namespace DotNet.WinForm
{
    /// <summary>
    /// Members used through this but not declared here, such as UserInfo, ListBoxAdd and
    /// FormOnLoad, come from BaseForm. The caller learns the outcome only through DialogResult and
    /// 返回ID.
    /// </summary>
    public class Frm新增调拨 : BaseForm
    {
        private System.Windows.Forms.DataGridViewTextBoxColumn Colarea_no;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        /// <summary>
        /// Wired to btnSave_Click in InitializeComponent, so the save menu item and the save
        /// handler have different names.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem btnAdd;
        private System.Windows.Forms.ToolStripMenuItem btnCancel; 
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip miniToolStrip;
        private TextBoxExtend Edt备注信息;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend12;
        /// <summary>
        /// Although its name says 仓库, the code treats this box as the source store. Its value is
        /// stored in CanKuID and 源门店商品库存 is loaded from it.
        /// </summary>
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend Edt调拨仓库;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
        /// <summary>
        /// The target store box. Its value becomes ShopID on the detail rows and the main record,
        /// and it drives 目标门店商品库存 and the sale-right check.
        /// </summary>
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend Edt调拨门店;
        /// <summary>
        /// Unbound grid of transfer lines. Rows are built by hand, one cloned cell per column, and
        /// other code reads cells by column Name except where it indexes them directly.
        /// </summary>
        private DataGridViewExtend dataGridViewExtend2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col商品名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col商品条码;
        /// <summary>
        /// The quantity column. It is editable, holds an int for rows added through 录入商品 and a
        /// string for rows copied from a receipt, and is the only column whose edits trigger
        /// CountAll.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Col商品调拨数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col调出门店当前库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col调入门店当前库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col调出门店剩余库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col调入门店剩余库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col备注信息;
        /// <summary>
        /// Remove button column. A click on it is handled in dataGridViewExtend2_CellClick, not
        /// through a button event.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col移除;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// Search result grid. It is bound in edtPy_TextChanged to a query that leaves out products
        /// already in the transfer grid.
        /// </summary>
        private DataGridViewExtend dataGridViewExtend3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colid;
        /// <summary>
        /// Read-only check box column bound to the constant 选择 value of the search query. Only the
        /// click on it matters.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Col选择;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.Panel panel5;
        private ButtonExtend buttonExtend5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend20;
        /// <summary>
        /// Search text matched against ticket_kind.IndexValue. Every change reloads the search
        /// grid.
        /// </summary>
        private TextBoxExtend edtPy;
        private ButtonExtend buttonExtend4;
        private ButtonExtend buttonExtend1;
        /// <summary>
        /// Barcode entry box. Enter triggers the lookup in textBox1_KeyPress, and focus returns
        /// here after most actions.
        /// </summary>
        private System.Windows.Forms.TextBox Edt商品条码;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private System.Windows.Forms.Panel panel6;
        private TextBoxExtend textBoxExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend6;
        private TextBoxExtend textBoxExtend1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend5;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Empty until a save succeeds. It then holds the string returned by
        /// PurchaseInStockMainService.Add.
        /// </summary>
        public string 返回ID = "";
        /// <summary>
        /// Stock of the source store keyed by the 商品ID string. Each entry holds the stock record ID
        /// (empty when none exists) and StockCountAll. It is rebuilt on every source change and
        /// read by CountAll and btnSave_Click.
        /// </summary>
        private List<商品库存> 源门店商品库存 = new List<商品库存>();
        /// <summary>
        /// Target store counterpart of 源门店商品库存. btnSave_Click also writes to it when it creates a
        /// target stock record, and it doubles as the sale-right list for restricted stores.
        /// </summary>
        private List<商品库存> 目标门店商品库存 = new List<商品库存>();
        private System.ComponentModel.IContainer components = null;  
        public Frm新增调拨()
        {
            // InitializeComponent must run first, because it creates dataGridViewExtend3 and wires
            // every event handler this class relies on.
            this.InitializeComponent();
            this.忽略格式化表格.Add(this.dataGridViewExtend3);
        }
        /// <summary>
        /// Fills both store lists and the search grid. Any exception here is reported through
        /// ListBoxAdd_Value rather than a message box.
        /// </summary>
        public override void FormOnLoad()
        { 
            try
            {
                ComboBoxSelect.Get门店站点(this.UserInfo,Edt调拨门店,"");
                ComboBoxSelect.Get门店站点(this.UserInfo, Edt调拨仓库, "");
                // Setting the index to -1 first makes the later change to 0 raise
                // SelectedIndexChanged. That event loads each store's stock list even when the
                // index was already 0.
                this.Edt调拨门店.SelectedIndex = -1;
                this.Edt调拨仓库.SelectedIndex = -1;
                // The target is set before the source, so Edt调拨类型_SelectedIndexChanged runs before
                // Edt库存类型_SelectedIndexChanged, and each ends in CountAll. Both boxes start at
                // index 0, which selects the same store on both sides, so a save is refused until
                // one box is changed.
                if (Edt调拨门店.Items.Count > 0) this.Edt调拨门店.SelectedIndex = 0;
                if (Edt调拨仓库.Items.Count > 0) this.Edt调拨仓库.SelectedIndex = 0;
                // Fills the search grid on load, before any product has been added.
                this.edtPy_TextChanged(null, null);
            }
            catch (Exception ex)
            {
                this.ListBoxAdd_Value = ex.Message;
            }
        }

        #region 表头详细事件处理
        /// <summary>
        /// Builds the whole transfer in one pass over the grid, then calls the service once. Each
        /// validation failure returns early and leaves the form open with its rows unchanged.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // panel1 stays disabled while the save runs. The finally block re-enables it and
                // restores the cursor on every exit, including cancel and validation returns.
                this.Cursor = Cursors.WaitCursor;
                this.panel1.Enabled = false;
                // The confirmation is asked before any validation, so the user confirms first and
                // may then still get a validation message.
                if (FrmShowMessage.Show("确定生成调拨单吗？", ShowMessageButton.OKCancel) != DialogResult.OK) return;

                // The source side is checked first, and its message asks for the 调出门店, which
                // matches how Edt调拨仓库 is used throughout.
                if (Edt调拨仓库.SelectedValue == null || string.IsNullOrEmpty(Edt调拨仓库.SelectedValue.ToString()))
                {
                    MessageBox.Show("请先选择调出门店");
                    this.Edt商品条码.Focus();
                    this.Edt商品条码.SelectAll();
                    return;
                }
                if (Edt调拨门店.SelectedValue == null || string.IsNullOrEmpty(Edt调拨门店.SelectedValue.ToString()))
                {
                    MessageBox.Show("请选择调入门店");
                    return;
                }
                // The source and target stores are chosen from the same store list by
                // ComboBoxSelect.Get门店站点, so picking the same store in both boxes has to be
                // rejected here.
                if (Edt调拨门店.SelectedValue.ToString() == Edt调拨仓库.SelectedValue.ToString())
                {
                    MessageBox.Show("调入门店与调出门店不能相同");
                    return;
                }
              
                #region STEP 数据准备
                
                // One server timestamp is shared by every detail row and by the main record, so
                // they all carry the same operation time.
                DateTime dtTmp = BaseForm.GetServerDateTime2(this.UserInfo);
              
                List<ticketkindShopStockEntity> 库存方式店信息 = new List<ticketkindShopStockEntity>();
                List<PurchaseInStockEntity> PurchaseInStockEntityLst = new List<PurchaseInStockEntity>();
                // The target store record is read once. Its CanSaleAllPos value decides for every
                // row whether the sale-right check below runs.
                MerchantInfoEntity toshopInfo = DBServiceHelper.MerchantInfoService.GetEntity(UserInfo, Edt调拨门店.SelectedValue.ToString());
                // With an empty grid the loop does nothing, and a main record with empty detail
                // and stock lists is still passed to the service.
                foreach (DataGridViewRow r1 in this.dataGridViewExtend2.Rows)
                {
             
                    // The quantity cell may hold an int or, for rows copied from a purchase
                    // receipt, a string, so it is converted rather than cast. An empty or
                    // non-positive quantity stops the whole save before anything is written for
                    // this row.
                    if (r1.Cells[Col商品调拨数量.Name].Value == null || ConvertUtil.ToInt( r1.Cells[Col商品调拨数量.Name].Value) <=0)
                    {
                        MessageBox.Show("商品["+r1.Cells[Col商品名称.Name].Value+"]调拨数量必须大于0");
                        r1.Cells[Col商品调拨数量.Name].Selected = true;
                        return;
                    }
                    // The remaining-stock column was filled by CountAll as current source stock
                    // minus quantity, so a negative value means the quantity exceeds source stock.
                    // For example, with stock 10 and quantity 12 the column holds -2 and the save
                    // stops.
                    if (ConvertUtil.ToInt(r1.Cells[Col调出门店剩余库存.Name].Value) < 0)
                    {
                        MessageBox.Show("商品[" + r1.Cells[Col商品名称.Name].Value + "]调拨数量必须小于调出门店的当前库存数量");
                        r1.Cells[Col商品调拨数量.Name].Selected = true;
                        return;
                    }

                    // A target store with CanSaleAllPos = 1 may receive any product. Otherwise a
                    // product may be transferred only if it is in 目标门店商品库存. For such a store that
                    // list is seeded from the store's ticket_kind_Shop rows, so being in it means
                    // the store has sale rights for the product.
                    if (toshopInfo.CanSaleAllPos != 1)
                    {
                        bool IsSuccess = false;     
                        foreach (var k in 目标门店商品库存)
                        {
                            // IDs are compared as strings, so a cell holding an int and a cached
                            // kindno text match when they print the same digits.
                            if (r1.Cells[Col商品ID.Name].Value.ToString() == k.商品ID)
                            {
                                IsSuccess = true;
                                break;
                            }
                        } 
                        if (IsSuccess ==false)
                        {
                            MessageBox.Show("调入门店[" + Edt调拨门店.Text + "]没有商品[" + r1.Cells[Col商品名称.Name].Value + "]的销售权限,不可调拨"); 
                            return;
                        }
                    }
               
                    PurchaseInStockEntity his = new PurchaseInStockEntity();
                    // Kindno is parsed from the product ID cell, which holds either the entity Id
                    // or the receipt's kindno text.
                    his.Kindno = ConvertUtil.ToInt(r1.Cells[Col商品ID.Name].Value.ToString());
                    his.QrCode = r1.Cells[Col商品条码.Name].Value.ToString();
                    // OperType 2 is set on both the detail rows and the main record (entity2) in
                    // this screen. The two values must stay the same.
                    his.OperType = 2;
                    // ShopID is the target store and CanKuID the source store. The main record
                    // entity2 uses the same mapping.
                    his.ShopID = ConvertUtil.ToInt(Edt调拨门店.SelectedValue.ToString());
                    his.CanKuID = ConvertUtil.ToInt(Edt调拨仓库.SelectedValue.ToString());
          
                    his.Amount = ConvertUtil.ToInt(r1.Cells[Col商品调拨数量.Name].Value.ToString());
                  
                    his.Operator = ConvertUtil.ToInt(UserInfo.Id);
                    his.OperateDT = dtTmp;
                    // A remark cell that was never edited is null and is stored as an empty
                    // string.
                    his.Description = r1.Cells[Col备注信息.Name].Value == null ? "" : r1.Cells[Col备注信息.Name].Value.ToString();
                 
                  
                    #region 加载 源商品库存
                    // An empty 库存ID means the source store has no stock record for this product
                    // yet. That covers both a product with no entry in the list and one seeded
                    // from ticket_kind_Shop without a matching stock row.
                    string 库存ID = "";
                    foreach (var k in this.源门店商品库存)
                    {
                        if (r1.Cells[Col商品ID.Name].Value.ToString() == k.商品ID)
                        {
                            库存ID = k.库存ID;
                            break;
                        }
                    }
                    ticketkindShopStockEntity 源门店库存方式 = null;
                    // The missing stock record is added through the service straight away, before
                    // the main transfer record exists. Records added for earlier rows stay in
                    // place if a later row stops the save.
                    if (string.IsNullOrEmpty(库存ID))
                    {
                        源门店库存方式 = new DotNet.Business.OneCard.ticketkindShopStockEntity();
                        // The new object ID is also used as the record's Code.
                        源门店库存方式.Id = StringUtil.GetNewObjId();
                        源门店库存方式.Code = 源门店库存方式.Id;
                        // The new record is registered under the source store (his.CanKuID), with
                        // every price and count starting at 0.
                        源门店库存方式.ShopID = his.CanKuID;
                        源门店库存方式.Kindno = his.Kindno;
                        源门店库存方式.KindNM = r1.Cells[Col商品名称.Name].Value.ToString();
                        源门店库存方式.UsePrice = 0;
                        源门店库存方式.SalePrice = 0;
                        源门店库存方式.StockCountAll = 0;
                        源门店库存方式.StockCountBad = 0;
                        源门店库存方式.StockCountValid = 0;
                        源门店库存方式.StockAlert = 0;
                        源门店库存方式.Goodstype = 0;
                        源门店库存方式.LimitDate = "";
                        源门店库存方式.DeletionStateCode = 0;
                        源门店库存方式.Enabled = 1;
                        源门店库存方式.SaleType = 0;
                        string errCode = string.Empty;
                        string errText = string.Empty;
                        // Any failure here stops the whole save, and no main record is written.
                        DBServiceHelper.ticketkindShopStockService.Add(UserInfo, 源门店库存方式, out errCode, out errText);
                        if (errCode != StatusCode.OK.ToString())
                        {
                            this.ListBoxAdd("调拨单建立失败 [" + errText + "]", true);
                            return;
                        }
                    }
                    else
                        源门店库存方式 = DBServiceHelper.ticketkindShopStockService.GetEntity(UserInfo,库存ID); 
                    #endregion

                    #region 加载 目标商品库存
                    // 库存ID is reused for the target lookup, so it must be reset here or the source
                    // ID would carry over.
                    库存ID = "";
                    foreach (var k in this.目标门店商品库存)
                    {
                        if (r1.Cells[Col商品ID.Name].Value.ToString() == k.商品ID)
                        {
                            库存ID = k.库存ID;
                            break;
                        }
                    }
                    ticketkindShopStockEntity 目标门店库存方式 = null;
                    // This mirrors the source branch, but the new record belongs to the target
                    // store (his.ShopID) rather than the source (his.CanKuID).
                    if (string.IsNullOrEmpty(库存ID))
                    {
                        目标门店库存方式 = new DotNet.Business.OneCard.ticketkindShopStockEntity();
                        目标门店库存方式.Id = StringUtil.GetNewObjId();
                        目标门店库存方式.Code = 目标门店库存方式.Id;
                        目标门店库存方式.ShopID = his.ShopID;
                        目标门店库存方式.Kindno = his.Kindno; ;
                        目标门店库存方式.KindNM = r1.Cells[Col商品名称.Name].Value.ToString();
                        目标门店库存方式.UsePrice = 0;
                        目标门店库存方式.SalePrice = 0;
                        目标门店库存方式.StockCountAll = 0;
                        目标门店库存方式.StockCountBad = 0;
                        目标门店库存方式.StockCountValid = 0;
                        目标门店库存方式.StockAlert = 0;
                        目标门店库存方式.Goodstype = 0;
                        目标门店库存方式.LimitDate = "";
                        目标门店库存方式.DeletionStateCode = 0;
                        目标门店库存方式.Enabled = 1;
                        目标门店库存方式.SaleType = 0;
                        string errCode = string.Empty;
                        string errText = string.Empty;
                        DBServiceHelper.ticketkindShopStockService.Add(UserInfo, 目标门店库存方式, out errCode, out errText);
                        if (errCode != StatusCode.OK.ToString())
                        {
                            this.ListBoxAdd("调拨单建立失败 [" + errText + "]", true);
                            return;
                        }
                        // Writes the new target stock ID back into the cache. A seeded entry gets
                        // the ID; otherwise an entry with stock 0 is appended. A second save
                        // attempt from this form then loads the record with GetEntity instead of
                        // adding another one.
                        bool 已缓存 = false;
                        foreach (var k in this.目标门店商品库存)
                        {
                            if (r1.Cells[Col商品ID.Name].Value.ToString() == k.商品ID)
                            {
                                k.库存ID = 目标门店库存方式.Id;
                                已缓存 = true;
                                break;
                            }
                        }
                        if (!已缓存)
                        {
                            商品库存 nk = new 商品库存();
                            nk.商品ID = r1.Cells[Col商品ID.Name].Value.ToString();
                            nk.库存ID = 目标门店库存方式.Id;
                            nk.商品库存数量 = 0;
                            this.目标门店商品库存.Add(nk);
                        }
                    }
                    else
                        目标门店库存方式 = DBServiceHelper.ticketkindShopStockService.GetEntity(UserInfo,库存ID);
                    #endregion   

                    #region STEP4 设置进货中间变量
                     //进货前值
                    his.CanKuAmount1 = ConvertUtil.ToInt(r1.Cells[Col调出门店当前库存.Name].Value.ToString());
                    // These before and after amounts are copied from the grid as CountAll last
                    // computed them, not read again from the stock records. For example, source 10
                    // → 7 and target 5 → 8 for a quantity of 3.
                    his.CanKuAmount2 = ConvertUtil.ToInt(r1.Cells[Col调出门店剩余库存.Name].Value.ToString());
                    // The target before and after figures come from the grid, like the source ones
                    // above.
                    his.ShopAmount1 = ConvertUtil.ToInt(r1.Cells[Col调入门店当前库存.Name].Value.ToString());
                    his.ShopAmount2 = ConvertUtil.ToInt(r1.Cells[Col调入门店剩余库存.Name].Value.ToString());
                    #endregion

                    #region STEP5 设置进货后值

                    // Source counts are reduced by the transfer quantity and target counts are
                    // raised by it. The target side treats a null count as 0, so a freshly created
                    // target record goes from 0 to the quantity.
                    源门店库存方式.StockCountValid = 源门店库存方式.StockCountValid - his.Amount;
                    // StockCountValid and StockCountAll move by the same amount, and StockCountBad
                    // is left as loaded. For example, a stored source count of 10 and an amount of
                    // 4 give 6 in both fields.
                    源门店库存方式.StockCountAll = 源门店库存方式.StockCountAll - his.Amount; 
                    目标门店库存方式.StockCountValid = (目标门店库存方式.StockCountValid ?? 0) + his.Amount;
                    目标门店库存方式.StockCountAll = (目标门店库存方式.StockCountAll ?? 0) + his.Amount; 
                    #endregion

                    // Each row contributes two stock records, the target first and then the
                    // source. Both lists are handed to PurchaseInStockMainService.Add together
                    // with the main record.
                    库存方式店信息.Add(目标门店库存方式);
                    库存方式店信息.Add(源门店库存方式);
                    // A detail row is added only after both of its stock records are ready. Row i
                    // therefore pairs with stock entries 2i (target) and 2i+1 (source); the first
                    // row, for example, uses entries 0 and 1.
                    PurchaseInStockEntityLst.Add(his);
                }

                #region STEP HIS主单
               
                // The main record carries the same store mapping, operator and timestamp as every
                // detail row.
                PurchaseInStockMainEntity entity2 = new PurchaseInStockMainEntity();
                entity2.OperType = 2;
                entity2.Operator = ConvertUtil.ToInt(UserInfo.Id);
                entity2.OperateDT = dtTmp;
                entity2.ShopID = ConvertUtil.ToInt(Edt调拨门店.SelectedValue.ToString());
                entity2.CanKuID = ConvertUtil.ToInt(Edt调拨仓库.SelectedValue.ToString()); 
                // Edt备注信息 uses CharacterCasing.Upper, so Latin letters in this remark are stored
                // in capitals. Row remarks come from grid cells and keep their case.
                entity2.Description =this.Edt备注信息.Text;
                entity2.Enabled = 1;
            
                string errCode2 = string.Empty;
                string errText2 = string.Empty;
                // 返回ID receives the new transfer number. The dialog result is set to OK only when
                // the service reports StatusCode.OK.
                返回ID = DBServiceHelper.PurchaseInStockMainService.Add(UserInfo, entity2, PurchaseInStockEntityLst, 库存方式店信息, out errCode2, out errText2);
                // DialogResult is set only on success. A failure leaves the form open so the user
                // can correct and save again.
                if (errCode2 == StatusCode.OK.ToString())
                {
                    this.ListBoxAdd("调拨单建立成功，单号["+返回ID+"]", true);
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.ListBoxAdd("调拨单建立失败[" + errText2 + "]", true);
                }
                #endregion
                #endregion   
            }
            catch (Exception ex)
            {
                // Exceptions from any service call end up in the message list, and the finally
                // block still restores the cursor and panel.
                this.ListBoxAdd(ex.Message, true);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                this.panel1.Enabled = true;
            }
        }
        /// <summary>
        /// Setting DialogResult on a modal form closes it, and 返回ID keeps whatever value it already
        /// held.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        } 
        #endregion
    
        #region 库存类型改变
        /// <summary>
        /// Handles a change of the source store (Edt调拨仓库). It rebuilds 源门店商品库存 and then recomputes
        /// the grid.
        /// </summary>
        private void Edt库存类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //商品库存
                this.源门店商品库存.Clear();
                // The list has already been cleared here, so having no store selected leaves every
                // source stock at 0 in CountAll.
                if (Edt调拨仓库.SelectedValue == null) return;
                // The source store's merchant record decides whether its list is first seeded from
                // ticket_kind_Shop.
                MerchantInfoEntity ent = DBServiceHelper.MerchantInfoService.GetEntity(UserInfo,Edt调拨仓库.SelectedValue.ToString());
                // A store without CanSaleAllPos = 1 first lists every product it may sell, each
                // with stock 0 and no stock ID. The stock query then fills in only the products it
                // finds, so sellable products with no stock row keep 0 and an empty ID.
                if (ent.CanSaleAllPos != 1)
                {
                    // Soft-deleted rows are skipped through ISNULL(DeletionStateCode,0)=0, in this
                    // query and in the stock query below.
                    DataTable dt1 = DBServiceHelper.businessDbHelper.Fill(UserInfo,
                        @"select  a.kindno  from  
                    ticket_kind_Shop a  where   ISNULL(a.DeletionStateCode,0)=0  and a.ShopID=" + Edt调拨仓库.SelectedValue.ToString());
                    foreach (DataRow r in dt1.Rows)
                    { 
                        DotNet.WinForm.商品库存 ucstock = new 商品库存();
                        ucstock.库存ID = "";
                        ucstock.商品ID = r["kindno"].ToString();
                        ucstock.商品库存数量 = 0;
                        this.源门店商品库存.Add(ucstock);
                    } 
                }

                // StockCountAll, not StockCountValid, is the stock shown in the grid and used for
                // the overdraw check.
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo,
               @"select a.id, a.StockCountAll as 库存总数量,a.kindno  from  
                ticket_kind_Shop_Stock a  where   ISNULL(a.DeletionStateCode,0)=0  and a.ShopID=" + Edt调拨仓库.SelectedValue.ToString());
                foreach (DataRow r in dt.Rows)
                {
                    // A store with CanSaleAllPos = 1 gets one entry per stock row. Products with
                    // no stock row are absent from its list, and CountAll treats them as 0.
                    if (ent.CanSaleAllPos != 1)
                    {
                        foreach (var k in this.源门店商品库存)
                        {
                            // For a restricted store, stock rows whose product was not seeded are
                            // dropped. For example, seeds 5 and 6 with stock rows for 5 (count 12)
                            // and 7 (count 4) give 5 → 12 with its ID, 6 → 0 with an empty ID, and
                            // no entry for 7.
                            if (k.商品ID == r["kindno"].ToString())
                            {
                                k.库存ID = r["id"].ToString();
                                k.商品库存数量 = ConvertUtil.ToInt(r["库存总数量"].ToString());
                                break;
                            }
                        }
                    }
                    else
                    {
                        商品库存 k = new 商品库存();
                        k.商品ID = r["kindno"].ToString();
                        k.库存ID = r["id"].ToString();
                        k.商品库存数量 = ConvertUtil.ToInt(r["库存总数量"].ToString());
                        this.源门店商品库存.Add(k);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs even after an exception, so the displayed stock always reflects whatever
                // the list now holds.
                this.CountAll();
            }
        }
        /// <summary>
        /// Recomputes each row's before and after stock for both stores and the totals shown below
        /// the grid. An empty or negative quantity is reset to 0 first. A non-numeric quantity
        /// throws in Convert.ToInt32 and is reported in a message box.
        /// </summary>
        private void CountAll()
        {
            try
            {
                // Running total of all quantities, shown in textBoxExtend2.
                int xq = 0;
                foreach (DataGridViewRow r in this.dataGridViewExtend2.Rows)
                {
                    int amount = 0;
                    // Writing 0 back into the quantity column raises CellValueChanged, which runs
                    // CountAll once more. That inner pass reads the 0 and writes nothing further
                    // to the quantity column.
                    if (string.IsNullOrEmpty( r.Cells[Col商品调拨数量.Name].Value.ToString())) r.Cells[Col商品调拨数量.Name].Value = 0;
                    // A negative quantity such as -4 is reset to 0 before it is used, so it never
                    // adds to stock.
                    if (Convert.ToInt32( r.Cells[Col商品调拨数量.Name].Value.ToString()) < 0) r.Cells[Col商品调拨数量.Name].Value = 0;
                    amount = Convert.ToInt32(r.Cells[Col商品调拨数量.Name].Value.ToString());
                    xq += amount;
                    int 调出库存 = 0;
                    // A product with no entry in the source cache counts as 0 source stock.
                    foreach (var k in this.源门店商品库存)
                    {
                        if (r.Cells[Col商品ID.Name].Value.ToString() == k.商品ID)
                        {
                            调出库存 = k.商品库存数量;
                            break;
                        }
                    } 
                    r.Cells[Col调出门店当前库存.Name].Value = 调出库存;
                    // The source after-stock is current stock minus quantity, and the target
                    // after-stock is current stock plus quantity. btnSave_Click relies on this
                    // column going negative to detect overdraw.
                    r.Cells[Col调出门店剩余库存.Name].Value = 调出库存 - amount; 

                    // The target lookup mirrors the source one. A product absent from the cache
                    // counts as 0, so a quantity of 4 shows 0 → 4.
                    int 调入库存 = 0;
                    foreach (var k in this.目标门店商品库存)
                    {
                        if (r.Cells[Col商品ID.Name].Value.ToString() == k.商品ID)
                        {
                            调入库存 = k.商品库存数量;
                            break;
                        }
                    }
                    r.Cells[Col调入门店当前库存.Name].Value = 调入库存;
                    r.Cells[Col调入门店剩余库存.Name].Value =  调入库存 + amount;
                }
                // textBoxExtend1 shows the number of product rows and textBoxExtend2 the sum of
                // their quantities.
                this.textBoxExtend1.Text = this.dataGridViewExtend2.Rows.Count.ToString();
                this.textBoxExtend2.Text = xq.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Focus returns to the barcode box after every recompute, so a scanner can keep
                // entering codes.
                this.Edt商品条码.Focus();
                this.Edt商品条码.SelectAll();
            }
        }
        #endregion 
        
        #region 输入商品判断 
        private void dataGridViewExtend2_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                // Only the remove column acts, and other cell clicks in this grid are ignored.
                if (this.dataGridViewExtend2.Columns[e.ColumnIndex] == Col移除)
                {
                    // Removing a row also refreshes the search list, so the removed product can be
                    // picked again.
                    this.dataGridViewExtend2.Rows.Remove(this.dataGridViewExtend2.Rows[e.RowIndex]);
                    this.edtPy_TextChanged(null, null);
                    this.CountAll();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally { }
        }
        /// <summary>
        /// Adds one product row with quantity 0. Only products with StockType 3 are accepted. A
        /// product already in the grid is silently ignored, so each product appears at most once.
        /// </summary>
        private void 录入商品(ticketkindEntity ticketkindEntity)
        { 
            try
            {
                // Every product added through this method is checked here, including clicks in the
                // search list, which already filters on StockType=3.
                if (ticketkindEntity.StockType != 3)
                {
                    MessageBox.Show("商品[" + ticketkindEntity.Name + "]库存类型非进销存管理，不可做商品调拨");
                    this.Edt商品条码.SelectAll();
                    this.Edt商品条码.Focus(); 
                    return; 
                }

                
                foreach (DataGridViewRow r in this.dataGridViewExtend2.Rows)
                {
                    // The comparison goes through ToString, so it matches both Id values and
                    // kindno strings from receipt rows.
                    if (r.Cells[Col商品ID.Name].Value.ToString() == ticketkindEntity.Id.ToString())
                    {
                        return;
                    }
                }
                // The grid is unbound, so a row is built with one cloned template cell per column,
                // including the remove button column, before any value is set.
                DataGridViewRow row = new System.Windows.Forms.DataGridViewRow();
                foreach (DataGridViewColumn cell in this.dataGridViewExtend2.Columns)
                {
                    row.Cells.Add(cell.CellTemplate.Clone() as DataGridViewCell);
                }
                // The cell indexes follow the column order given to Columns.AddRange: ID, name,
                // barcode, quantity, the four stock columns, then the remark.
                row.Cells[0].Value = ticketkindEntity.Id;
                row.Cells[1].Value = ticketkindEntity.Name;
                row.Cells[2].Value = ticketkindEntity.Qrcode; 
                // New rows start at quantity 0, which btnSave_Click rejects, so every added
                // product needs its quantity edited before a save.
                row.Cells[3].Value = 0;
                row.Cells[4].Value = 0;
                row.Cells[5].Value = 0;
                row.Cells[6].Value = 0;
                row.Cells[7].Value = 0;
                row.Cells[8].Value = "";
                this.dataGridViewExtend2.Rows.Add(row);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Refreshes the search list and the stock figures even when the product was
                // rejected or already present.
                this.edtPy_TextChanged(null, null);
                this.CountAll();
            } 
        }
        #endregion
 
        #region 调出类型改变
        /// <summary>
        /// Handles a change of the target store (Edt调拨门店). It rebuilds 目标门店商品库存 with the same rules
        /// as the source list, and btnSave_Click also uses that list for the sale-right check.
        /// </summary>
        private void Edt调拨类型_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //商品库存
                this.目标门店商品库存.Clear();
                // With no target selected the cache stays empty, and every row then shows 0 target
                // stock.
                if (Edt调拨门店.SelectedValue == null) return;

                MerchantInfoEntity ent = DBServiceHelper.MerchantInfoService.GetEntity(UserInfo, Edt调拨门店.SelectedValue.ToString());

                // Besides the displayed stock, this seeding defines which products btnSave_Click
                // accepts for a target store without CanSaleAllPos = 1.
                if (ent.CanSaleAllPos != 1)
                {
                    DataTable dt1 = DBServiceHelper.businessDbHelper.Fill(UserInfo,
                    @"select  a.kindno  from  
                    ticket_kind_Shop a  where   ISNULL(a.DeletionStateCode,0)=0  and a.ShopID=" + Edt调拨门店.SelectedValue.ToString());
                    foreach (DataRow r in dt1.Rows)
                    { 
                        DotNet.WinForm.商品库存 ucstock = new 商品库存();
                        ucstock.商品ID = r["kindno"].ToString();
                        ucstock.库存ID = "";
                        ucstock.商品库存数量 = 0;
                        this.目标门店商品库存.Add(ucstock);
                    } 
                }

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo,
               @"select  a.id,   a.StockCountAll as 库存总数量,a.kindno  from  
                ticket_kind_Shop_Stock a  where   ISNULL(a.DeletionStateCode,0)=0  and a.ShopID=" + Edt调拨门店.SelectedValue.ToString());
                // A stock row for a restricted store updates only a seeded entry. For an
                // unrestricted store each stock row becomes its own entry.
                foreach (DataRow r in dt.Rows)
                {
                    if (ent.CanSaleAllPos != 1)
                    {
                        foreach (var k in this.目标门店商品库存)
                        {
                            if (k.商品ID == r["kindno"].ToString())
                            {
                                k.库存ID = r["id"].ToString();
                                k.商品库存数量 = ConvertUtil.ToInt(r["库存总数量"].ToString());
                                break;
                            }
                        }
                    }
                    else
                    {
                        商品库存 k = new 商品库存();
                        k.库存ID = r["id"].ToString();
                        k.商品ID = r["kindno"].ToString();
                        k.商品库存数量 = ConvertUtil.ToInt(r["库存总数量"].ToString());
                        this.目标门店商品库存.Add(k);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                this.CountAll();
            }
        }
        #endregion  
        /// <summary>
        /// Leaving the grid while a cell is in edit mode commits the edit. That raises
        /// CellValueChanged, which recomputes the stock.
        /// </summary>
        private void dataGridViewExtend2_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Clearing CurrentCell ends edit mode and commits the typed value.
                if (dataGridViewExtend2.CurrentCell != null && dataGridViewExtend2.CurrentCell.IsInEditMode)
                {
                    dataGridViewExtend2.CurrentCell = null;
                }
            }
            catch (Exception ex)
            {
                // Errors here go to ListBoxAdd_ShowBox rather than a message box.
                this.ListBoxAdd_ShowBox = ex.Message;
            }
        }

        /// <summary>
        /// Enter in the barcode box looks up the product by exact barcode and adds it through 录入商品.
        /// </summary>
        private void textBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Only Enter with non-blank text triggers a lookup. Among several products sharing
                // a barcode, the first by SortCode is taken.
                if (e.KeyChar == '\r' && this.Edt商品条码.Text.Trim().Length > 0)
                {
                    // Single quotes in the barcode are doubled so they stay inside the SQL string
                    // literal.
                    DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo,
                    " select a.*  from ticket_kind  a   \r\n                    where   ISNULL(a.DeletionStateCode,0)=0 and a.qrcode='"+ this.Edt商品条码.Text.Replace("'", "''") + "' order by a.SortCode ");
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("未定义商品条码为[" + this.Edt商品条码.Text + "]的商品");
                        this.Edt商品条码.SelectAll();
                        this.Edt商品条码.Focus();
                        return;
                    }
                    // The entity is built from the first row, which is the lowest SortCode among
                    // products with this barcode.
                    ticketkindEntity entity = new ticketkindEntity(dt.Rows[0]);

                    if (entity.StockType !=3  )
                    {
                        MessageBox.Show("商品[" + entity.Name + "]库存类型非进销存管理，不可做调拨");
                        return;
                    }

                    this.录入商品(entity);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            } 
            finally
            {
                // Runs after every key press handled here, so the barcode text is selected and
                // ready to be replaced by the next scan.
                this.Edt商品条码.SelectAll();
                this.Edt商品条码.Focus();
            }


        }
        /// <summary>
        /// Rebuilds the search grid from ticket_kind. It runs on every search text change and, with
        /// null arguments, after every change to the transfer rows, so products already in the grid
        /// never appear in the list.
        /// </summary>
        private void edtPy_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The list starts with 0 so the IN clause is still valid when the grid has no
                // rows.
                string t = "(0";
                foreach (DataGridViewRow r1 in this.dataGridViewExtend2.Rows)
                {
                    // For example, rows with IDs 12 and 15 give (0,12,15).
                    t += "," + r1.Cells[Col商品ID.Name].Value.ToString();
                }
                t += ")";

                this.Cursor = Cursors.WaitCursor;
                // The constant 0 feeds the 选择 check box column, whose FalseValue is "0", so every
                // row shows unchecked.
                string sql = @"select  0 as 选择, a.id,    a.Name as 商品名称 
                                    from  ticket_kind a    
                                    where  a.StockType=3  and a.id not in " + t;
                // Blank search text lists every StockType 3 product not already in the grid.
                if (!string.IsNullOrEmpty(this.edtPy.Text))
                    sql += " and  a.IndexValue like '%" + this.edtPy.Text.Trim().Replace("'", "''") + "%'  ";
                sql += "  and isnull(a.DeletionStateCode,0)=0   ";
                DataTable dataTable = DBServiceHelper.businessDbHelper.Fill(UserInfo,sql);
                // Only the three columns defined on the grid are shown. They bind by
                // DataPropertyName to id, 选择 and 商品名称.
                this.dataGridViewExtend3.AutoGenerateColumns = false;
                this.dataGridViewExtend3.DataSource = dataTable.DefaultView;
            }
            catch (Exception ex)
            {
                this.ProcessException(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void dataGridViewExtend3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header and row-header clicks have a negative index and are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            try
            {
                // Only a click on the 选择 column adds the product. The column is read-only, so the
                // check box itself never changes.
                if (this.dataGridViewExtend3.Columns[e.ColumnIndex] == this.Col选择)
                {
                    // Reloads the full product row through the hidden id column, so 录入商品 receives
                    // a complete entity rather than the three search columns.
                    DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo,
                    " select a.*  from ticket_kind  a   \r\nwhere   ISNULL(a.DeletionStateCode,0)=0 and a.id =" + this.dataGridViewExtend3.Rows[e.RowIndex].Cells[Colid.Name].Value.ToString());
                    ticketkindEntity entity = new ticketkindEntity(dt.Rows[0]);
                    this.录入商品(entity);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void buttonExtend5_Click(object sender, EventArgs e)
        {
            // Clearing the text raises TextChanged, which reloads the unfiltered search list.
            this.edtPy.Text = "";
        }

        /// <summary>
        /// Opens the product catalogue in 模式 2 with a filter, then adds each product the user
        /// picks.
        /// </summary>
        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            Frm零售商品管理 frm = null;
            try
            {
                // The catalogue dialog receives this filter so it offers only StockType 3 products
                // not already in the grid.
                string gl = "  and a.StockType=3 and a.id not  in  (0";
                foreach (DataGridViewRow r1 in this.dataGridViewExtend2.Rows)
                    gl += "," + r1.Cells[Col商品ID.Name].Value.ToString();
                gl += ")";
                frm = new Frm零售商品管理();
                frm.模式 = 2;
                frm.过滤Sql = gl;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Starting with 0 keeps the IN list valid when the dialog returns no selected
                    // IDs.
                    string InIDLst = "(0";
                    foreach (string i in frm.选择票类IDLst)
                    {
                        InIDLst += "," + i;
                    }
                    InIDLst += ")";
                    string sql = "select * from ticket_kind a   where a.id in " + InIDLst;
                    DataTable dataTable = DBServiceHelper.businessDbHelper.Fill(UserInfo,sql);
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        ticketkindEntity entity = new ticketkindEntity(dataRow);
                        // The first selected product that is not StockType 3 stops the loop.
                        // Products after it in the result are not added.
                        if (entity.StockType != 3)
                        {
                            // Products added before this one in the loop stay in the grid.
                            MessageBox.Show("商品[" + entity.Name + "]库存类型非进销存管理，不可做调拨"); 
                            return;
                        }
                        this.录入商品(entity);

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The catalogue dialog is disposed on every path, including cancel and exceptions.
                if (frm != null) frm.Dispose();
            }
        }

        /// <summary>
        /// Also fires when CountAll writes 0 into a quantity cell, which leads to one nested
        /// recompute.
        /// </summary>
        private void dataGridViewExtend2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Only quantity edits trigger a recompute. Remark edits do not.
                if (this.dataGridViewExtend2.Columns[e.ColumnIndex] == Col商品调拨数量)
                {
                    this.CountAll();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the products of a chosen purchase receipt into the grid, using each line's
        /// purchase quantity as the transfer quantity.
        /// </summary>
        private void buttonExtend4_Click(object sender, EventArgs e)
        {
            // Opens the purchase receipt list in selection mode (b选择). Its 入库单号 after OK names the
            // receipt to copy.
            Frm采购入库 frm = null;
            try
            {
                frm = new Frm采购入库();
                frm.b选择 = true;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Receipt lines are matched by MainID equal to the selected number, and a null
                    // number is treated as an empty string.
                    DataTable dataTable = DBServiceHelper.businessDbHelper.Fill(UserInfo,
                        @"select a.kindno, b.name as 商品名称,a.QrCode as 商品条码,  
                    a.BuyPrice as 采购价格,a.amount as 商品采购数量,a.Paymoney as 采购金额, a.CanKuAmount1 as 仓库采购前库存,
                    a.CanKuAmount2 as 仓库采购后库存, a.Unit2 as 包装数量 , a.Unit as 大件价格 , a.Amount2 as 大件数量 ,a.Description as 商品临期
                    from  
                    PurchaseInStock a 
                    left join ticket_kind b  on a.kindno=b.id    
                    where   ISNULL(a.DeletionStateCode,0)=0 and a.MainID='" + (frm.入库单号 ?? "").Replace("'", "''") + "'");
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        bool IsSuccess = false;
                        foreach (DataGridViewRow r in this.dataGridViewExtend2.Rows)
                        {
                            // A product already in the grid keeps its row, but its quantity is
                            // overwritten with the receipt's quantity. Cells[3] is the quantity
                            // column.
                            if (r.Cells[Col商品ID.Name].Value.ToString() == dataRow["kindno"].ToString())
                            {
                                // The quantity is written as a string, and the CellValueChanged it
                                // raises triggers a recompute for this row change.
                                r.Cells[3].Value = dataRow["商品采购数量"].ToString();
                                IsSuccess = true;
                                break;
                            }
                        }
                        if (IsSuccess)
                            continue;
                        // These rows are built directly rather than through 录入商品, so the StockType
                        // check there is not applied to them.
                        DataGridViewRow row = new System.Windows.Forms.DataGridViewRow();
                        foreach (DataGridViewColumn cell in this.dataGridViewExtend2.Columns)
                        {
                            row.Cells.Add(cell.CellTemplate.Clone() as DataGridViewCell);
                        }
                        // The ID is stored as a string here, while 录入商品 stores the entity's Id.
                        // Comparisons elsewhere go through ToString, so both forms match.
                        row.Cells[0].Value = dataRow["kindno"].ToString();
                        row.Cells[1].Value = dataRow["商品名称"].ToString();
                        row.Cells[2].Value = dataRow["商品条码"].ToString();
                        row.Cells[3].Value = dataRow["商品采购数量"].ToString();
                        row.Cells[4].Value = 0;
                        row.Cells[5].Value = 0;
                        row.Cells[6].Value = 0;
                        row.Cells[7].Value = 0;
                        row.Cells[8].Value = "";
                        this.dataGridViewExtend2.Rows.Add(row);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (frm != null) frm.Dispose();
                // The refresh and recompute run even if the receipt dialog was cancelled or the
                // load failed.
                this.edtPy_TextChanged(null, null);
                this.CountAll();
            }
        }
   

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes components only when called with disposing true, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm新增调拨));
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.miniToolStrip = new System.Windows.Forms.MenuStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridViewExtend2 = new DataGridViewExtend();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Edt调拨门店 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.textBoxExtend2 = new TextBoxExtend();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt调拨仓库 = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend12 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.textBoxExtend1 = new TextBoxExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt备注信息 = new TextBoxExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel3 = new System.Windows.Forms.Panel();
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
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt商品条码 = new System.Windows.Forms.TextBox();
            this.buttonExtend4 = new ButtonExtend();
            this.buttonExtend1 = new ButtonExtend();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.Col商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col商品名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col商品条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col商品调拨数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col调出门店当前库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col调入门店当前库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col调出门店剩余库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col调入门店剩余库存 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col备注信息 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col移除 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel3.SuspendLayout();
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
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1327, 634);
            this.panel1.TabIndex = 158;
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
            this.Col商品ID,
            this.Col商品名称,
            this.Col商品条码,
            this.Col商品调拨数量,
            this.Col调出门店当前库存,
            this.Col调入门店当前库存,
            this.Col调出门店剩余库存,
            this.Col调入门店剩余库存,
            this.Col备注信息,
            this.Col移除});
            this.dataGridViewExtend2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewExtend2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewExtend2.EnableHeadersVisualStyles = false;
            this.dataGridViewExtend2.Location = new System.Drawing.Point(307, 0);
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
            this.dataGridViewExtend2.Size = new System.Drawing.Size(1020, 521);
            this.dataGridViewExtend2.TabIndex = 159;
            this.dataGridViewExtend2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend2_CellClick);
            this.dataGridViewExtend2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewExtend2_CellValueChanged);
            this.dataGridViewExtend2.MouseLeave += new System.EventHandler(this.dataGridViewExtend2_MouseLeave);
            //
            // panel6
            //
            this.panel6.AutoScroll = true;
            this.panel6.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel6.Controls.Add(this.Edt调拨门店);
            this.panel6.Controls.Add(this.textBoxExtend2);
            this.panel6.Controls.Add(this.labelExtend9);
            this.panel6.Controls.Add(this.labelExtend6);
            this.panel6.Controls.Add(this.Edt调拨仓库);
            this.panel6.Controls.Add(this.labelExtend12);
            this.panel6.Controls.Add(this.textBoxExtend1);
            this.panel6.Controls.Add(this.labelExtend5);
            this.panel6.Controls.Add(this.Edt备注信息);
            this.panel6.Controls.Add(this.labelExtend2);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(307, 521);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1020, 113);
            this.panel6.TabIndex = 161;
            //
            // Edt调拨门店
            //
            this.Edt调拨门店.BackColor = System.Drawing.SystemColors.Window;
            this.Edt调拨门店.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edt调拨门店.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Edt调拨门店.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Edt调拨门店.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt调拨门店.FormattingEnabled = true;
            this.Edt调拨门店.Location = new System.Drawing.Point(291, 5);
            this.Edt调拨门店.Margin = new System.Windows.Forms.Padding(5);
            this.Edt调拨门店.Name = "Edt调拨门店";
            this.Edt调拨门店.Size = new System.Drawing.Size(137, 28);
            this.Edt调拨门店.TabIndex = 217;
            this.Edt调拨门店.SelectedIndexChanged += new System.EventHandler(this.Edt调拨类型_SelectedIndexChanged);
            //
            // textBoxExtend2
            //
            this.textBoxExtend2.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxExtend2.Enabled = false;
            this.textBoxExtend2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend2.Location = new System.Drawing.Point(634, 5);
            this.textBoxExtend2.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend2.MaxLength = 32323332;
            this.textBoxExtend2.Name = "textBoxExtend2";
            this.textBoxExtend2.Size = new System.Drawing.Size(89, 27);
            this.textBoxExtend2.TabIndex = 203;
            this.textBoxExtend2.TextLen = 9999;
            //
            // labelExtend9
            //
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend9.Location = new System.Drawing.Point(220, 9);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(69, 20);
            this.labelExtend9.TabIndex = 216;
            this.labelExtend9.Text = "调入门店";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // labelExtend6
            //
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend6.Location = new System.Drawing.Point(563, 9);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(69, 20);
            this.labelExtend6.TabIndex = 202;
            this.labelExtend6.Text = "调拨总数";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Edt调拨仓库
            //
            this.Edt调拨仓库.BackColor = System.Drawing.SystemColors.Window;
            this.Edt调拨仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Edt调拨仓库.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Edt调拨仓库.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Edt调拨仓库.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt调拨仓库.FormattingEnabled = true;
            this.Edt调拨仓库.Location = new System.Drawing.Point(79, 5);
            this.Edt调拨仓库.Margin = new System.Windows.Forms.Padding(5);
            this.Edt调拨仓库.Name = "Edt调拨仓库";
            this.Edt调拨仓库.Size = new System.Drawing.Size(137, 28);
            this.Edt调拨仓库.TabIndex = 214;
            this.Edt调拨仓库.SelectedIndexChanged += new System.EventHandler(this.Edt库存类型_SelectedIndexChanged);
            //
            // labelExtend12
            //
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend12.Location = new System.Drawing.Point(6, 9);
            this.labelExtend12.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new System.Drawing.Size(69, 20);
            this.labelExtend12.TabIndex = 213;
            this.labelExtend12.Text = "调出门店";
            this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // textBoxExtend1
            //
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxExtend1.Enabled = false;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend1.Location = new System.Drawing.Point(503, 5);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend1.MaxLength = 32323332;
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.Size = new System.Drawing.Size(56, 27);
            this.textBoxExtend1.TabIndex = 201;
            this.textBoxExtend1.TextLen = 9999;
            //
            // labelExtend5
            //
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend5.Location = new System.Drawing.Point(430, 9);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(69, 20);
            this.labelExtend5.TabIndex = 200;
            this.labelExtend5.Text = "商品个数";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Edt备注信息
            //
            this.Edt备注信息.BackColor = System.Drawing.SystemColors.Window;
            this.Edt备注信息.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Edt备注信息.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.Edt备注信息.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Edt备注信息.Location = new System.Drawing.Point(79, 37);
            this.Edt备注信息.Margin = new System.Windows.Forms.Padding(5);
            this.Edt备注信息.MaxLength = 32323332;
            this.Edt备注信息.Multiline = true;
            this.Edt备注信息.Name = "Edt备注信息";
            this.Edt备注信息.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Edt备注信息.Size = new System.Drawing.Size(644, 72);
            this.Edt备注信息.TabIndex = 199;
            this.Edt备注信息.TextLen = 9999;

            //
            // labelExtend2
            //
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend2.Location = new System.Drawing.Point(6, 40);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(69, 20);
            this.labelExtend2.TabIndex = 198;
            this.labelExtend2.Text = "下单备注";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // panel3
            //
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.tabControl3);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(307, 634);
            this.panel3.TabIndex = 160;
            //
            // tabControl3
            //
            this.tabControl3.Controls.Add(this.tabPage3);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(0, 73);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(305, 559);
            this.tabControl3.TabIndex = 226;
            //
            // tabPage3
            //
            this.tabPage3.Controls.Add(this.dataGridViewExtend3);
            this.tabPage3.Controls.Add(this.panel5);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(297, 526);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "拼音搜索录入";
            this.tabPage3.UseVisualStyleBackColor = true;
            //
            // dataGridViewExtend3
            //
            this.dataGridViewExtend3.AllowUserToAddRows = false;
            this.dataGridViewExtend3.AllowUserToDeleteRows = false;
            this.dataGridViewExtend3.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Silver;
            this.dataGridViewExtend3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewExtend3.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewExtend3.RowHeadersVisible = false;
            this.dataGridViewExtend3.RowHeadersWidth = 50;
            this.dataGridViewExtend3.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewExtend3.RowTemplate.Height = 30;
            this.dataGridViewExtend3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExtend3.Size = new System.Drawing.Size(297, 489);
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
            this.panel5.Size = new System.Drawing.Size(297, 37);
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
            this.panel2.Controls.Add(this.labelExtend3);
            this.panel2.Controls.Add(this.Edt商品条码);
            this.panel2.Controls.Add(this.buttonExtend4);
            this.panel2.Controls.Add(this.buttonExtend1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(305, 73);
            this.panel2.TabIndex = 227;
            //
            // labelExtend3
            //
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend3.Location = new System.Drawing.Point(5, 8);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(69, 20);
            this.labelExtend3.TabIndex = 219;
            this.labelExtend3.Text = "扫码录入";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Edt商品条码
            //
            this.Edt商品条码.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Edt商品条码.Location = new System.Drawing.Point(77, 4);
            this.Edt商品条码.Name = "Edt商品条码";
            this.Edt商品条码.Size = new System.Drawing.Size(210, 27);
            this.Edt商品条码.TabIndex = 221;
            this.Edt商品条码.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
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
            this.buttonExtend4.Location = new System.Drawing.Point(155, 37);
            this.buttonExtend4.Name = "buttonExtend4";
            this.buttonExtend4.Size = new System.Drawing.Size(132, 31);
            this.buttonExtend4.TabIndex = 225;
            this.buttonExtend4.Text = "调入采购单";
            this.buttonExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend4.UseVisualStyleBackColor = true;
            this.buttonExtend4.Click += new System.EventHandler(this.buttonExtend4_Click);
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
            this.buttonExtend1.Location = new System.Drawing.Point(6, 37);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(143, 31);
            this.buttonExtend1.TabIndex = 222;
            this.buttonExtend1.Text = "查找商品档案";
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = true;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
            //
            // menuStrip1
            //
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnCancel});
            this.menuStrip1.Location = new System.Drawing.Point(0, 634);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1327, 35);
            this.menuStrip1.TabIndex = 157;
            this.menuStrip1.Text = "menuStrip1";
            //
            // btnAdd
            //
            this.btnAdd.Image = global::DotNet.WinForm.Properties.Resources.add;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(120, 31);
            this.btnAdd.Text = "确定保存";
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
            // Col商品ID
            //
            this.Col商品ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col商品ID.Frozen = true;
            this.Col商品ID.HeaderText = "商品ID";
            this.Col商品ID.Name = "Col商品ID";
            this.Col商品ID.ReadOnly = true;
            this.Col商品ID.Visible = false;
            this.Col商品ID.Width = 79;
            //
            // Col商品名称
            //
            this.Col商品名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col商品名称.DataPropertyName = "商品名称";
            this.Col商品名称.FillWeight = 170F;
            this.Col商品名称.Frozen = true;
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
            // Col商品调拨数量
            //
            this.Col商品调拨数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Col商品调拨数量.DefaultCellStyle = dataGridViewCellStyle5;
            this.Col商品调拨数量.HeaderText = "调拨数量[点击编辑]";
            this.Col商品调拨数量.Name = "Col商品调拨数量";
            this.Col商品调拨数量.Width = 164;
            //
            // Col调出门店当前库存
            //
            this.Col调出门店当前库存.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col调出门店当前库存.HeaderText = "调出门店当前库存";
            this.Col调出门店当前库存.Name = "Col调出门店当前库存";
            this.Col调出门店当前库存.ReadOnly = true;
            this.Col调出门店当前库存.Width = 154;
            //
            // Col调入门店当前库存
            //
            this.Col调入门店当前库存.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col调入门店当前库存.HeaderText = "调入门店当前库存";
            this.Col调入门店当前库存.Name = "Col调入门店当前库存";
            this.Col调入门店当前库存.ReadOnly = true;
            this.Col调入门店当前库存.Width = 154;
            //
            // Col调出门店剩余库存
            //
            this.Col调出门店剩余库存.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col调出门店剩余库存.HeaderText = "调出门店剩余库存";
            this.Col调出门店剩余库存.Name = "Col调出门店剩余库存";
            this.Col调出门店剩余库存.ReadOnly = true;
            this.Col调出门店剩余库存.Width = 154;
            //
            // Col调入门店剩余库存
            //
            this.Col调入门店剩余库存.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col调入门店剩余库存.HeaderText = "调入门店剩余库存";
            this.Col调入门店剩余库存.Name = "Col调入门店剩余库存";
            this.Col调入门店剩余库存.ReadOnly = true;
            this.Col调入门店剩余库存.Width = 154;
            //
            // Col备注信息
            //
            this.Col备注信息.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col备注信息.HeaderText = "备注信息[点击编辑]";
            this.Col备注信息.Name = "Col备注信息";
            this.Col备注信息.Width = 164;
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
            // Frm新增调拨
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1327, 669);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "Frm新增调拨";
            this.Text = "新增商品调拨";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewExtend2)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel3.ResumeLayout(false);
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

        #endregion
        #endregion
    }
}
