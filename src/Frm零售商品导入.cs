/*
 * Imports retail goods from an Excel sheet into a grid, then saves them for one shop in a single
 * batch. The import handler reads six columns by position into the grid. It refuses a row whose
 * barcode, or whose name when the barcode is blank, is already in the grid. On save, each grid row
 * is matched to an existing ticket_kind by barcode or name. A matched row gets only new shop-sale
 * and shop-stock records; an unmatched row is checked and built into a new goods record from the
 * form's stock, sales-mode, supplier and warning settings, creating missing categories as it goes.
 * All rows go to ticketkindService.Add in one call, and the newly coded goods are then read back
 * and queued for upload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DotNet.Business;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using Newtonsoft.Json;
using DotNet.WinForm.CommonModule.Utilities.UserControl;

namespace DotNet.WinForm
{
    /// <summary>
    /// 零售商品导入
    /// </summary>
    public class Frm零售商品导入 : BaseForm
    {
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem btnSave;
        private System.Windows.Forms.ToolStripMenuItem btnCancel;
        private System.Windows.Forms.ToolStripMenuItem 导入商品ToolStripMenuItem;
        /// <summary>
        /// Holds the imported rows. Both handlers read its cells through the Col* column names, and
        /// btnSave_Click treats its row count as the amount of pending work.
        /// </summary>
        private DotNet.WinForm.DataGridViewExtend grdOrganize;
        private OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Panel panel1;
        private DotNet.WinForm.TextBoxExtend textBoxExtend1;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend14;
        private System.Windows.Forms.Panel panel7;
        private ButtonExtend buttonExtend1;
        /// <summary>
        /// Read-only supplier box. Its Text is what the user sees, and its Tag holds the value that
        /// btnSave_Click writes to Supplier, so the Tag must never be null when a save runs.
        /// </summary>
        private DotNet.WinForm.TextBoxExtend edtgys;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend19;
        /// <summary>
        /// rbly and rbgx pick the sales mode: rbgx checked gives Saletype 0, otherwise 1, and rbly
        /// also makes a supplier mandatory for new goods.
        /// </summary>
        private System.Windows.Forms.RadioButton rbly;
        private System.Windows.Forms.RadioButton rbgx;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.NumericUpDown npStockAll;
        private System.Windows.Forms.NumericUpDown npStockday;
        /// <summary>
        /// The four stock radios map to StockType 0 (radioStock0), 1 (radioStockday), 2
        /// (radioStockall), and 3 for the remaining case, radioStockInOut, which starts checked.
        /// </summary>
        private System.Windows.Forms.RadioButton radioStockInOut;
        private System.Windows.Forms.RadioButton radioStockday;
        private System.Windows.Forms.RadioButton radioStockall;
        private System.Windows.Forms.RadioButton radioStock0;
        private System.Windows.Forms.CheckBox ckshopover;
        private System.Windows.Forms.CheckBox cksaleover;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend12;
        private CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col商品名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col商品编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col商品价格;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col商品分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col商品条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col库存总量;
        /// <summary>
        /// Category id/name cache. btnSave_Click rebuilds it from tGoodsCatalogue on every save and
        /// appends each category it creates, so later rows naming the same new category reuse its
        /// id instead of adding it again.
        /// </summary>
        List<DotNet.Business.OneCard.商品分组> 商品分组Lst = new List<DotNet.Business.OneCard.商品分组>();
        /// <summary>
        /// Target shop. It is either set by the caller before the form loads or chosen in
        /// FormOnLoad. It is converted to int for the ShopID fields and placed directly into the
        /// shop lookup queries.
        /// </summary>
        public string 门店ID = "";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm零售商品导入()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 导入商品
        /// </summary>
        private void 导入商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is emptied before the dialog opens, so an import always replaces what
                // was shown, even if the dialog is then cancelled.
                grdOrganize.Rows.Clear();
                this.Cursor = Cursors.WaitCursor;
                openFileDialog1.Filter = "Excel(*.xlsx)|*.xlsx|Excel(*.xls)|*.xls|所有文件|*.*";
                openFileDialog1.FilterIndex = 0;
                DialogResult result = openFileDialog1.ShowDialog();
                if (DialogResult.OK == result)
                {
                    // The sheet is read by column position, not by header: 0 name, 1 code, 2
                    // price, 3 category, 4 barcode, 5 stock. A sheet with fewer than six columns
                    // throws on the cell reads below and ends in the catch with an error message.
                    DataTable dt = DotNet.Utilities.BaseExportExcel.ImportExcel(openFileDialog1.FileName);
                    if (dt.Rows.Count == 0)
                    {
                        this.ListBoxAdd_Value = "数据为空，导入失败";
                        return;
                    }
                    else
                    {
                        // Rows are added one by one, and each is checked only against the rows
                        // already in the grid. A duplicate stops the import at that row, leaving
                        // the earlier rows shown.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            //商品名称
                            string Col商品名称 = dt.Rows[i][0].ToString().Trim();
                            //商品编号
                            string Col商品编号 = dt.Rows[i][1].ToString().Trim();
                            //商品价格
                            string Col商品价格 = dt.Rows[i][2].ToString().Trim();
                            //商品分类
                            string Col商品分类 = dt.Rows[i][3].ToString().Trim();
                            //商品条码
                            string Col商品条码 = dt.Rows[i][4].ToString().Trim();
                            //库存总量
                            string Col库存总量 = dt.Rows[i][5].ToString().Trim();

                            //判断条码或名称是否有重复
                            if (!string.IsNullOrEmpty(Col商品条码))
                            {
                                // Example: if the grid already holds barcode 6901, a new sheet row
                                // with barcode 6901 stops the import. A row with an empty barcode
                                // is compared by name instead, through the else branch.
                                foreach (DataGridViewRow row in grdOrganize.Rows)
                                {
                                    // Empty barcode cells are normalised to an empty string so the
                                    // ToString call below cannot hit a null value.
                                    if (row.Cells[this.Col商品条码.Name].Value == null)
                                        row.Cells[this.Col商品条码.Name].Value = "";
                                    string col = row.Cells[this.Col商品条码.Name].Value.ToString().Trim();
                                    string 商品名称 = row.Cells[this.Col商品名称.Name].Value.ToString().Trim();
                                    if (col == Col商品条码)
                                    {
                                        this.ListBoxAdd_Value = "商品条码【" + col + "】已经重复";
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                foreach (DataGridViewRow row in grdOrganize.Rows)
                                {
                                    string 商品名称 = row.Cells[this.Col商品名称.Name].Value.ToString().Trim();
                                    if (商品名称 == Col商品名称)
                                    {
                                        this.ListBoxAdd_Value = "商品名称【" + Col商品名称 + "】已经重复";
                                        return;
                                    }
                                }
                            }
                            // A detached row is built from each column's cell template so that
                            // cells can be filled by index, in the same order as the Excel
                            // columns.
                            DataGridViewRow aRow = new DataGridViewRow();
                            foreach (DataGridViewColumn col in grdOrganize.Columns)
                            {
                                aRow.Cells.Add(col.CellTemplate.Clone() as DataGridViewCell);
                            }

                            aRow.Cells[0].Value = Col商品名称;
                            aRow.Cells[1].Value = Col商品编号;
                            aRow.Cells[2].Value = Col商品价格;
                            aRow.Cells[3].Value = Col商品分类;
                            aRow.Cells[4].Value = Col商品条码;
                            aRow.Cells[5].Value = Col库存总量;
                            grdOrganize.Rows.Add(aRow);
                            // Lets the window repaint and respond while a large sheet is loaded
                            // row by row.
                            Application.DoEvents();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd_Value = "餐饮商品导入出错," + ex.Message;
            }
            finally
            {
                // Runs on success, early return and error alike, so the wait cursor never stays
                // on.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // AllowUserToAddRows is false, so a count of 0 truly means nothing was imported
                // and there is no placeholder new row.
                if (grdOrganize.Rows.Count == 0)
                {
                    this.ListBoxAdd_Value = "数据为空，请先导入";
                    return;
                }
                // The cache is cleared first so that categories deleted since the last save are
                // not reused.
                商品分组Lst.Clear();
                //查询分组信息
                string strSqlGroup = "select  distinct  id,name   from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0 and sType='POS商品'  ";
                DataTable dtgroup = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, strSqlGroup);
                for (int i = 0; i < dtgroup.Rows.Count; i++)
                {
                    商品分组 info = new 商品分组();
                    info.id = dtgroup.Rows[i]["id"].ToString();
                    info.name = dtgroup.Rows[i]["name"].ToString();
                    商品分组Lst.Add(info);
                }
                //获取商品分类的根节点
                string strSql = "select  *   from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0   and sType= 'POS商品' ";
                // The first POS catalogue row returned becomes goodsEntity, the parent, type and
                // code source for any category created below. With no POS catalogue rows at all,
                // the save stops here.
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(strSql);
                if (dt.Rows.Count == 0)
                {
                    this.ListBoxAdd_Value = "找不到零售分类数据，导入出错";
                    return;
                }
                string unit = "";
                //查询计量单位
                DataTable dt_unit = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, "   select id,ItemKey as 选项键,ItemValue as 选项值   from ItemsAdmin where code='PosUnit'  and isnull(DeletionStateCode,0)=0  and Itemtype =1   and isnull(ItemKey,'') <> '' ");
                if (dt_unit != null && dt_unit.Rows.Count > 0)
                {
                    unit = dt_unit.Rows[0]["选项键"].ToString();
                }
                tGoodsCatalogueEntity goodsEntity = new tGoodsCatalogueEntity(dt.Rows[0]);
                this.Cursor = Cursors.WaitCursor;
                // Collects one 零售商品导入 bundle (goods, shop-sale link, shop stock) per grid row.
                // Nothing is written for goods until the single Add call after the loop, so any
                // early return below saves no goods at all.
                List<DotNet.Business.OneCard.零售商品导入> ticketkindLst = new List<DotNet.Business.OneCard.零售商品导入>();
                string strResult = string.Empty;
                string strError = string.Empty;
                // An IN-list of the codes of new goods, opened with the '-999' entry so it is
                // never empty and every real code is preceded by a comma. With codes 1001 and 1002
                // it ends as ('-999','1001','1002').
                string sWhere = "('-999'";
                //插入数据库
                foreach (DataGridViewRow row in grdOrganize.Rows)
                {
                    // Null barcode and code cells become empty strings so that the lookups and
                    // required-field checks below work on strings.
                    if (row.Cells[this.Col商品条码.Name].Value == null)
                        row.Cells[this.Col商品条码.Name].Value = "";
                    if (row.Cells[this.Col商品编号.Name].Value == null)
                        row.Cells[this.Col商品编号.Name].Value = "";
                    DotNet.Business.OneCard.ticketkindEntity ticketEntity = null;
                    string Col商品条码 = row.Cells[this.Col商品条码.Name].Value.ToString().Trim();
                    string 商品名称 = row.Cells[this.Col商品名称.Name].Value.ToString().Trim();
                    //按条码或名称查找已有商品
                    if (!string.IsNullOrEmpty(Col商品条码))
                    {
                        DataTable dt1 = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, @"select  *  from  ticket_kind where ISNULL(DeletionStateCode,0)=0 and qrcode='" + Col商品条码.Replace("'", "''") + @"'");
                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            ticketEntity = new DotNet.Business.OneCard.ticketkindEntity(dt1.Rows[0]);
                        }
                    }
                    else
                    {
                        DataTable dt1 = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, @"select  *  from  ticket_kind where ISNULL(DeletionStateCode,0)=0 and name='" + 商品名称.Replace("'", "''") + @"'");
                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            ticketEntity = new DotNet.Business.OneCard.ticketkindEntity(dt1.Rows[0]);
                        }
                    }
                    // Matched goods keep their ticket_kind record and only receive new shop
                    // records. Unmatched rows go through the create branch.
                    if (ticketEntity != null)
                    {
                        // An existing item that is already linked to this shop, either through a
                        // sale link or a stock record, stops the whole save and selects the
                        // offending row.
                        DataTable dtshop = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, @"select  1  from  ticket_kind_Shop where  kindno='" + ticketEntity.Id + @"' and  ISNULL(DeletionStateCode,0)=0  and ShopID=" + this.门店ID);
                        if (dtshop != null && dtshop.Rows.Count > 0)//已经存在
                        {
                            this.grdOrganize.CurrentCell = row.Cells[this.Col商品编号.Name];
                            this.ListBoxAdd("商品名称【" + 商品名称 + "】已存在该门店中,请重新填写", true);
                            return;
                        }
                        DataTable dtstock = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, @"select  1 from  ticket_kind_Shop_Stock where  kindno='" + ticketEntity.Id + @"' and  ISNULL(DeletionStateCode,0)=0  and ShopID=" + this.门店ID);
                        if (dtstock != null && dtstock.Rows.Count > 0)//已经存在
                        {
                            this.grdOrganize.CurrentCell = row.Cells[this.Col商品编号.Name];
                            this.ListBoxAdd("商品名称【" + 商品名称 + "】已存在该门店中,请重新填写", true);
                            return;
                        }
                        //保存门店销售关系
                        DotNet.Business.OneCard.ticketkindShopEntity kindshop = new DotNet.Business.OneCard.ticketkindShopEntity();
                        kindshop.ShopID = DotNet.Utilities.ConvertUtil.ToInt(this.门店ID);
                        kindshop.Kindno = ticketEntity.Id;
                        kindshop.Goodstype = 0;
                        kindshop.DeletionStateCode = 0;
                        kindshop.Enabled = 1;
                        kindshop.Isunsale = 0;


                        //保存门店库存
                        DotNet.Business.OneCard.ticketkindShopStockEntity kindstock = new DotNet.Business.OneCard.ticketkindShopStockEntity();
                        // Each stock record gets a fresh object id, which is also used as its
                        // Code.
                        kindstock.Id = DotNet.Utilities.StringUtil.GetNewObjId();
                        kindstock.Code = kindstock.Id;
                        kindstock.ShopID = DotNet.Utilities.ConvertUtil.ToInt(this.门店ID);
                        kindstock.Kindno = ticketEntity.Id;
                        kindstock.KindNM = ticketEntity.Name;
                        kindstock.UsePrice = 1;
                        string Col商品价格 = row.Cells[this.Col商品价格.Name].Value.ToString().Trim();
                        kindstock.SalePrice = DotNet.Utilities.ConvertUtil.ToDecimal(Col商品价格);
                        string 库存总量 = row.Cells[this.Col库存总量.Name].Value.ToString().Trim();
                        // Total and valid stock both take the grid's stock figure, because the bad
                        // count is set to 0.
                        kindstock.StockCountAll = DotNet.Utilities.ConvertUtil.ToInt(库存总量);
                        kindstock.StockCountBad = 0;
                        kindstock.StockCountValid = DotNet.Utilities.ConvertUtil.ToInt(库存总量);
                        kindstock.StockAlert = 0;
                        kindstock.Goodstype = 0;
                        kindstock.LimitDate = "";
                        kindstock.DeletionStateCode = 0;
                        kindstock.Enabled = 1;
                        kindstock.SaleType = 0;

                        DotNet.Business.OneCard.零售商品导入 item = new DotNet.Business.OneCard.零售商品导入();
                        item.ticketkindEntity = ticketEntity;
                        item.ticketkindShopEntity = kindshop;
                        item.ticketkindShopStockEntity = kindstock;
                        ticketkindLst.Add(item);
                    }
                    else
                    {
                        //商品编号
                        string Col商品编号 = row.Cells[this.Col商品编号.Name].Value.ToString().Trim();
                        //商品名称
                        string Col商品名称 = row.Cells[this.Col商品名称.Name].Value.ToString().Trim();
                        //商品分类
                        string Col商品分类 = row.Cells[this.Col商品分类.Name].Value.ToString().Trim();

                        // Checks for new goods run in order: code present, code not reserved, code
                        // unused in the database, code unused earlier in this sheet, category
                        // present, supplier for 联营, day or total stock above 0, forbidden name,
                        // and name unused. The first failure stops the save and selects the row
                        // where it can.
                        if (string.IsNullOrEmpty(Col商品编号))
                        {
                            this.grdOrganize.CurrentCell = row.Cells[this.Col商品名称.Name];
                            this.ListBoxAddShowBox("商品编号不能为空", true);
                            return;
                        }
                        // Codes -100 and -101 are refused, as the message states.
                        if (Col商品编号 == "-100" || Col商品编号 == "-101")
                        {
                            this.grdOrganize.CurrentCell = row.Cells[this.Col商品编号.Name];
                            this.ListBoxAdd("商品编号不能使用【-100】【-101】,已分配给线上使用", true);
                            return;
                        }
                        //核查商品编号是否有重复
                        DataTable dt1 = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, "select  *  from  ticket_kind where  code='" + Col商品编号.Replace("'", "''") + "' and ISNULL(DeletionStateCode,0)=0 ");
                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            this.grdOrganize.CurrentCell = row.Cells[this.Col商品编号.Name];
                            this.ListBoxAdd("商品编号已经存在", true);
                            return;
                        }
                        // Catches a code repeated within the sheet itself. The quotes around each
                        // entry keep partial matches out: with sWhere ('-999','1001', code 100
                        // searches for ,'100' followed by nothing else and does not match '1001'.
                        if (sWhere.Contains(",'" + Col商品编号.Replace("'", "''") + "'"))
                        {
                            this.grdOrganize.CurrentCell = row.Cells[this.Col商品编号.Name];
                            this.ListBoxAdd("商品编号已经存在", true);
                            return;
                        }

                        //保存
                        DotNet.Business.OneCard.ticketkindEntity ticketkindInfo = new DotNet.Business.OneCard.ticketkindEntity();
                        //商品分类
                        if (string.IsNullOrEmpty(Col商品分类))
                        {
                            this.grdOrganize.CurrentCell = row.Cells[this.Col商品编号.Name];
                            this.ListBoxAddShowBox("商品分类不能为空", true);
                            return;
                        }
                        // These checks depend only on the form's settings, so they are reached
                        // only when at least one row is new goods.
                        if (string.IsNullOrEmpty(edtgys.Text) && rbly.Checked == true)
                        {
                            this.ListBoxAddShowBox("联营的商品必须选择供应商", true);
                            return;
                        }
                        // A NumericUpDown left at 0 under day or total stock management is
                        // refused; the matching value is stored as Stock further down.
                        if (this.radioStockday.Checked && this.npStockday.Value == 0)
                        {
                            this.ListBoxAddShowBox("请输入日库存数", true);
                            return;
                        }
                        if (this.radioStockall.Checked && this.npStockAll.Value == 0)
                        {
                            this.ListBoxAddShowBox("请输入总库存数", true);
                            return;
                        }
                        // This one reserved name is refused for new goods.
                        if (商品名称.Trim() == "临时时菜")
                        {
                            this.grdOrganize.CurrentCell = row.Cells[this.Col商品编号.Name];
                            this.ListBoxAdd("不可创建名称为【临时时菜】的商品", true);
                            return;
                        }
                        //检查是否和其他名称是否有重复
                        DataTable dt2 = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, "select  id  from  ticket_kind where  name='" + 商品名称.Replace("'", "''") + @"' and ISNULL(DeletionStateCode,0)=0");
                        if (dt2 != null && dt2.Rows.Count > 0)
                        {
                            this.grdOrganize.CurrentCell = row.Cells[this.Col商品编号.Name];
                            this.ListBoxAdd("商品名称【" + 商品名称 + "】已存在,请重新填写", true);
                            return;
                        }
                        //保存
                        string Col商品价格 = row.Cells[this.Col商品价格.Name].Value.ToString().Trim();
                        // The code text is stored as an integer Code, so the sheet's code column
                        // is expected to hold whole numbers.
                        ticketkindInfo.Code = DotNet.Utilities.ConvertUtil.ToInt32(Col商品编号);
                        // The code is appended only after all database checks have passed, so
                        // sWhere lists exactly the codes of new goods queued in ticketkindLst.
                        sWhere = sWhere + ",'" + Col商品编号.Replace("'", "''") + "'";
                        string sCharstart = "";
                        // A failed 条码标志 call ends the save. After 100 rejected draws no message is
                        // shown; an exception shows its own message.
                        if (!条码标志(out sCharstart)) return;
                        ticketkindInfo.Charstart = sCharstart;
                        string catalogueID = "";
                        // Category names are matched exactly against the cache. A name that is not
                        // found is created under goodsEntity and added to the cache.
                        foreach (DotNet.Business.OneCard.商品分组 group in 商品分组Lst)
                        {
                            if (group.name == Col商品分类)
                            {
                                catalogueID = group.id;
                                break;
                            }
                        }
                        if (catalogueID == "")
                        {
                            DotNet.Business.OneCard.tGoodsCatalogueEntity entity = new DotNet.Business.OneCard.tGoodsCatalogueEntity();
                            entity.ParentID = goodsEntity.Id;
                            entity.SType = goodsEntity.SType;
                            entity.Code = goodsEntity.Code;
                            entity.Name = Col商品分类;
                            entity.Enabled = 1;
                            entity.DeletionStateCode = 0;
                            // The category is written at once through its own service, so a
                            // category created here stays even if a later row stops the save.
                            catalogueID = DBServiceHelper.tGoodsCatalogueService.Add(UserInfo, entity, out strResult, out strError);
                            if (strResult == DotNet.Utilities.StatusCode.OKAdd.ToString())
                            {
                                this.ListBoxAdd_Value = "新增商品分类[" + Col商品分类 + "]成功";
                                DotNet.Business.OneCard.商品分组 info = new DotNet.Business.OneCard.商品分组();
                                info.id = catalogueID;
                                info.name = Col商品分类;
                                商品分组Lst.Add(info);
                            }
                            else
                            {
                                this.ListBoxAdd_Value = "新增商品分类[" + Col商品分类 + "]失败：" + strError;
                                return;
                            }
                        }
                        // The category id, returned as a string, is stored as an integer
                        // TicketGroup.
                        ticketkindInfo.TicketGroup = DotNet.Utilities.ConvertUtil.ToInt32(catalogueID);
                        ticketkindInfo.Qrcode = Col商品条码;
                        ticketkindInfo.IndexValue = DotNet.Utilities.StringUtil.GetPinyinCode(商品名称);
                        ticketkindInfo.Name = 商品名称;
                        // A blank price becomes 0 instead of being converted.
                        ticketkindInfo.TicketPrice = Col商品价格.Trim().Length > 0 ? DotNet.Utilities.ConvertUtil.ToDecimal(Col商品价格) : 0;
                        // An empty warning box is written back as "0" so that the integer
                        // conversion always gets a number, and the user sees the value that was
                        // used.
                        if (string.IsNullOrEmpty(this.textBoxExtend1.Text))
                            this.textBoxExtend1.Text = "0";
                        ticketkindInfo.BindFingerMsg = DotNet.Utilities.ConvertUtil.ToInt32(this.textBoxExtend1.Text);
                        ticketkindInfo.Report_ID = "-1"; ;
                        // Example: with radioStockday checked and npStockday at 50, StockType is 1
                        // and Stock is 50. NumericUpDown values here have no decimals and run from
                        // 0 to 10000, so the string parses as an int.
                        if (this.radioStock0.Checked)
                        {
                            ticketkindInfo.StockType = 0;
                            ticketkindInfo.Stock = 0;
                        }
                        else if (this.radioStockday.Checked)
                        {
                            ticketkindInfo.StockType = 1;
                            ticketkindInfo.Stock = Int32.Parse(npStockday.Value.ToString());
                        }
                        else if (this.radioStockall.Checked)
                        {
                            ticketkindInfo.StockType = 2;
                            ticketkindInfo.Stock = Int32.Parse(npStockAll.Value.ToString());
                        }
                        else
                        {
                            ticketkindInfo.Stock = 0;
                            ticketkindInfo.StockType = 3;
                        }

                        ticketkindInfo.TicketDaysType = 0;
                        ticketkindInfo.Saletype = this.rbgx.Checked ? 0 : 1;
                        //不再判断是否经销类型为联营
                        ticketkindInfo.Supplier = edtgys.Tag.ToString();
                        ticketkindInfo.Enabled = 1;
                        ticketkindInfo.DeletionStateCode = 0;
                        ticketkindInfo.Description = "";
                        ticketkindInfo.Unit = unit;
                        ticketkindInfo.ZjNum = 0;
                        // VIPMode 2 is also the filter used when new goods are read back after the
                        // batch save.
                        ticketkindInfo.VIPMode = 2;
                        ticketkindInfo.IsFeatures = 0;//一般商品
                        ticketkindInfo.SaleTicketType = 0;
                        ticketkindInfo.IsSaleOne = 0;
                        ticketkindInfo.IsSaleOneAll = 0;
                        ticketkindInfo.ZjInputType = 0;
                        ticketkindInfo.ZjMaxNum = 1;
                        ticketkindInfo.BuPiaoPrice = 0;
                        ticketkindInfo.Yajin = 0;
                        ticketkindInfo.Saleover = this.cksaleover.Checked ? 1 : 0;
                        ticketkindInfo.Shoprefundover = this.ckshopover.Checked ? 1 : 0;


                        //保存门店销售关系
                        DotNet.Business.OneCard.ticketkindShopEntity kindshop = new DotNet.Business.OneCard.ticketkindShopEntity();
                        kindshop.ShopID = DotNet.Utilities.ConvertUtil.ToInt(this.门店ID);
                        // New goods have no id yet, so the shop link and stock record carry Kindno
                        // 0 and travel in the same bundle as their ticket entity.
                        kindshop.Kindno = 0;
                        kindshop.Goodstype = 0;
                        kindshop.DeletionStateCode = 0;
                        kindshop.Enabled = 1;
                        kindshop.Isunsale = 0;


                        //保存门店库存
                        DotNet.Business.OneCard.ticketkindShopStockEntity kindstock = new DotNet.Business.OneCard.ticketkindShopStockEntity();
                        kindstock.Id = DotNet.Utilities.StringUtil.GetNewObjId();
                        kindstock.Code = kindstock.Id;
                        kindstock.ShopID = DotNet.Utilities.ConvertUtil.ToInt(this.门店ID);
                        kindstock.Kindno = 0;
                        kindstock.KindNM = ticketkindInfo.Name;
                        kindstock.UsePrice = 1;
                        // Unlike TicketPrice above, the shop sale price converts the price text
                        // directly, even when it is blank.
                        kindstock.SalePrice = DotNet.Utilities.ConvertUtil.ToDecimal(Col商品价格);
                        string 库存总量 = row.Cells[this.Col库存总量.Name].Value.ToString().Trim();
                        kindstock.StockCountAll = DotNet.Utilities.ConvertUtil.ToInt(库存总量);
                        kindstock.StockCountBad = 0;
                        kindstock.StockCountValid = DotNet.Utilities.ConvertUtil.ToInt(库存总量);
                        kindstock.StockAlert = 0;
                        kindstock.Goodstype = 0;
                        kindstock.LimitDate = "";
                        kindstock.DeletionStateCode = 0;
                        kindstock.Enabled = 1;
                        kindstock.SaleType = 0;

                        DotNet.Business.OneCard.零售商品导入 item = new DotNet.Business.OneCard.零售商品导入();
                        item.ticketkindEntity = ticketkindInfo;
                        item.ticketkindShopEntity = kindshop;
                        item.ticketkindShopStockEntity = kindstock;
                        ticketkindLst.Add(item);
                    }
                }
                sWhere = sWhere + ")";

                // All bundles, for existing and new goods alike, are saved in one call, and its
                // status string decides success.
                DotNet.Business.OneCard.DBServiceHelper.ticketkindService.Add(UserInfo, ticketkindLst, out strResult, out strError);

                if (strResult == DotNet.Utilities.StatusCode.OK.ToString())
                {
                    this.ListBoxAdd("保存导入商品成功", true);
                    // The grid is cleared on success, so a second save without a new import
                    // reports that there is no data.
                    this.grdOrganize.Rows.Clear();
                    // Reads back only goods whose codes were collected in sWhere, that is only the
                    // new goods, and queues each one for upload. Shop links to existing goods are
                    // not queued here.
                    DataTable dtresult = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(@"select *  from ticket_kind where  ISNULL(DeletionStateCode,0)=0 and VIPMode=2 and code in " + sWhere);
                    foreach (DataRow r in dtresult.Rows)
                    {
                        DotNet.Business.OneCard.ticketkindEntity entity = new DotNet.Business.OneCard.ticketkindEntity(r);
                        CreateUploadTask("ticket", entity.Id.ToString(), entity.Name, 0);
                    }
                }
                else
                {
                    this.ListBoxAdd("保存导入商品失败", true);
                }
            }
            catch (Exception exception)
            {
                this.ListBoxAdd_Value = "零售商品导入保存出错," + exception.Message;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Draws a Charstart code from Common_New.GetCharStart, redrawing while the upper-cased
        /// code is one of the listed values. Returns true with the first accepted code, or false
        /// after 100 rejected draws or when an exception occurs, which is also shown in the list
        /// box.
        /// </summary>
        public bool 条码标志(out string sCode)
        {
            sCode = "";
            try
            {
                int i = 0;
                while (true)
                {
                    i++;
                    if (i > 100) return false;
                    sCode = Common_New.GetCharStart();
                    if (sCode.ToUpper() == "DZP" || sCode.ToUpper() == "ORD" || sCode.ToUpper() == "CRD" || sCode.ToUpper() == "SVD" ||
                        sCode.ToUpper() == "SKM" || sCode.ToUpper() == "SVC" || sCode.ToUpper() == "CWG" || sCode.ToUpper() == "DZP" ||
                        sCode.ToUpper() == "DZP" || sCode.ToUpper() == "DZP")
                    {

                    }
                    else
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd("获取条码标记异常:" + ex.Message, true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        public override void FormOnLoad()
        {
            // Seeds the supplier Tag so that saving without using the supplier picker still gives
            // a non-null Supplier.
            edtgys.Tag = "";
            // 从菜单打开时没有给门店: 先选导入的门店, 不选则不打开
            if (this.门店ID == "")
            {
                // Without a shop chosen by the caller, a picker is shown first. Cancelling it
                // closes this form, so a save never runs without a shop id.
                using (Frm选择门店 frm门店 = new Frm选择门店())
                {
                    if (frm门店.ShowDialog() == DialogResult.OK)
                        this.门店ID = frm门店.门店ID;
                    else
                        this.Close();
                }
            }
        }

        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            string lb = "";
            string ls = "";
            // The picker fills two outputs: the first is kept in edtgys.Tag and later saved as
            // Supplier, and the second is shown as the box's text.
            NameSelect.GetSocailList(@"'gys'", out lb, out ls);
            edtgys.Tag = lb;
            edtgys.Text = ls;
            
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components container, if one was created, before the base form
            // disposes the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.导入商品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSave = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.grdOrganize = new DotNet.WinForm.DataGridViewExtend();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBoxExtend1 = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend14 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.panel7 = new System.Windows.Forms.Panel();
            this.buttonExtend1 = new ButtonExtend();
            this.edtgys = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend19 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.rbly = new System.Windows.Forms.RadioButton();
            this.rbgx = new System.Windows.Forms.RadioButton();
            this.panel15 = new System.Windows.Forms.Panel();
            this.npStockAll = new System.Windows.Forms.NumericUpDown();
            this.npStockday = new System.Windows.Forms.NumericUpDown();
            this.radioStockInOut = new System.Windows.Forms.RadioButton();
            this.radioStockday = new System.Windows.Forms.RadioButton();
            this.radioStockall = new System.Windows.Forms.RadioButton();
            this.radioStock0 = new System.Windows.Forms.RadioButton();
            this.ckshopover = new System.Windows.Forms.CheckBox();
            this.cksaleover = new System.Windows.Forms.CheckBox();
            this.labelExtend12 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Col商品名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col商品编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col商品价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col商品分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col商品条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col库存总量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrganize)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.npStockAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npStockday)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导入商品ToolStripMenuItem,
            this.btnSave,
            this.btnCancel});
            this.menuStrip1.Location = new System.Drawing.Point(0, 607);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(771, 35);
            this.menuStrip1.TabIndex = 158;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 导入商品ToolStripMenuItem
            // 
            this.导入商品ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.Export;
            this.导入商品ToolStripMenuItem.Name = "导入商品ToolStripMenuItem";
            this.导入商品ToolStripMenuItem.Size = new System.Drawing.Size(120, 31);
            this.导入商品ToolStripMenuItem.Text = "重新导入";
            this.导入商品ToolStripMenuItem.Click += new System.EventHandler(this.导入商品ToolStripMenuItem_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::DotNet.WinForm.Properties.Resources.保存;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 31);
            this.btnSave.Text = "保存入库";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::DotNet.WinForm.Properties.Resources.upper;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 31);
            this.btnCancel.Text = "退出";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            this.Col商品名称,
            this.Col商品编号,
            this.Col商品价格,
            this.Col商品分类,
            this.Col商品条码,
            this.Col库存总量});
            this.grdOrganize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdOrganize.EnableHeadersVisualStyles = false;
            this.grdOrganize.Location = new System.Drawing.Point(0, 120);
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
            this.grdOrganize.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdOrganize.Size = new System.Drawing.Size(771, 487);
            this.grdOrganize.TabIndex = 159;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel1.Controls.Add(this.textBoxExtend1);
            this.panel1.Controls.Add(this.labelExtend14);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.panel15);
            this.panel1.Controls.Add(this.ckshopover);
            this.panel1.Controls.Add(this.cksaleover);
            this.panel1.Controls.Add(this.labelExtend12);
            this.panel1.Controls.Add(this.labelExtend2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(771, 120);
            this.panel1.TabIndex = 160;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.textBoxExtend1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxExtend1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxExtend1.Location = new System.Drawing.Point(83, 87);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(5);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.Size = new System.Drawing.Size(254, 27);
            this.textBoxExtend1.TabIndex = 232;
            this.textBoxExtend1.TextLen = 0;
            // 
            // labelExtend14
            // 
            this.labelExtend14.AutoSize = true;
            this.labelExtend14.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend14.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend14.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend14.Location = new System.Drawing.Point(10, 90);
            this.labelExtend14.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend14.Name = "labelExtend14";
            this.labelExtend14.Size = new System.Drawing.Size(69, 20);
            this.labelExtend14.TabIndex = 231;
            this.labelExtend14.Text = "库存预警";
            this.labelExtend14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.buttonExtend1);
            this.panel7.Controls.Add(this.edtgys);
            this.panel7.Controls.Add(this.labelExtend19);
            this.panel7.Controls.Add(this.rbly);
            this.panel7.Controls.Add(this.rbgx);
            this.panel7.Location = new System.Drawing.Point(83, 45);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(586, 37);
            this.panel7.TabIndex = 230;
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.SelectAll;
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(548, 2);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(32, 29);
            this.buttonExtend1.TabIndex = 220;
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = true;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // edtgys
            // 
            this.edtgys.BackColor = System.Drawing.SystemColors.Window;
            this.edtgys.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.edtgys.ForeColor = System.Drawing.SystemColors.WindowText;
            this.edtgys.Location = new System.Drawing.Point(183, 4);
            this.edtgys.Margin = new System.Windows.Forms.Padding(5);
            this.edtgys.Name = "edtgys";
            this.edtgys.ReadOnly = true;
            this.edtgys.Size = new System.Drawing.Size(360, 27);
            this.edtgys.TabIndex = 219;
            this.edtgys.TextLen = 0;
            // 
            // labelExtend19
            // 
            this.labelExtend19.AutoSize = true;
            this.labelExtend19.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend19.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend19.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend19.Location = new System.Drawing.Point(126, 7);
            this.labelExtend19.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend19.Name = "labelExtend19";
            this.labelExtend19.Size = new System.Drawing.Size(54, 20);
            this.labelExtend19.TabIndex = 218;
            this.labelExtend19.Text = "供应商";
            this.labelExtend19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rbly
            // 
            this.rbly.AutoSize = true;
            this.rbly.Location = new System.Drawing.Point(64, 5);
            this.rbly.Name = "rbly";
            this.rbly.Size = new System.Drawing.Size(57, 24);
            this.rbly.TabIndex = 109;
            this.rbly.Text = "联营";
            this.rbly.UseVisualStyleBackColor = true;
            // 
            // rbgx
            // 
            this.rbgx.AutoSize = true;
            this.rbgx.Checked = true;
            this.rbgx.Location = new System.Drawing.Point(5, 5);
            this.rbgx.Name = "rbgx";
            this.rbgx.Size = new System.Drawing.Size(57, 24);
            this.rbgx.TabIndex = 0;
            this.rbgx.TabStop = true;
            this.rbgx.Text = "自营";
            this.rbgx.UseVisualStyleBackColor = true;
            // 
            // panel15
            // 
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.npStockAll);
            this.panel15.Controls.Add(this.npStockday);
            this.panel15.Controls.Add(this.radioStockInOut);
            this.panel15.Controls.Add(this.radioStockday);
            this.panel15.Controls.Add(this.radioStockall);
            this.panel15.Controls.Add(this.radioStock0);
            this.panel15.Location = new System.Drawing.Point(83, 3);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(586, 37);
            this.panel15.TabIndex = 229;
            // 
            // npStockAll
            // 
            this.npStockAll.Location = new System.Drawing.Point(504, 5);
            this.npStockAll.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.npStockAll.Name = "npStockAll";
            this.npStockAll.Size = new System.Drawing.Size(74, 27);
            this.npStockAll.TabIndex = 193;
            // 
            // npStockday
            // 
            this.npStockday.Location = new System.Drawing.Point(318, 5);
            this.npStockday.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.npStockday.Name = "npStockday";
            this.npStockday.Size = new System.Drawing.Size(77, 27);
            this.npStockday.TabIndex = 192;
            // 
            // radioStockInOut
            // 
            this.radioStockInOut.AutoSize = true;
            this.radioStockInOut.Checked = true;
            this.radioStockInOut.Location = new System.Drawing.Point(109, 5);
            this.radioStockInOut.Name = "radioStockInOut";
            this.radioStockInOut.Size = new System.Drawing.Size(102, 24);
            this.radioStockInOut.TabIndex = 109;
            this.radioStockInOut.TabStop = true;
            this.radioStockInOut.Text = "进销存管理";
            this.radioStockInOut.UseVisualStyleBackColor = true;
            // 
            // radioStockday
            // 
            this.radioStockday.AutoSize = true;
            this.radioStockday.Location = new System.Drawing.Point(213, 6);
            this.radioStockday.Name = "radioStockday";
            this.radioStockday.Size = new System.Drawing.Size(102, 24);
            this.radioStockday.TabIndex = 107;
            this.radioStockday.Text = "日库存管理";
            this.radioStockday.UseVisualStyleBackColor = true;
            // 
            // radioStockall
            // 
            this.radioStockall.AutoSize = true;
            this.radioStockall.Location = new System.Drawing.Point(400, 6);
            this.radioStockall.Name = "radioStockall";
            this.radioStockall.Size = new System.Drawing.Size(102, 24);
            this.radioStockall.TabIndex = 0;
            this.radioStockall.Text = "总库存管理";
            this.radioStockall.UseVisualStyleBackColor = true;
            // 
            // radioStock0
            // 
            this.radioStock0.AutoSize = true;
            this.radioStock0.Location = new System.Drawing.Point(5, 5);
            this.radioStock0.Name = "radioStock0";
            this.radioStock0.Size = new System.Drawing.Size(102, 24);
            this.radioStock0.TabIndex = 0;
            this.radioStock0.Text = "无库存管理";
            this.radioStock0.UseVisualStyleBackColor = true;
            // 
            // ckshopover
            // 
            this.ckshopover.AutoSize = true;
            this.ckshopover.Location = new System.Drawing.Point(484, 89);
            this.ckshopover.Name = "ckshopover";
            this.ckshopover.Size = new System.Drawing.Size(118, 24);
            this.ckshopover.TabIndex = 228;
            this.ckshopover.Text = "允许跨门店退";
            this.ckshopover.UseVisualStyleBackColor = true;
            // 
            // cksaleover
            // 
            this.cksaleover.AutoSize = true;
            this.cksaleover.Enabled = false;
            this.cksaleover.Location = new System.Drawing.Point(345, 88);
            this.cksaleover.Name = "cksaleover";
            this.cksaleover.Size = new System.Drawing.Size(118, 24);
            this.cksaleover.TabIndex = 227;
            this.cksaleover.Text = "允许库存超卖";
            this.cksaleover.UseVisualStyleBackColor = true;
            // 
            // labelExtend12
            // 
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend12.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend12.Location = new System.Drawing.Point(10, 10);
            this.labelExtend12.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new System.Drawing.Size(69, 20);
            this.labelExtend12.TabIndex = 226;
            this.labelExtend12.Text = "库存类型";
            this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 11.25F);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend2.Location = new System.Drawing.Point(10, 53);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(69, 20);
            this.labelExtend2.TabIndex = 225;
            this.labelExtend2.Text = "经销方式";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Col商品名称
            // 
            this.Col商品名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col商品名称.DataPropertyName = "商品名称";
            this.Col商品名称.FillWeight = 170F;
            this.Col商品名称.HeaderText = "商品名称";
            this.Col商品名称.MaxInputLength = 100;
            this.Col商品名称.Name = "Col商品名称";
            this.Col商品名称.Width = 94;
            // 
            // Col商品编号
            // 
            this.Col商品编号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col商品编号.DataPropertyName = "商品编号";
            this.Col商品编号.HeaderText = "商品编号";
            this.Col商品编号.Name = "Col商品编号";
            this.Col商品编号.Width = 94;
            // 
            // Col商品价格
            // 
            this.Col商品价格.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col商品价格.DataPropertyName = "商品价格";
            this.Col商品价格.HeaderText = "商品价格";
            this.Col商品价格.Name = "Col商品价格";
            this.Col商品价格.Width = 94;
            // 
            // Col商品分类
            // 
            this.Col商品分类.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col商品分类.DataPropertyName = "商品分类";
            this.Col商品分类.HeaderText = "商品分类";
            this.Col商品分类.Name = "Col商品分类";
            this.Col商品分类.Width = 94;
            // 
            // Col商品条码
            // 
            this.Col商品条码.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col商品条码.DataPropertyName = "商品条码";
            this.Col商品条码.HeaderText = "商品条码";
            this.Col商品条码.Name = "Col商品条码";
            this.Col商品条码.Width = 94;
            // 
            // Col库存总量
            // 
            this.Col库存总量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col库存总量.DataPropertyName = "制作门店";
            this.Col库存总量.HeaderText = "库存总量";
            this.Col库存总量.Name = "Col库存总量";
            this.Col库存总量.Width = 94;
            // 
            // Frm零售商品导入
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 642);
            this.Controls.Add(this.grdOrganize);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm零售商品导入";
            this.Text = "零售商品导入";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdOrganize)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.npStockAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npStockday)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
