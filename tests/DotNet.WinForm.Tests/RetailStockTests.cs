/*
 * Drives the retail stock forms on a test database, setting grid cells and private controls
 * directly and calling their handlers by reflection. Setup gives warehouse 1 stock of two goods,
 * and Stock reads that stock back as valid/damaged so each step's effect can be checked. The
 * nested Answerer polls the open windows on a UI timer and answers each modal window once, either
 * through a handler the test puts in Handlers for that window's type or with OK. Tests therefore
 * set a handler just before the action that opens that window and clear it afterwards. Workbook
 * and Import produce and load Excel files for the import tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using NPOI.XSSF.UserModel;
using Xunit;
using static DotNet.WinForm.Tests.TestSupport;

namespace DotNet.WinForm.Tests
{
    /// <summary>
    /// Retail stock: loss reports (create, approve, unapprove, reject, delete), transfers between
    /// stores, purchase requisitions, goods receipts and returns, import of retail goods from Excel,
    /// and the walk-in customer of the drop-downs.
    /// </summary>
    public class RetailStockTests
    {
        /// <summary>
        /// Answers each modal window that opens while it runs: a window type named in Handlers
        /// gets its handler (a failing handler cancels the window), every other one is closed with OK.
        /// </summary>
        internal sealed class Answerer : IDisposable
        {
            /// <summary>
            /// Keyed by the window's type name; the dictionary is static, so there is one set of
            /// handlers at a time, and the constructor empties it.
            /// </summary>
            public static readonly Dictionary<string, Action<Form>> Handlers = new Dictionary<string, Action<Form>>();
            /// <summary>
            /// Each window is answered once, even though it stays open across several ticks.
            /// </summary>
            private readonly HashSet<Form> handled = new HashSet<Form>();
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, so it also fires while a modal window
            /// runs its own message loop, which is when the windows are checked.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 50 };

            public Answerer()
            {
                Handlers.Clear();
                this.timer.Tick += (s, e) =>
                {
                    // A copy of the open forms is taken because answering closes windows and so
                    // changes Application.OpenForms.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Only visible modal windows count; handled.Add returns false for a window
                        // already answered.
                        if (form.Modal && form.Visible && this.handled.Add(form))
                        {
                            Action<Form> handler;
                            try
                            {
                                if (Handlers.TryGetValue(form.GetType().Name, out handler))
                                {
                                    handler(form);
                                }
                                else
                                {
                                    form.DialogResult = DialogResult.OK;
                                }
                            }
                            catch (Exception)
                            {
                                // A handler that throws cancels the window, so the test goes on
                                // instead of waiting for it.
                                form.DialogResult = DialogResult.Cancel;
                            }
                        }
                    }
                };
                this.timer.Start();
            }

            public void Dispose()
            {
                // Disposing the timer stops the answering; Handlers keep their entries until the
                // next Answerer or an explicit Clear.
                this.timer.Dispose();
            }
        }

        private static IEnumerable<Control> All(Control control)
        {
            // All descendant controls, each one before its children; used to find buttons nested
            // inside a window.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private static int Int(string sql)
        {
            // First column of the first row, converted to int; the query must return a row.
            return Convert.ToInt32(Query(sql).Rows[0][0]);
        }

        private static ticketkindEntity Kind(int id)
        {
            // Builds the entity the forms take from the ticket_kind row with that id; the row must
            // exist.
            return new ticketkindEntity(Query("select * from ticket_kind where id=" + id).Rows[0]);
        }

        /// <summary>
        /// Warehouse 1 (总仓) and store 2 (分店), both may sell every retail good; goods 可乐 (101) and
        /// 薯片 (102) kept in stock; warehouse stock S1 = 20 valid + 3 damaged 可乐, S2 = 10 薯片;
        /// supplier 7 (gys).
        /// </summary>
        private static void Setup()
        {
            Exec("insert into MerchantInfo (Id, Name, CanSaleAllPos, IType, DeletionStateCode) values (1, '总仓', 1, 1, 0)");
            Exec("insert into MerchantInfo (Id, Name, CanSaleAllPos, IType, DeletionStateCode) values (2, '分店', 1, 0, 0)");
            Exec("insert into social_ini (Id, Code, Name, clienttype, DeletionStateCode, Enabled) values (7, 'G7', '饮料批发', 'gys', 0, 1)");
            Exec("insert into ticket_kind (Id, Code, Name, Qrcode, VIPMode, StockType, TicketPrice, IndexValue, SortCode, DeletionStateCode) values (101, 101, '可乐', '6901', 2, 3, 3, 'KL', 1, 0)");
            Exec("insert into ticket_kind (Id, Code, Name, Qrcode, VIPMode, StockType, TicketPrice, IndexValue, SortCode, DeletionStateCode) values (102, 102, '薯片', '6902', 2, 3, 5, 'SP', 2, 0)");
            // S1 holds 23 in all, 20 valid and 3 damaged; an approved loss moves quantity from
            // valid to damaged.
            Exec("insert into ticket_kind_Shop_Stock (Id, Code, ShopID, Kindno, KindNM, StockCountAll, StockCountValid, StockCountBad, DeletionStateCode) values ('S1', 'S1', 1, 101, '可乐', 23, 20, 3, 0)");
            Exec("insert into ticket_kind_Shop_Stock (Id, Code, ShopID, Kindno, KindNM, StockCountAll, StockCountValid, StockCountBad, DeletionStateCode) values ('S2', 'S2', 1, 102, '薯片', 10, 10, 0, 0)");
        }

        private static string Stock(string id)
        {
            DataRow row = Query("select StockCountValid, StockCountBad from ticket_kind_Shop_Stock where Id='" + id + "'").Rows[0];
            // Gives valid/damaged, for example 20/3 for S1 right after Setup.
            return row[0] + "/" + row[1];
        }

        /// <summary>
        /// Opens the loss report editor (new for store 1, or the given report), puts in the goods
        /// with their quantities and saves.
        /// </summary>
        private static void SaveLossReport(string reportId, params int[] quantities)
        {
            Frm商品报损新增 form = new Frm商品报损新增 { 门店ID = "1", 单据ID = reportId };
            form.Show();
            DataGridView grid = Field<DataGridView>(form, "dataGridViewExtend1");
            // A new report starts with an empty grid, so both goods are put in; a saved report
            // loads its lines, and the quantities then replace theirs in order.
            if (grid.Rows.Count == 0)
            {
                Call(form, "录入商品", Kind(101));
                Call(form, "录入商品", Kind(102));
            }
            int column = Field<DataGridViewColumn>(form, "Col报损数量").Index;
            for (int i = 0; i < quantities.Length; i++)
            {
                grid.Rows[i].Cells[column].Value = quantities[i];
            }
            Call(form, "btnAdd_Click", null, EventArgs.Empty);
            form.Close();
        }

        [Fact]
        public void LossReportApprovedThenUnapprovedThenDeleted()
        {
            using (new TestDatabase())
            using (new Answerer())
            {
                Setup();
                // 5 可乐 and 2 薯片 give Amount 7, not yet approved (AuditState 0).
                SaveLossReport("", 5, 2);
                Assert.Equal(1, Int("select count(*) from PosPanDianMain where BillType=1 and AuditState=0 and Amount=7 and Enabled=1"));
                Assert.Equal(2, Int("select count(*) from PosPanDianDetail where Code in ('S1','S2')"));

                Frm商品报损 list = new Frm商品报损();
                list.Show();
                Assert.Equal(1, Field<DataGridView>(list, "grdOrganize").Rows.Count);
                // Frm审核 is answered by clicking 通过.
                Answerer.Handlers[nameof(Frm审核)] = f => Field<Button>(f, "btn通过").PerformClick();
                Call(list, "盘点通过ToolStripMenuItem_Click", null, EventArgs.Empty);
                Answerer.Handlers.Clear();
                Assert.Equal(1, Int("select AuditState from PosPanDianMain"));
                // Approval moves the losses from valid to damaged: S1 goes from 20/3 to 15/8 and
                // S2 from 10/0 to 8/2.
                Assert.Equal("15/8", Stock("S1"));
                Assert.Equal("8/2", Stock("S2"));

                // an approved report can't be deleted
                Call(list, "删除ToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(0, Int("select isnull(DeletionStateCode,0) from PosPanDianMain"));

                // Unapproving puts both stocks back to their Setup values.
                Call(list, "反审核ToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(0, Int("select AuditState from PosPanDianMain"));
                Assert.Equal("20/3", Stock("S1"));
                Assert.Equal("10/0", Stock("S2"));

                // Once unapproved, the report can be deleted (DeletionStateCode 1).
                Call(list, "删除ToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(1, Int("select DeletionStateCode from PosPanDianMain"));
                list.Close();
            }
        }

        [Fact]
        public void LossReportRefusesZeroQuantityEditReplacesLinesRejectKeepsStock()
        {
            using (new TestDatabase())
            using (new Answerer())
            {
                Setup();
                // A zero quantity on any line refuses the save, so no report is written.
                SaveLossReport("", 5, 0);
                Assert.Equal(0, Int("select count(*) from PosPanDianMain"));

                SaveLossReport("", 5, 2);
                string id = Query("select Id from PosPanDianMain").Rows[0][0].ToString();
                // Saving under the existing id replaces its lines: 4 + 1 = 5, and there is still
                // one report.
                SaveLossReport(id, 4, 1);
                Assert.Equal(1, Int("select count(*) from PosPanDianMain"));
                Assert.Equal(5, Int("select Amount from PosPanDianMain"));
                Assert.Equal(5, Int("select sum(CounAmount) from PosPanDianDetail"));

                Frm商品报损 list = new Frm商品报损();
                list.Show();
                // Rejecting through btn不通过 sets AuditState 2 and moves no stock.
                Answerer.Handlers[nameof(Frm审核)] = f => Field<Button>(f, "btn不通过").PerformClick();
                Call(list, "盘点通过ToolStripMenuItem_Click", null, EventArgs.Empty);
                Answerer.Handlers.Clear();
                list.Close();
                Assert.Equal(2, Int("select AuditState from PosPanDianMain"));
                Assert.Equal("20/3", Stock("S1"));
            }
        }

        private static Frm新增调拨 OpenTransfer()
        {
            Frm新增调拨 form = new Frm新增调拨();
            form.Show();
            // The first warehouse and the second store; the refusal test moves the store to index
            // 0 to make both sides the same.
            Field<ComboBox>(form, "Edt调拨仓库").SelectedIndex = 0;
            Field<ComboBox>(form, "Edt调拨门店").SelectedIndex = 1;
            return form;
        }

        private static void SaveTransfer(Frm新增调拨 form)
        {
            Call(form, "btnSave_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void TransferTwoGoodsFromWarehouseToStore()
        {
            using (new TestDatabase())
            using (new Answerer())
            {
                Setup();
                Frm新增调拨 form = OpenTransfer();
                Call(form, "录入商品", Kind(101));
                Call(form, "录入商品", Kind(102));
                DataGridView grid = Field<DataGridView>(form, "dataGridViewExtend2");
                int column = Field<DataGridViewColumn>(form, "Col商品调拨数量").Index;
                grid.Rows[0].Cells[column].Value = 3;
                // 薯片 has no quantity yet: the save stops there, and is pressed again
                Call(form, "CountAll");
                SaveTransfer(form);
                grid.Rows[1].Cells[column].Value = 4;
                Call(form, "CountAll");
                SaveTransfer(form);
                form.Close();

                // One transfer bill from 1 to 2 with two lines; the warehouse loses 3 可乐 and 4 薯片
                // (20/3 becomes 17/3, 10/0 becomes 6/0), and store 2 gets one stock row for each
                // good.
                Assert.Equal(1, Int("select count(*) from PurchaseInStockMain where OperType=2 and CanKuID=1 and ShopID=2"));
                Assert.Equal(2, Int("select count(*) from PurchaseInStock where OperType=2"));
                Assert.Equal("17/3", Stock("S1"));
                Assert.Equal("6/0", Stock("S2"));
                Assert.Equal(3, Int("select StockCountValid from ticket_kind_Shop_Stock where ShopID=2 and Kindno=101"));
                Assert.Equal(1, Int("select count(*) from ticket_kind_Shop_Stock where ShopID=2 and Kindno=101"));
                Assert.Equal(4, Int("select StockCountAll from ticket_kind_Shop_Stock where ShopID=2 and Kindno=102"));
            }
        }

        [Fact]
        public void TransferRefusesNoGoodsMoreThanStockAndTheSameStore()
        {
            using (new TestDatabase())
            using (new Answerer())
            {
                Setup();
                Frm新增调拨 form = OpenTransfer();
                // With no goods the save is refused.
                SaveTransfer(form);

                Call(form, "录入商品", Kind(101));
                DataGridView grid = Field<DataGridView>(form, "dataGridViewExtend2");
                // 24 exceeds the 20 valid 可乐, although 23 are held in all.
                grid.Rows[0].Cells[Field<DataGridViewColumn>(form, "Col商品调拨数量").Index].Value = 24;
                Call(form, "CountAll");
                SaveTransfer(form);

                grid.Rows[0].Cells[Field<DataGridViewColumn>(form, "Col商品调拨数量").Index].Value = 1;
                // Index 0 of the store list is refused as the same store.
                Field<ComboBox>(form, "Edt调拨门店").SelectedIndex = 0;
                SaveTransfer(form);
                form.Close();

                Assert.Equal(0, Int("select count(*) from PurchaseInStockMain"));
                Assert.Equal("20/3", Stock("S1"));
            }
        }

        [Fact]
        public void RequisitionEditedPickedAndReceivedThenPartlyReturned()
        {
            using (new TestDatabase())
            using (new Answerer())
            {
                Setup();
                Frm采购申请单编辑 edit = new Frm采购申请单编辑();
                edit.Show();
                Field<TextBox>(edit, "Edt商品条码").Text = "六月饮料";
                // 录入 takes an id list in SQL form and adds 101 and 102; the text typed before it
                // is saved as the requisition's Name.
                Call(edit, "录入", "(0,101,102)");
                DataGridView lines = Field<DataGridView>(edit, "dataGridViewExtend2");
                int qty = Field<DataGridViewColumn>(edit, "Col采购数量").Index;
                lines.Rows[0].Cells[qty].Value = 12;
                lines.Rows[1].Cells[qty].Value = 6;
                // 12 + 6 = 18 units.
                Call(edit, "btnSave_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, edit.DialogResult);
                edit.Close();
                Assert.Equal(1, Int("select count(*) from POSInStockSheet where Name='六月饮料' and CanKuID=1"));
                Assert.Equal(18, Int("select sum(Num) from POSInStockSheetDetail"));

                // edit it: the saved supplier and lines come back; 薯片 goes up to 8
                edit = new Frm采购申请单编辑 { 单据ID = Query("select Id from POSInStockSheet").Rows[0][0].ToString() };
                edit.Show();
                Assert.Equal("7", Field<ComboBox>(edit, "comboBoxExtend2").SelectedValue.ToString());
                lines = Field<DataGridView>(edit, "dataGridViewExtend2");
                // 12 + 8 = 20 units after the edit.
                lines.Rows[1].Cells[qty].Value = 8;
                Call(edit, "btnSave_Click", null, EventArgs.Empty);
                edit.Close();
                Assert.Equal(1, Int("select count(*) from POSInStockSheet"));
                Assert.Equal(20, Int("select sum(Num) from POSInStockSheetDetail"));

                // the receipt picks the requisition: its goods and quantities come in
                Frm采购入库编辑 receipt = new Frm采购入库编辑();
                receipt.Show();
                // The requisition picker is answered by ticking the selection column of its first
                // row.
                Answerer.Handlers[nameof(Frm采购申请单)] = f => Call(f, "grdOrganize_CellClick", null, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(f, "Col选择").Index, 0));
                Call(receipt, "buttonExtend4_Click", null, EventArgs.Empty);
                Answerer.Handlers.Clear();
                DataGridView goods = Field<DataGridView>(receipt, "dataGridViewExtend2");
                Assert.Equal(2, goods.Rows.Count);
                // 12 cases of 可乐 at 24 a case
                goods.Rows[0].Cells[Field<DataGridViewColumn>(receipt, "Col大件价格").Index].Value = 24;
                // 12 cases at 24 give PayMoney1 288; the 280 typed below is saved as PayMoney2.
                Call(receipt, "CountAll");
                Field<TextBox>(receipt, "textBoxExtend2").Text = "280";
                Call(receipt, "btnSave_Click", null, EventArgs.Empty);
                receipt.Close();
                Assert.Equal(288m, Convert.ToDecimal(Query("select PayMoney1 from PurchaseInStockMain where OperType=0").Rows[0][0]));
                Assert.Equal(280m, Convert.ToDecimal(Query("select PayMoney2 from PurchaseInStockMain where OperType=0").Rows[0][0]));
                // The receipt adds 12 and 8 to the warehouse: 20 + 12 = 32 and 10 + 8 = 18.
                Assert.Equal(32, Int("select StockCountValid from ticket_kind_Shop_Stock where Id='S1'"));
                Assert.Equal(18, Int("select StockCountValid from ticket_kind_Shop_Stock where Id='S2'"));

                // return to the supplier: 5 可乐 go back, 40 is more than the warehouse holds
                foreach (int back in new[] { 40, 5 })
                {
                    Frm采购入库编辑 ret = new Frm采购入库编辑();
                    ret.Show();
                    // Index 1 of the purchase type makes the bill a return.
                    Field<ComboBox>(ret, "Edt采购类型").SelectedIndex = 1;
                    Kind101WithQuantity(ret, back);
                    Call(ret, "btnSave_Click", null, EventArgs.Empty);
                    ret.Close();
                }
                // Only the return of 5 is saved, as Amount -5 (40 was more than the 32 held), and
                // S1 drops to 32 - 5 = 27.
                Assert.Equal(1, Int("select count(*) from PurchaseInStockMain where OperType=1"));
                Assert.Equal(-5, Int("select Amount from PurchaseInStock where OperType=1"));
                Assert.Equal(27, Int("select StockCountValid from ticket_kind_Shop_Stock where Id='S1'"));
            }
        }

        private static void Kind101WithQuantity(Frm采购入库编辑 form, int quantity)
        {
            ticketkindEntity kind = Kind(101);
            // The quantity is passed to 录入商品 in the kind's SortCode.
            kind.SortCode = quantity;
            Call(form, "录入商品", new List<ticketkindEntity> { kind });
            Call(form, "CountAll");
        }

        [Fact]
        public void RequisitionListPicksOneAndVoids()
        {
            using (new TestDatabase())
            using (new Answerer())
            {
                Setup();
                // Two requisitions for supplier 7, created now.
                Exec("insert into POSInStockSheet (Id, Name, CanKuID, GongYingID, CreateOn, DeletionStateCode) values ('Q1', '甲', 1, 7, datetime('now','localtime'), 0)");
                Exec("insert into POSInStockSheet (Id, Name, CanKuID, GongYingID, CreateOn, DeletionStateCode) values ('Q2', '乙', 1, 7, datetime('now','localtime'), 0)");
                // In 模式 1, a click on the selection column puts that row's number into 选择票类IDLst.
                Frm采购申请单 list = new Frm采购申请单 { 模式 = 1 };
                list.Show();
                DataGridView grid = Field<DataGridView>(list, "grdOrganize");
                Assert.Equal(2, grid.Rows.Count);
                Call(list, "grdOrganize_CellClick", null, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(list, "Col选择").Index, 1));
                Assert.Equal(new[] { grid.Rows[1].Cells["Col申请单单号"].Value.ToString() }, list.选择票类IDLst.ToArray());

                // The current row decides what the batch delete voids: row 0 is marked
                // DeletionStateCode 1 and removed from the grid.
                grid.CurrentCell = grid.Rows[0].Cells[1];
                Call(list, "btnBatchDelete_Click", null, EventArgs.Empty);
                Assert.Equal(1, grid.Rows.Count);
                list.Close();
                Assert.Equal(1, Int("select count(*) from POSInStockSheet where DeletionStateCode=1"));
            }
        }

        /// <summary>
        /// Writes an Excel file of goods rows (name, code, price, category, barcode, stock).
        /// </summary>
        internal static string Workbook(params string[][] rows)
        {
            // A unique file name in the temp folder; the caller deletes the file.
            string file = Path.Combine(Path.GetTempPath(), "retail-" + Guid.NewGuid().ToString("N") + ".xlsx");
            XSSFWorkbook book = new XSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("商品");
            string[] header = { "商品名称", "商品编号", "商品价格", "商品分类", "商品条码", "库存总量" };
            List<string[]> all = new List<string[]> { header };
            all.AddRange(rows);
            for (int r = 0; r < all.Count; r++)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r);
                for (int c = 0; c < all[r].Length; c++)
                {
                    // Every cell is written as text, prices and stock included.
                    row.CreateCell(c).SetCellValue(all[r][c]);
                }
            }
            using (FileStream stream = new FileStream(file, FileMode.Create))
            {
                book.Write(stream);
            }
            return file;
        }

        internal static Frm零售商品导入 Import(string file)
        {
            Frm零售商品导入 form = new Frm零售商品导入 { 门店ID = "2" };
            form.Show();
            // The form's own file dialog is given the file name, so when it opens the answerer
            // only has to click Open.
            OpenFileDialog dialog = Field<OpenFileDialog>(form, "openFileDialog1");
            dialog.FileName = file;
            // the file dialog opens on the file's folder with its name filled in: click Open
            Answerer.Handlers["DialogForm"] = f => All(f).OfType<Button>().First(b => b.Text == "Open").PerformClick();
            Call(form, "导入商品ToolStripMenuItem_Click", null, EventArgs.Empty);
            Answerer.Handlers.Clear();
            return form;
        }

        [Fact]
        public void ImportGoodsFromExcelIntoAStore()
        {
            using (new TestDatabase())
            using (new Answerer())
            {
                Setup();
                string file = Workbook(
                    new[] { "矿泉水", "201", "2", "饮料", "6911", "30" },
                    new[] { "面包", "202", "6", "食品", "6912", "12" },
                    new[] { "可乐", "", "3", "饮料", "6901", "8" });
                // Three rows are listed; 可乐 has no code, but its barcode 6901 belongs to the
                // existing kind 101.
                Frm零售商品导入 form = Import(file);
                Assert.Equal(3, Field<DataGridView>(form, "grdOrganize").Rows.Count);
                // the supplier picker lists the suppliers (gys); OK takes the current one
                Answerer.Handlers[nameof(FrmNameSelectNew)] = f => Field<Button>(f, "btnOK").PerformClick();
                // buttonExtend1 opens the supplier picker; G7 is the only supplier (gys).
                Call(form, "buttonExtend1_Click", null, EventArgs.Empty);
                Answerer.Handlers.Clear();
                Call(form, "btnSave_Click", null, EventArgs.Empty);
                form.Close();
                File.Delete(file);

                // Only 矿泉水 and 面包 become new goods, with supplier G7; their categories 饮料 and 食品
                // are added as POS商品; all three rows are allowed in store 2, 可乐 with its 8 as
                // stock; there is one upload task per new good.
                Assert.Equal(2, Int("select count(*) from ticket_kind where VIPMode=2 and StockType=3 and Supplier='G7' and Code in (201,202)"));
                Assert.Equal(2, Int("select count(*) from tGoodsCatalogue where SType='POS商品' and Name in ('饮料','食品')"));
                Assert.Equal(3, Int("select count(*) from ticket_kind_Shop where ShopID=2"));
                Assert.Equal(30, Int("select StockCountValid from ticket_kind_Shop_Stock a join ticket_kind b on a.Kindno=b.Id where a.ShopID=2 and b.Name='矿泉水'"));
                Assert.Equal(8, Int("select StockCountAll from ticket_kind_Shop_Stock where ShopID=2 and Kindno=101"));
                Assert.Equal(2, Int("select count(*) from ItemsUploadTask where Items='ticket'"));
            }
        }

        [Fact]
        public void ImportRefusesARowWithoutNameOrCodeAndSavesNothing()
        {
            using (new TestDatabase())
            using (new Answerer())
            {
                Setup();
                // The bad rows have no name, no code, or the code 201 that 矿泉水 already uses.
                foreach (string[] bad in new[] { new[] { "", "301", "2", "零售商品", "6921", "5" }, new[] { "果汁", "", "2", "零售商品", "6922", "5" }, new[] { "果汁", "201", "2", "零售商品", "6922", "5" } })
                {
                    string file = Workbook(new[] { "矿泉水", "201", "2", "零售商品", "6911", "30" }, bad);
                    Frm零售商品导入 form = Import(file);
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                    form.Close();
                    File.Delete(file);
                }
                // Each file is refused as a whole: not even its 矿泉水 row is saved.
                Assert.Equal(0, Int("select count(*) from ticket_kind where Code in (201,301) or Name='果汁'"));
                Assert.Equal(0, Int("select count(*) from ticket_kind_Shop_Stock where ShopID=2"));
            }
        }

        private static void DropDown(string name, params object[] args)
        {
            // ComboBoxSelect is looked up by name in BaseForm's assembly; the user info goes
            // before the other arguments.
            MethodInfo method = typeof(BaseForm).Assembly.GetType("DotNet.WinForm.ComboBoxSelect").GetMethod(name);
            method.Invoke(null, new object[] { BaseSystemInfo.UserInfo }.Concat(args).ToArray());
        }

        [Fact]
        public void DropDownsCreateTheWalkInCustomerOnceAndListSuppliersAndProducts()
        {
            using (new TestDatabase())
            using (new Answerer())
            {
                Setup();
                ComboBox first = new ComboBox();
                DropDown("GetSocialNo", first);
                ComboBox second = new ComboBox();
                // Two calls create the walk-in customer (散客, code BaseSystemInfo.SK) only once,
                // with one upload task; the list then holds it and supplier 7.
                DropDown("GetSocialNo", second);
                Assert.Equal(1, Int("select count(*) from social_ini where Name='散客' and Code='" + BaseSystemInfo.SK + "'"));
                Assert.Equal(1, Int("select count(*) from ItemsUploadTask where Items='social'"));
                Assert.Equal(2, ((DataTable)second.DataSource).Rows.Count);

                ComboBox suppliers = new ComboBox();
                // The condition always holds, so supplier 7 is the only row.
                DropDown("Get供应商", suppliers, " 1=1");
                Assert.Equal(1, ((DataTable)suppliers.DataSource).Rows.Count);

                // the product drop-down of the reports, with and without an extra condition
                ComboBox kinds = new ComboBox();
                DropDown("GetCardType", kinds, "");
                // With no condition every undeleted good is listed; " and VIPMode=2" keeps just
                // 101 and 102.
                Assert.Equal(Int("select count(*) from ticket_kind where isnull(DeletionStateCode,0)=0"), ((DataTable)kinds.DataSource).Rows.Count);
                DropDown("GetCardType", kinds, " and VIPMode=2");
                Assert.Equal(2, ((DataTable)kinds.DataSource).Rows.Count);
            }
        }

        /// <summary>
        /// 零售商品导入 opened from the menu imports into the store picked in the store picker; with
        /// none picked it does not open.
        /// </summary>
        [Fact]
        public void FromTheMenuTheImportTakesItsStoreFromThePicker()
        {
            using (new TestDatabase())
            using (new Answerer())
            using (FrmMain main = new FrmMain())
            {
                Setup();
                main.Show();
                // Cancelling the store picker leaves the import closed.
                Answerer.Handlers[nameof(Frm选择门店)] = f => f.DialogResult = DialogResult.Cancel;
                main.OpenForm(nameof(Frm零售商品导入));
                Assert.DoesNotContain(main.OwnedForms, f => f is Frm零售商品导入 && f.Visible);

                Answerer.Handlers[nameof(Frm选择门店)] = f =>
                {
                    // Picking store 2 opens the import with 门店ID "2".
                    Field<ComboBox>(f, "cb门店").SelectedValue = 2;
                    Field<Button>(f, "btnOK").PerformClick();
                };
                main.OpenForm(nameof(Frm零售商品导入));
                Answerer.Handlers.Clear();
                Frm零售商品导入 form = main.OwnedForms.OfType<Frm零售商品导入>().Single(f => f.Visible);
                Assert.Equal("2", form.门店ID);
                form.Close();
            }
        }
    }
}
