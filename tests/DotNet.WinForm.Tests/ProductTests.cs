/*
 * Drives product screens against a fresh test database. Each test seeds rows with Exec, reaches
 * the screens' private controls and handlers through TestSupport's Field and Call, and checks the
 * stored rows with Scalar or Query. Handlers that show a modal window would block, so a nested
 * Answerer polls the open forms on a UI timer and answers them. Tests that open screens through
 * the menu also use the namespace-level Answerer, which takes an answering function such as the
 * one Picking builds. OpenEditor, SessionSetup and SaveArea repeat the opening and seeding steps
 * that several tests share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using Xunit;
using static DotNet.WinForm.Tests.TestSupport;

namespace DotNet.WinForm.Tests
{
    /// <summary>
    /// Products: ticket kinds and their editor, the catalogue tree, split accounts, stores, venue
    /// areas and session seats.
    /// </summary>
    public class ProductTests
    {
        /// <summary>
        /// Answers each modal window (message, confirmation) that opens during an action with OK,
        /// and lists the texts of the message boxes seen.
        /// </summary>
        private sealed class Answerer : IDisposable
        {
            /// <summary>
            /// One entry per modal window handled, in the order first seen. Each entry is the
            /// window's string fields joined by spaces, so a message box's text lands here and
            /// tests look for it with Contains.
            /// </summary>
            public readonly List<string> Seen = new List<string>();

            /// <summary>
            /// Text typed into an input box before it is confirmed.
            /// </summary>
            public string Input = string.Empty;
            /// <summary>
            /// Each form is answered and logged once. A dialog still open on the next tick is
            /// skipped, because HashSet.Add returns false for a form it already holds.
            /// </summary>
            private readonly HashSet<Form> handled = new HashSet<Form>();
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread, so it also fires inside the message
            /// loop of a modal ShowDialog. That is what lets it answer a dialog while the handler
            /// that opened it is still blocked. With a 50 ms interval, a dialog waits about that
            /// long before it is answered.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 50 };

            /// <summary>
            /// Answering starts as soon as the object is built, so it must be created before the
            /// action that opens dialogs. Until it is disposed, it also answers dialogs opened by
            /// later steps.
            /// </summary>
            public Answerer()
            {
                this.timer.Tick += (s, e) =>
                {
                    // The loop works on a snapshot, because answering a form closes it and would
                    // change Application.OpenForms while it is being enumerated.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // The Add call is last in the condition, so a form is only recorded once
                        // it is modal and visible. A modal form that is not shown yet is tried
                        // again on a later tick instead of being marked as handled.
                        if (!form.Modal || !form.Visible || !this.handled.Add(form))
                        {
                            continue;
                        }
                        // Reads the non-public instance string fields of the form's runtime type.
                        // string.Join turns a null field into an empty piece, so an entry can hold
                        // extra spaces.
                        this.Seen.Add(string.Join(" ", form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(form))));
                        // An input box receives the current Input, possibly empty, and is
                        // confirmed with its OK button rather than by setting DialogResult. That
                        // lets the box's own handler read the text.
                        if (form is FrmInputBox)
                        {
                            Field<TextBox>(form, "txtInput").Text = this.Input;
                            Field<Button>(form, "btnOK").PerformClick();
                            continue;
                        }
                        // The store picker is answered only when Input names a store.
                        // FindStringExact returns -1 when no item matches, which clears the
                        // selection before OK is clicked. With an empty Input, the picker falls
                        // through to a plain OK.
                        if (form is Frm选择门店 && this.Input != string.Empty)
                        {
                            ComboBox stores = Field<ComboBox>(form, "cb门店");
                            stores.SelectedIndex = stores.FindStringExact(this.Input);
                            Field<Button>(form, "btnOK").PerformClick();
                            continue;
                        }
                        // Setting DialogResult on a modal form closes it, and ShowDialog returns
                        // that value. Message boxes and confirmations therefore all come back as
                        // OK.
                        form.DialogResult = DialogResult.OK;
                    }
                };
                this.timer.Start();
            }

            /// <summary>
            /// Disposing stops the timer. Dialogs opened afterwards are no longer answered, so an
            /// action that shows one after this would block the test.
            /// </summary>
            public void Dispose()
            {
                this.timer.Dispose();
            }
        }

        /// <summary>
        /// Writes a field that the screen reads when saving, such as TicketGroupID. An unknown name
        /// makes GetField return null, and the call then fails with a NullReferenceException.
        /// </summary>
        private static void SetField(object form, string name, object value)
        {
            form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(form, value);
        }

        /// <summary>
        /// Makes a row of a grid view the current one, as a click on it does.
        /// </summary>
        private static void Focus(DevExpress.XtraGrid.Views.Grid.GridView view, int row)
        {
            // The grid view's non-public Grid property returns a DataGridView, and the current
            // cell is set on that. The first visible cell is taken because DataGridView refuses to
            // make a cell in a hidden column current.
            DataGridView grid = (DataGridView)view.GetType().GetProperty("Grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view, null);
            grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // Clears the checkbox-selector column in every row, the target row included, before
            // that row is selected. Rows ticked earlier are therefore no longer marked once the
            // new selection is made.
            foreach (DataGridViewRow other in grid.Rows)
            {
                // The column is looked up in each row's pass. A grid without the selector column
                // is left unchanged.
                if (grid.Columns.Contains("DX$CheckboxSelectorColumn"))
                {
                    other.Cells["DX$CheckboxSelectorColumn"].Value = false;
                }
            }
            // SelectRow comes after the checkbox reset. The given row is thus the only one the
            // view reports as selected.
            view.SelectRow(row);
        }

        /// <summary>
        /// Ticket kind list (FrmCardTypeSelect): two kinds added with a check item and a group, one
        /// edited, an empty name and a duplicate code refused, one moved down and one picked.
        /// </summary>
        [Fact]
        public void TicketKindListAddsEditsReordersAndPicks()
        {
            // Pipe-free sequence: two kinds are added, then an empty name and a duplicate code are
            // refused, then one kind is edited, moved, picked and deleted. The later steps read
            // the ids of the two kinds saved first, so the order cannot change.
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer())
            using (FrmCardTypeSelect form = new FrmCardTypeSelect())
            {
                // One check item is seeded, so the items grid has exactly one row at index 0 for
                // each save to tick.
                Exec("insert into CardPosItem (Id, Name, DeletionStateCode) values (1, '正门', 0)");
                form.Show();
                Application.DoEvents();
                ComboBox modeType = Field<ComboBox>(form, "cbmodetype");
                DataGridView items = Field<DataGridView>(form, "Grd可消费项目列表");
                TextBox name = Field<TextBox>(form, "Edt票类名称");
                // Each round sets the mode, enters the new-record status, sets the group, the name
                // and the item tick, then saves. SetStatus(1) precedes the TicketGroupID write in
                // every round.
                foreach (string kind in new[] { "成人票", "儿童票" })
                {
                    modeType.SelectedValue = 0;
                    form.SetStatus(1);
                    SetField(form, "TicketGroupID", "1");
                    name.Text = kind;
                    // Writing "1" into the second cell of the item row ticks the seeded check
                    // item. Each saved kind should then get one sightarea_detail row pointing at
                    // item 1.
                    items.Rows[0].Cells[1].Value = "1";
                    form.Save(0);
                }
                // Both kinds must be stored with VIPMode 0, from the mode combo, and TicketGroup
                // 1, from the field set before saving.
                Assert.Equal("2", Scalar(db, "select count(*) from ticket_kind where Name in ('成人票','儿童票') and VIPMode = 0 and TicketGroup = 1"));
                Assert.Equal("2", Scalar(db, "select count(*) from sightarea_detail a join ticket_kind b on a.Kind_no = b.Id where b.Name in ('成人票','儿童票') and a.PosItem = 1"));

                // An empty name must be refused. The refusal shows in ListBoxAdd_Value rather than
                // in a message box.
                form.SetStatus(1);
                SetField(form, "TicketGroupID", "1");
                name.Text = "";
                form.Save(0);
                Assert.Equal("请填写产品名称", form.ListBoxAdd_Value);

                // The code of the saved 成人票 is copied into the code box, so this save reuses an
                // existing code. It must be refused and leave no 重复票 row.
                form.SetStatus(1);
                SetField(form, "TicketGroupID", "1");
                name.Text = "重复票";
                Field<TextBox>(form, "textBoxExtend1").Text = Scalar(db, "select Code from ticket_kind where Name = '成人票'");
                form.Save(0);
                Assert.Equal("票类编号已存在,请重新填写", form.ListBoxAdd_Value);
                Assert.Equal("0", Scalar(db, "select count(*) from ticket_kind where Name = '重复票'"));

                // Edit the first row of the list, move it down, then pick the row now first.
                form.SetStatus(0);
                // Reloads the list with empty arguments, so both saved kinds are in gridView5
                // before rows are read by index.
                Call(form, "GetOrganizeList", "", "");
                DevExpress.XtraGrid.Views.Grid.GridView list = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView5");
                Focus(list, 0);
                // Both ids are captured before the edit, because the later move and pick are
                // checked against them.
                string firstId = list.GetRowCellValue(0, "id").ToString();
                string secondId = list.GetRowCellValue(1, "id").ToString();
                // Status 2 loads the focused row into the editor fields. The assertion message
                // shows ListBoxAdd_Value in case the load failed.
                form.SetStatus(2);
                Assert.True(firstId == Field<TextBox>(form, "EdtID").Text, form.ListBoxAdd_Value);
                name.Text = "成人票(改)";
                form.Save(0);
                Assert.Equal("成人票(改)", Scalar(db, "select Name from ticket_kind where Id = " + firstId));
                // The list is reloaded and row 0 focused again, since the edit may have changed
                // the list's contents.
                form.SetStatus(0);
                Call(form, "GetOrganizeList", "", "");
                Focus(list, 0);
                // buttonExtend2 moves the focused row down. Row 0 then holds the kind that was
                // second.
                Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                Assert.Equal(secondId, list.GetRowCellValue(0, "id").ToString());
                Focus(list, 0);
                // Confirming picks only the focused row, so SelList holds just the id now at row
                // 0.
                Call(form, "确认ToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { secondId }, form.SelList.ToArray());
                // Batch delete is called with a menu item as sender. It leaves the row in
                // ticket_kind and sets its DeletionStateCode to 1 instead of removing it.
                Call(form, "btnBatchDelete_Click", new ToolStripMenuItem(), EventArgs.Empty);
                Assert.Equal("1", Scalar(db, "select DeletionStateCode from ticket_kind where Id = " + secondId));
            }
        }
    
        /// <summary>
        /// A good made by 零售商品导入 opens in 票类管理's editor and is saved there as one made there is.
        /// </summary>
        [Fact]
        public void ImportedGoodIsEditedAndSavedInTheEditor()
        {
            using (TestDatabase db = new TestDatabase())
            {
                // The workbook holds one good row, named 矿泉水, built by the retail stock tests'
                // helper.
                string file = RetailStockTests.Workbook(new[] { "矿泉水", "201", "2", "饮料", "6911", "30" });
                // The import runs under the retail tests' own Answerer, which answers the dialogs
                // that screen raises.
                using (new RetailStockTests.Answerer())
                {
                    Frm零售商品导入 import = RetailStockTests.Import(file);
                    Call(import, "btnSave_Click", null, EventArgs.Empty);
                    import.Close();
                }
                // The file is deleted only after the import screen is closed and its answerer
                // disposed.
                System.IO.File.Delete(file);
                using (new Answerer())
                using (FrmCardTypeSelect form = new FrmCardTypeSelect())
                {
                    form.Show();
                    Application.DoEvents();
                    Call(form, "GetOrganizeList", "", "");
                    DevExpress.XtraGrid.Views.Grid.GridView list = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView5");
                    // Looks up the imported good by its 名称 cell. First throws if the import stored
                    // no good under that name.
                    Focus(list, Enumerable.Range(0, list.RowCount).First(r => list.GetRowCellValue(r, "名称").ToString() == "矿泉水"));
                    form.SetStatus(2);
                    // Opening the imported good for editing must raise no message. An empty
                    // ListBoxAdd_Value shows that the record loaded as one made in this editor
                    // does.
                    Assert.True(string.IsNullOrEmpty(form.ListBoxAdd_Value), form.ListBoxAdd_Value);
                    Field<TextBox>(form, "Edt票类名称").Text = "矿泉水(大)";
                    form.Save(0);
                    // The rename must be stored with ZjNum 0. The assertion message carries any
                    // refusal text from the save.
                    Assert.True("1" == Scalar(db, "select count(*) from ticket_kind where Name = '矿泉水(大)' and ZjNum = 0"), form.ListBoxAdd_Value);
                }
            }
        }

        /// <summary>
        /// A good saved in 票类管理 with 使用进销存管理 is offered in 采购入库, and 5 of it are received.
        /// </summary>
        [Fact]
        public void GoodWithStockManagementFromTheKindListIsReceived()
        {
            using (TestDatabase db = new TestDatabase())
            using (new Answerer())
            {
                // A store and a supplier with clienttype 'gys' are seeded so the receipt screen
                // has what it needs to save.
                Exec("insert into MerchantInfo (Id, Name, CanSaleAllPos, DeletionStateCode) values (1, '总仓', 1, 0)");
                Exec("insert into social_ini (Code, Name, clienttype, Enabled, DeletionStateCode) values ('G1', '饮料批发', 'gys', 1, 0)");
                using (FrmCardTypeSelect kinds = new FrmCardTypeSelect())
                {
                    kinds.Show();
                    Application.DoEvents();
                    // The good is created with mode 2, group 3 and stock management switched on
                    // through radioStockInOut. With stock management on, the good is offered in
                    // the receipt screen.
                    Field<ComboBox>(kinds, "cbmodetype").SelectedValue = 2;
                    kinds.SetStatus(1);
                    SetField(kinds, "TicketGroupID", "3");
                    Field<TextBox>(kinds, "Edt票类名称").Text = "矿泉水";
                    Field<RadioButton>(kinds, "radioStockInOut").Checked = true;
                    kinds.Save(0);
                }
                using (Frm采购入库编辑 receipt = new Frm采购入库编辑())
                {
                    receipt.Show();
                    // The receipt's goods list must offer exactly the one good saved in the kind
                    // list.
                    Assert.Equal(1, Field<DataGridView>(receipt, "dataGridViewExtend3").Rows.Count);
                    // Clicking the 选择 cell of row 0 moves the good into the receipt lines grid.
                    // The quantity is then written into that grid's row 0.
                    Call(receipt, "dataGridViewExtend3_CellClick", null, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(receipt, "Col选择").Index, 0));
                    Field<DataGridView>(receipt, "dataGridViewExtend2").Rows[0].Cells[Field<DataGridViewColumn>(receipt, "Col大件数量").Index].Value = 5;
                    // CountAll recomputes the totals from the line just edited before the save
                    // reads them.
                    Call(receipt, "CountAll");
                    Call(receipt, "btnSave_Click", null, EventArgs.Empty);
                }
                // Receiving 5 must leave 5 as the valid stock of the good in the store stock
                // table.
                Assert.Equal("5", Scalar(db, "select a.StockCountValid from ticket_kind_Shop_Stock a join ticket_kind b on a.Kindno = b.Id where b.Name = '矿泉水'"));
            }
        }

        /// <summary>
        /// Opens the product editor as its list opens it: the catalogue groups handed in, an id to
        /// edit or copy.
        /// </summary>
        private static Frm票类编辑 OpenEditor(TestDatabase db, string id, bool copy)
        {
            Frm票类编辑 form = new Frm票类编辑();
            // Only catalogue groups that are not deleted are handed in. isnull treats a missing
            // DeletionStateCode as 0, so such groups count as live.
            form.dt产品分组 = db.Query("select id, name, sType from tGoodsCatalogue where isnull(DeletionStateCode,0)=0");
            // An empty id opens a new record. Otherwise the record with this id is loaded, and
            // copy makes the next save create a new record from it.
            form.单据ID = id;
            form.复制添加 = copy;
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Product editor (Frm票类编辑): one product of each kind with its group, then an edit, a copy
        /// and a save-and-new; a reserved prefix and a duplicate code are refused.
        /// </summary>
        [Fact]
        public void ProductEditorSavesEachKindEditsCopiesAndRefusesReservedPrefix()
        {
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer())
            {
                Exec("insert into CardPosItem (Id, Name, DeletionStateCode) values (1, '正门', 0)");
                // Keys are VIPMode values and values are product names. Each product is put in
                // group key + 1, so 意外险, key 5, must be stored with TicketGroup 6.
                Dictionary<int, string> kinds = new Dictionary<int, string> { { 0, "门票" }, { 1, "年卡" }, { 5, "意外险" }, { 6, "兑换券" }, { 8, "收款码" }, { 9, "储值卡" } };
                foreach (KeyValuePair<int, string> kind in kinds)
                {
                    using (Frm票类编辑 form = OpenEditor(db, "", false))
                    {
                        Field<ComboBox>(form, "Edt类型").SelectedValue = kind.Key;
                        Field<ComboBox>(form, "Edt分组").SelectedValue = kind.Key + 1;
                        Field<TextBox>(form, "Edt票类名称").Text = kind.Value;
                        Field<TextBox>(form, "txt线上产品编号").Text = "ON" + kind.Key;
                        DataGridView items = Field<DataGridView>(form, "Grd可消费项目列表");
                        // Only one check item is seeded, so the editor must list exactly one item
                        // row.
                        Assert.True(items.Rows.Count == 1, form.ListBoxAdd_Value);
                        items.Rows[0].Cells[Field<DataGridViewColumn>(form, "Col选择").Index].Value = "1";
                        form.Save(0);
                        // A non-empty 返回ID marks a successful save. A failed save shows its
                        // refusal text in the assertion message.
                        Assert.True(form.返回ID != "", form.ListBoxAdd_Value);
                        Assert.Equal((kind.Key + 1).ToString(), Scalar(db, "select TicketGroup from ticket_kind where VIPMode = " + kind.Key + " and Name = '" + kind.Value + "'"));
                    }
                }
                string id = Scalar(db, "select Id from ticket_kind where Name = '门票'");
                // The ticket must have one sightarea_detail row, from the single item ticked.
                Assert.Equal("1", Scalar(db, "select count(*) from sightarea_detail where Kind_no = " + id));

                using (Frm票类编辑 form = OpenEditor(db, id, false))
                {
                    Field<TextBox>(form, "Edt票类名称").Text = "门票(改)";
                    form.Save(0);
                    Assert.True("门票(改)" == Scalar(db, "select Name from ticket_kind where Id = " + id), form.ListBoxAdd_Value);
                    // Saving an edit must keep the ticket's single item row rather than add a
                    // second one.
                    Assert.Equal("1", Scalar(db, "select count(*) from sightarea_detail where Kind_no = " + id));
                }
                using (Frm票类编辑 form = OpenEditor(db, id, true))
                {
                    Field<TextBox>(form, "Edt票类名称").Text = "门票(复制)";
                    // Save(3) stores the copy as a new record with its own item row, then clears
                    // 单据ID. The following Save(0) therefore creates a third record instead of
                    // overwriting the copy.
                    form.Save(3);
                    string copyId = Scalar(db, "select Id from ticket_kind where Name = '门票(复制)'");
                    Assert.Equal("1", Scalar(db, "select count(*) from sightarea_detail where Kind_no = " + copyId));
                    Assert.Equal("", form.单据ID);
                    Field<TextBox>(form, "Edt票类名称").Text = "门票(再建)";
                    form.Save(0);
                    // The record made after the save-and-new keeps the copied type, VIPMode 0.
                    Assert.Equal("1", Scalar(db, "select count(*) from ticket_kind where Name = '门票(再建)' and VIPMode = 0"));
                }
                using (Frm票类编辑 form = OpenEditor(db, "", false))
                {
                    Field<TextBox>(form, "Edt票类名称").Text = "拒绝";
                    // The barcode prefix DZP must be refused with the message naming it as
                    // reserved.
                    Field<TextBox>(form, "Edt条码标识").Text = "DZP";
                    form.Save(0);
                    Assert.Equal("条码标识不能使用DZP,已分配给线上使用", form.ListBoxAdd_Value);
                    Field<TextBox>(form, "Edt条码标识").Text = "QQQ";
                    // With an allowed prefix, the code of the existing 门票 is reused. The save must
                    // then fail on the duplicate code instead.
                    Field<TextBox>(form, "textBoxExtend1").Text = Scalar(db, "select Code from ticket_kind where Id = " + id);
                    form.Save(0);
                    Assert.Equal("票类编号已存在,请重新填写", form.ListBoxAdd_Value);
                    // Neither refused save may have stored a 拒绝 record.
                    Assert.Equal("0", Scalar(db, "select count(*) from ticket_kind where Name = '拒绝'"));
                }
            }
        }

        /// <summary>
        /// Catalogue tree (FrmTreeFileAdmin as the kind list opens it): two groups added and
        /// renamed under a type, a group picked; a group of another type and a root category are
        /// refused; a group with its subtree deleted.
        /// </summary>
        [Fact]
        public void CatalogueTreeAddsRenamesPicksAndDeletesGroups()
        {
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer())
            using (FrmTreeFileAdmin form = new FrmTreeFileAdmin { OperType = 1, SelectVipMode = 0, ShowFiledType = "tGoodsCatalogue" })
            {
                form.Show();
                Application.DoEvents();
                TreeView tree = Field<TreeView>(form, "treeView1");
                // tree.Nodes[0] is the root category. Its children are the type nodes, and new
                // groups are added under the 普通门票 type node.
                TreeNode tickets = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "普通门票");
                foreach (string name in new[] { "成人", "学生" })
                {
                    tree.SelectedNode = tickets;
                    // The add handler inserts a child under the selected node and selects it, so
                    // SelectedNode is the new group.
                    Call(form, "新增ToolStripMenuItem_Click_1", null, EventArgs.Empty);
                    TreeNode added = tree.SelectedNode;
                    // EndEdit(true) cancels the label edit the add began, so the tree raises no
                    // edit event itself. The handler is then called with the chosen name, and Text
                    // is set to match the committed label.
                    added.EndEdit(true);
                    Call(form, "treeView1_AfterLabelEdit", tree, new NodeLabelEditEventArgs(added, name));
                    added.Text = name;
                }
                // Both groups are stored under ParentID 1 with Code '0'.
                Assert.Equal("2", Scalar(db, "select count(*) from tGoodsCatalogue where ParentID = 1 and Code = '0' and Name in ('成人','学生')"));
                Assert.True(form.bAdd);

                tree.SelectedNode = tree.Nodes[0];
                Call(form, "新增ToolStripMenuItem_Click_1", null, EventArgs.Empty);
                // Adding directly under the root category must be refused.
                Assert.Equal("不能添加产品目录下的大类", form.ListBoxAdd_Value);

                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "会员卡");
                // 会员卡 is a type other than the VIPMode 0 the tree was opened for. Picking it must
                // leave SelectID empty.
                Call(form, "btnPay_Click", null, EventArgs.Empty);
                Assert.Equal("", form.SelectID);
                tree.SelectedNode = tickets.Nodes[0];
                // Picking the first group under 普通门票 must close the tree with OK and return its
                // name, 成人.
                Call(form, "btnPay_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("成人", form.SelectText);

                tree.SelectedNode = tickets.Nodes[0];
                // A child is added under 成人 first, so the following delete removes a subtree
                // rather than a single node.
                Call(form, "新增ToolStripMenuItem_Click_1", null, EventArgs.Empty);
                tree.SelectedNode = tickets.Nodes[0];
                Call(form, "删除ToolStripMenuItem_Click_1", null, EventArgs.Empty);
                // Deleting 成人 must mark both it and its new child as deleted, which gives two rows
                // with DeletionStateCode 1.
                Assert.Equal("2", Scalar(db, "select count(*) from tGoodsCatalogue where DeletionStateCode = 1"));
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "普通门票");
                // Deleting a type node must be refused. The 普通门票 row, Id 1, keeps
                // DeletionStateCode 0.
                Call(form, "删除ToolStripMenuItem_Click_1", null, EventArgs.Empty);
                Assert.Equal("0", Scalar(db, "select isnull(DeletionStateCode,0) from tGoodsCatalogue where Id = 1"));
            }
        }

        /// <summary>
        /// Split accounts (Frm分账账户配置, Frm分账账户配置单个): two accounts given to two products,
        /// a ratio above 1 refused, a second save replacing the first, and the rows kept when the
        /// product is edited.
        /// </summary>
        [Fact]
        public void SplitAccountsAreGivenToProductsAndReplaced()
        {
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer())
            {
                // Two accounts, Ids 1 and 2, and two products are seeded. The screen is handed
                // both product ids and their names joined by a comma.
                Exec("insert into tShopCount (Id, name, DeletionStateCode) values (1, '景区账户', 0), (2, '商户账户', 0)");
                Exec("insert into ticket_kind (Id, Code, Name, VIPMode, TicketGroup, Charstart, DeletionStateCode) values (101, 101, '门票', 0, 1, 'AAA', 0), (102, 102, '年卡', 1, 2, 'BBB', 0)");
                using (Frm分账账户配置 form = new Frm分账账户配置 { 票类名称 = "门票,年卡", 票类IDLst = new List<string> { "101", "102" } })
                {
                    form.Show();
                    ComboBox account = Field<ComboBox>(form, "comboBoxExtend5");
                    TextBox ratio = Field<TextBox>(form, "textBoxExtend2");
                    // Three tries: account 0 at 0.6, account 1 at 1.5, account 1 at 0.4. The 1.5
                    // ratio must be refused, so the grid holds two rows and the ratios sum to 1.
                    foreach (var pick in new[] { new { Index = 0, Ratio = "0.6" }, new { Index = 1, Ratio = "1.5" }, new { Index = 1, Ratio = "0.4" } })
                    {
                        account.SelectedIndex = pick.Index;
                        ratio.Text = pick.Ratio;
                        Call(form, "buttonExtend3_Click", null, EventArgs.Empty);
                    }
                    Assert.Equal(2, Field<DataGridView>(form, "Grid分账账户").Rows.Count);
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                // Saving gives each of the two products both accounts: 2 × 2 = 4 rows.
                Assert.Equal("4", Scalar(db, "select count(*) from tShopCountSet"));
                // Product 102 must have ratios summing to 1, from 0.6 + 0.4.
                Assert.Equal("1", Scalar(db, "select sum(CashRate) from tShopCountSet where KindNO = 102 and KIndType = 1"));

                using (Frm分账账户配置单个 single = new Frm分账账户配置单个 { 票类名称 = "门票" })
                {
                    single.Show();
                    Field<ComboBox>(single, "comboBoxExtend5").SelectedIndex = 1;
                    // A ratio of 0 must be refused, leaving 分账配置 null. A ratio of 1 is then
                    // accepted for account index 1, whose CountID is "2".
                    Field<TextBox>(single, "textBoxExtend2").Text = "0";
                    Call(single, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Null(single.分账配置);
                    Field<TextBox>(single, "textBoxExtend2").Text = "1";
                    Call(single, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Equal("2", single.分账配置.CountID);
                }
                // Saving for product 101 alone with one account replaces 101's two rows with one
                // row for account 2. Product 102 keeps its two rows, so 1 + 2 = 3.
                using (Frm分账账户配置 form = new Frm分账账户配置 { 票类IDLst = new List<string> { "101" } })
                {
                    form.Show();
                    Field<ComboBox>(form, "comboBoxExtend5").SelectedIndex = 1;
                    Field<TextBox>(form, "textBoxExtend2").Text = "1";
                    Call(form, "buttonExtend3_Click", null, EventArgs.Empty);
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                }
                Assert.Equal("2", Scalar(db, "select CountID from tShopCountSet where KindNO = 101"));
                Assert.Equal("3", Scalar(db, "select count(*) from tShopCountSet"));

                using (Frm票类编辑 editor = OpenEditor(db, "101", false))
                {
                    // Resaving the product in its editor must close with OK and leave its split
                    // rows untouched, still 3.
                    editor.Save(0);
                    Assert.Equal(DialogResult.OK, editor.DialogResult);
                }
                Assert.Equal("3", Scalar(db, "select count(*) from tShopCountSet"));
            }
        }

        /// <summary>
        /// Store editor (Frm门店编辑): two stores added, one picked at opening and edited (its name and
        /// its catering mode); an empty name, a duplicate name and a revenue share above 1 are refused.
        /// </summary>
        [Fact]
        public void StoreEditorAddsEditsAndRefusesBadInput()
        {
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer())
            {
                // The test database may already hold stores, so the count is compared against its
                // starting value.
                int before = int.Parse(Scalar(db, "select count(*) from MerchantInfo"));
                foreach (string name in new[] { "东门售票处", "西门售票处" })
                {
                    using (Frm门店编辑 form = new Frm门店编辑())
                    {
                        form.Show();
                        Field<TextBox>(form, "EdtAreaNM").Text = name;
                        Field<CheckBox>(form, "Edt门店销售可入账").Checked = true;
                        Field<TextBox>(form, "Edt入账比例").Text = "0.8";
                        // Save is private and reached through Call. A non-empty 返回ID marks each
                        // new store as saved.
                        Call(form, "Save", 0);
                        Assert.True(form.返回ID != "", form.ListBoxAdd_Value);
                    }
                }
                Assert.Equal((before + 2).ToString(), Scalar(db, "select count(*) from MerchantInfo"));
                // The revenue share of 0.8 must be stored in FenZhanRate.
                Assert.Equal("0.8", Scalar(db, "select FenZhanRate from MerchantInfo where Name = '东门售票处'"));
                string id = Scalar(db, "select Id from MerchantInfo where Name = '东门售票处'");
                // The editor opened next with no id shows the store picker. Answerer chooses the
                // store with this exact name, and its data are loaded.
                answerer.Input = "东门售票处";
                using (Frm门店编辑 form = new Frm门店编辑())
                {
                    form.Show();
                    Assert.Equal("东门售票处", Field<TextBox>(form, "EdtAreaNM").Text);
                    // comboBoxExtend3 holds the catering mode. Index 1 must be stored as ActModel
                    // 1.
                    Field<ComboBox>(form, "comboBoxExtend3").SelectedIndex = 1;
                    Field<TextBox>(form, "EdtAreaNM").Text = "西门售票处";
                    Call(form, "Save", 0);
                    // Renaming to the other store's name must be refused as a duplicate.
                    Assert.Equal("门店名称已存在,请重新填写", form.ListBoxAdd_Value);
                    Field<TextBox>(form, "EdtAreaNM").Text = "东门总店";
                    Field<TextBox>(form, "Edt入账比例").Text = "1.5";
                    Call(form, "Save", 0);
                    // A share of 1.5 is outside the allowed range of above 0 up to 1 and must be
                    // refused.
                    Assert.Equal("入账比例值只能是大于0并且小于等于1", form.ListBoxAdd_Value);
                    Field<TextBox>(form, "Edt入账比例").Text = "1";
                    // A share of 1 with the new name saves. The empty-name save after it must be
                    // refused and leave this save in place.
                    Call(form, "Save", 0);
                    Field<TextBox>(form, "EdtAreaNM").Text = "";
                    Call(form, "Save", 0);
                    Assert.Equal("请填写门店站点名称", form.ListBoxAdd_Value);
                }
                // Name and ActModel are read as one value using SQL string concatenation.
                Assert.Equal("东门总店 1", Scalar(db, "select Name || ' ' || ActModel from MerchantInfo where Id = " + id));
            }
        }

        /// <summary>
        /// Venue area grid designer (FrmPlaceArea): an area of 2 x 3 seats with one disabled (5 valid), then
        /// edited in place; a grid with no seats and a duplicate name are refused.
        /// </summary>
        [Fact]
        public void PlaceAreaGridDesignerSavesSeatsAndRefusesEmptyGrid()
        {
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer())
            {
                Exec("insert into tPlaceAdmin (Id, Name, DeletionStateCode) values ('P1', '大剧院', 0)");
                // The venue entity is loaded once and handed to the editors opened directly later
                // on.
                tPlaceAdminEntity place = DBServiceHelper.tPlaceAdminService.GetEntity(null, "P1");
                // The input box the screen shows when opened from the menu is answered with the
                // venue's name.
                answerer.Input = "大剧院";
                using (FrmPlaceArea form = OpeningTests.Open<FrmPlaceArea>())
                {
                    Field<TextBox>(form, "Edt区域名称").Text = "一楼";
                    Field<TextBox>(form, "Edt坐席排数").Text = "2";
                    Field<TextBox>(form, "Edt坐席列数").Text = "3";
                    // Builds a grid of 2 rows × 3 columns, 6 seats.
                    Call(form, "btn创建坐席_Click", null, EventArgs.Empty);
                    SeatDesign_Grid grid = Field<SeatDesign_Grid>(form, "seatDesign_Grid1");
                    // OperType 0 makes a click on a seat disable it, so the click at (0, 0) leaves
                    // 5 enabled seats.
                    grid.OperType = 0;
                    // A standing count typed after the grid is built: the click sets it back and keeps its own valid count.
                    Field<TextBox>(form, "edtnoseat").Text = "2";
                    grid.SelectChangeSeat(0, 0);
                    Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                    // A successful save closes the editor with OK.
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                string areaId = Scalar(db, "select Id from tPlaceArea where Name = '一楼'");
                // All 6 seats are stored and live, with 5 of them enabled. ValidSeatCount is also
                // 5: 2 × 3 − 1, with the typed standing count of 2 not added.
                Assert.Equal("6", Scalar(db, "select count(*) from tPlaceAreaSeat where PlaceAreaID = '" + areaId + "' and DeletionStateCode = 0"));
                Assert.Equal("5", Scalar(db, "select sum(Enabled) from tPlaceAreaSeat where PlaceAreaID = '" + areaId + "'"));
                Assert.Equal("5", Scalar(db, "select ValidSeatCount from tPlaceArea where Id = " + areaId));

                // EditType 1 opens the editor for a new area of the handed-in venue. Saving before
                // the seats are built must be refused.
                using (FrmPlaceArea form = new FrmPlaceArea { tPlaceAdminEntity = place, EditType = 1 })
                {
                    form.Show();
                    Field<TextBox>(form, "Edt区域名称").Text = "二楼";
                    Field<TextBox>(form, "Edt坐席排数").Text = "2";
                    Field<TextBox>(form, "Edt坐席列数").Text = "3";
                    Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                    Assert.Equal("请先创建坐席", form.ListBoxAdd_Value);
                    Field<TextBox>(form, "Edt区域名称").Text = "一楼";
                    // The seats are built under the existing name 一楼, so this save must fail on
                    // the duplicate name instead.
                    Call(form, "btn创建坐席_Click", null, EventArgs.Empty);
                    Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                    Assert.Equal("区域名称已存在,请重新填写", form.ListBoxAdd_Value);
                }
                // EditType 2 loads the saved area from its row, so the grid holds the stored
                // seats.
                using (FrmPlaceArea form = new FrmPlaceArea { tPlaceAdminEntity = place, EditType = 2, tPlaceAreaEntity = new tPlaceAreaEntity(db.Query("select * from tPlaceArea where Id = " + areaId).Rows[0]) })
                {
                    form.Show();
                    SeatDesign_Grid grid = Field<SeatDesign_Grid>(form, "seatDesign_Grid1");
                    // OperType 1 makes the click re-enable a seat. Clicking the disabled seat at
                    // (0, 0) brings the enabled total back to 6.
                    grid.OperType = 1;
                    grid.SelectChangeSeat(0, 0);
                    Field<TextBox>(form, "Edt区域名称").Text = "一楼A";
                    Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                Assert.Equal("一楼A", Scalar(db, "select Name from tPlaceArea where Id = " + areaId));
                Assert.Equal("6", Scalar(db, "select sum(Enabled) from tPlaceAreaSeat where PlaceAreaID = '" + areaId + "' and DeletionStateCode = 0"));
            }
        }

        /// <summary>
        /// Venue area designer with seat types (FrmSeatArea): an area of 3 x 4 with a blank row,
        /// saved and rebuilt; saving before the seats are built is refused.
        /// </summary>
        [Fact]
        public void SeatAreaDesignerSavesSeatsWithTypesAndBlankRows()
        {
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer())
            {
                Exec("insert into tPlaceAdmin (Id, Name, DeletionStateCode) values ('P1', '大剧院', 0)");
                // Seat types are seeded for the venue: T1 is an enabled seat type, and T2 is a
                // standing type with IsUseSeat 0.
                Exec("insert into tPlaceSeatType (Id, Name, PlaceID, Enabled, IsUseSeat, IColor, DeletionStateCode) values ('T1', '普通座', 'P1', 1, 1, 0, 0), ('T2', '站票', 'P1', 0, 0, 0, 0)");
                tPlaceAdminEntity place = DBServiceHelper.tPlaceAdminService.GetEntity(null, "P1");
                answerer.Input = "大剧院";
                using (FrmSeatArea form = OpeningTests.Open<FrmSeatArea>())
                {
                    Field<TextBox>(form, "Edt区域名称").Text = "池座";
                    Field<TextBox>(form, "Edt创建行数").Text = "3";
                    Field<TextBox>(form, "Edt创建列数").Text = "4";
                    // Saving before the seats are built must be refused. Here the refusal comes as
                    // a message box, found in Seen, rather than in ListBoxAdd_Value.
                    Call(form, "buttonExtend1_Click", null, EventArgs.Empty);
                    Assert.Contains(answerer.Seen, m => m.Contains("请先创建坐席"));
                    // Row 2 of the 3 × 4 layout is marked blank before the seats are built.
                    Field<TextBox>(form, "Edt空白行").Text = "2";
                    Call(form, "btn创建坐席_Click", null, EventArgs.Empty);
                    Call(form, "buttonExtend1_Click", null, EventArgs.Empty);
                    // The message carries every dialog text seen, to show why a save did not close
                    // with OK.
                    Assert.True(form.DialogResult == DialogResult.OK, string.Join("|", answerer.Seen));
                }
                string areaId = Scalar(db, "select Id from tPlaceArea where Name = '池座'");
                // 3 rows with one blank are stored as 2 seat rows of 4 columns, with EmptyRow 2.
                Assert.Equal("2|4|2", Scalar(db, "select SeatRowsCount || '|' || SeatColumnsCount || '|' || EmptyRow from tPlaceArea where Id = " + areaId));
                // The 2 × 4 = 8 seats outside the blank row are enabled (not -1) and of the
                // enabled type T1.
                Assert.Equal("8", Scalar(db, "select count(*) from tPlaceAreaSeat where PlaceAreaID = '" + areaId + "' and DeletionStateCode = 0 and Enabled <> -1 and SeatType = 'T1'"));
                // Every live seat row, blank row included, is counted so the rebuilt area can be
                // compared against it.
                int seats = int.Parse(Scalar(db, "select count(*) from tPlaceAreaSeat where PlaceAreaID = '" + areaId + "' and DeletionStateCode = 0"));

                using (FrmSeatArea form = new FrmSeatArea { tPlaceAdminEntity = place, tPlaceAreaEntity = new tPlaceAreaEntity(db.Query("select * from tPlaceArea where Id = " + areaId).Rows[0]) })
                {
                    form.Show();
                    // Saving the loaded area again must mark all of its old seats deleted and
                    // write the same number of live seats anew.
                    Call(form, "buttonExtend1_Click", null, EventArgs.Empty);
                    Assert.True(form.DialogResult == DialogResult.OK, string.Join("|", answerer.Seen));
                }
                Assert.Equal(seats.ToString(), Scalar(db, "select count(*) from tPlaceAreaSeat where PlaceAreaID = '" + areaId + "' and DeletionStateCode = 0"));
                Assert.Equal(seats.ToString(), Scalar(db, "select count(*) from tPlaceAreaSeat where PlaceAreaID = '" + areaId + "' and DeletionStateCode = 1"));
            }
        }

        /// <summary>
        /// A session with a venue and two price groups.
        /// </summary>
        private static void SessionSetup()
        {
            // Seeds rows only: a venue P1, an activity A1, its session S1 at P1, and two price
            // groups G1 甲票 and G2 乙票. The caller must already have a TestDatabase open.
            Exec("insert into tPlaceAdmin (Id, Name, DeletionStateCode) values ('P1', '大剧院', 0)");
            Exec("insert into tActivity (Id, Name, DeletionStateCode, Enabled) values ('A1', '新年音乐会', 0, 1)");
            Exec("insert into tActivitySession (Id, ActivityID, ActivityName, Name, PlaceID, Bodate) values ('S1', 'A1', '新年音乐会', '晚场', 'P1', '2027-01-01 00:00:00')");
            Exec("insert into tActivitySessionTicket (ActivityID, DeletionStateCode, Enabled, tActivitySessionID, priceareaid, pricearea) values ('A1', 0, 1, 'S1', 'G1', '甲票'), ('A1', 0, 1, 'S1', 'G2', '乙票')");
        }

        /// <summary>
        /// Session seats (FrmPlanSeatDesign): the area picker shows in its menu strip; two areas of
        /// different sizes added, a seat disabled while editing, an area copied, its seats deleted
        /// and one area deleted; an area with no seats is refused.
        /// </summary>
        [Fact]
        public void SessionSeatAreasAreAddedEditedCopiedAndDeleted()
        {
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer { Input = "S1" })
            {
                SessionSetup();
                FrmPlanSeatDesign form = OpeningTests.Open<FrmPlanSeatDesign>();
                ToolStripComboBox areas = Field<ToolStripComboBox>(form, "cbarea");
                // The area picker must sit on the menu strip itself, not in its overflow.
                Assert.Equal(ToolStripItemPlacement.Main, areas.Placement);
                // Input now answers the next input box with C区. After the copy, an area named C区
                // is looked up.
                answerer.Input = "C区";
                foreach (string area in new[] { "A区", "B区" })
                {
                    Call(form, "btnadd_Click", null, EventArgs.Empty);
                    Field<TextBox>(form, "Edt区域名称").Text = area;
                    // A区 is 2 × 3 = 6 seats and B区 is 3 × 3 = 9.
                    Field<TextBox>(form, "Edt坐席排数").Text = area == "A区" ? "2" : "3";
                    Field<TextBox>(form, "Edt坐席列数").Text = "3";
                    Call(form, "btn创建坐席_Click", null, EventArgs.Empty);
                    if (area == "B区")
                    {
                        // A standing count typed after the grid is built: the seat click sets it back and keeps its valid count.
                        Field<TextBox>(form, "edtnoseat").Text = "2";
                        Field<SeatDesign_Grid>(form, "seatDesign1").OperType = 0;
                        Field<SeatDesign_Grid>(form, "seatDesign1").SelectChangeSeat(0, 0);
                    }
                    ComboBox standing = Field<ComboBox>(form, "cbplacce");
                    // The standing price group is set to 甲票 and the seated one to 乙票. Items are
                    // found by text, so FindIndex gives -1 and clears the combo if a group is
                    // missing.
                    standing.SelectedIndex = standing.Items.Cast<ComboboxItem>().ToList().FindIndex(i => i.Text == "甲票");
                    ComboBox seated = Field<ComboBox>(form, "cbpricegroup");
                    seated.SelectedIndex = seated.Items.Cast<ComboboxItem>().ToList().FindIndex(i => i.Text == "乙票");
                    Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                    // After a successful save the screen returns to EditType 0. The assertion
                    // message shows any refusal.
                    Assert.True(form.EditType == 0, form.ListBoxAdd_Value);
                }
                // B区 has one seat disabled, so its ValidSeatCount is 9 − 1 = 8.
                Assert.Equal("8", Scalar(db, "select ValidSeatCount from tActivitySessionArea where Name = 'B区'"));
                string areaA = Scalar(db, "select Id from tActivitySessionArea where Name = 'A区'");
                // All 6 live seats of A区 take the seated price group G2, and each has a matching
                // row by Id in tActivitySessionSeatAll.
                Assert.Equal("6", Scalar(db, "select count(*) from tActivitySessionSeat where PlaceAreaID = '" + areaA + "' and Priceareaid = 'G2' and DeletionStateCode = 0"));
                Assert.Equal("6", Scalar(db, "select count(*) from tActivitySessionSeatAll a join tActivitySessionSeat b on a.Id = b.Id where a.PlaceAreaID = '" + areaA + "'"));

                // Index 0 is A区, the first area added. Disabling seat (1, 2) and saving leaves 5
                // enabled seats. The SeatAll table keeps all 6 live rows.
                areas.SelectedIndex = 0;
                Call(form, "btnedit_Click", null, EventArgs.Empty);
                SeatDesign_Grid grid = Field<SeatDesign_Grid>(form, "seatDesign1");
                grid.OperType = 0;
                grid.SelectChangeSeat(1, 2);
                Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                Assert.Equal("5", Scalar(db, "select sum(Enabled) from tActivitySessionSeat where PlaceAreaID = '" + areaA + "' and DeletionStateCode = 0"));
                Assert.Equal("6", Scalar(db, "select count(*) from tActivitySessionSeatAll where PlaceAreaID = '" + areaA + "' and DeletionStateCode = 0"));

                areas.SelectedIndex = 0;
                // Copying the selected area makes C区, which gets 6 live rows of its own in
                // tActivitySessionSeatAll.
                Call(form, "复制区域ToolStripMenuItem_Click", null, EventArgs.Empty);
                string areaC = Scalar(db, "select Id from tActivitySessionArea where Name = 'C区'");
                Assert.Equal("6", Scalar(db, "select count(*) from tActivitySessionSeatAll where PlaceAreaID = '" + areaC + "' and DeletionStateCode = 0"));
                Call(form, "btnedit_Click", null, EventArgs.Empty);
                // In edit mode, buttonExtend3 deletes the area's seats: A区 is left with no live
                // seats. The cancel afterwards leaves edit mode.
                Call(form, "buttonExtend3_Click", null, EventArgs.Empty);
                Assert.Equal("0", Scalar(db, "select count(*) from tActivitySessionSeat where PlaceAreaID = '" + areaA + "' and DeletionStateCode = 0"));
                Call(form, "取消ToolStripMenuItem_Click", null, EventArgs.Empty);

                areas.SelectedIndex = areas.Items.Cast<ComboboxItem>().ToList().FindIndex(i => i.Text == "B区");
                // Deleting B区 marks the area deleted and none of its seats stays live.
                Call(form, "btndelete_Click", null, EventArgs.Empty);
                Assert.Equal("1", Scalar(db, "select DeletionStateCode from tActivitySessionArea where Name = 'B区'"));
                Assert.Equal("0", Scalar(db, "select count(*) from tActivitySessionSeat a join tActivitySessionArea b on a.PlaceAreaID = b.Id where b.Name = 'B区' and a.DeletionStateCode = 0"));

                Call(form, "btnadd_Click", null, EventArgs.Empty);
                Field<TextBox>(form, "Edt区域名称").Text = "D区";
                Field<TextBox>(form, "Edt坐席排数").Text = "2";
                Field<TextBox>(form, "Edt坐席列数").Text = "3";
                Field<ComboBox>(form, "cbplacce").SelectedIndex = 0;
                Field<ComboBox>(form, "cbpricegroup").SelectedIndex = 0;
                // D区 is saved without building seats, so it must be refused.
                Call(form, "buttonExtend2_Click", null, EventArgs.Empty);
                Assert.Equal("请先创建坐席", form.ListBoxAdd_Value);
                // Open returns a form not wrapped in using, so it is closed here before the
                // answerer and database are disposed.
                form.Close();
            }
        }

        /// <summary>
        /// New session area from seat types (FrmPlanSeatAreaNew), opened from the menu for a session:
        /// seats of the default type plus standing places, with one ticket-in-use row per seat
        /// type; a standing count with no standing type is refused.
        /// </summary>
        [Fact]
        public void SessionAreaFromSeatTypesAddsStandingPlaces()
        {
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer { Input = "S1" })
            {
                SessionSetup();
                Exec("insert into tPlaceSeatType (Id, Name, PlaceID, Enabled, IsUseSeat, IColor, DeletionStateCode) values ('T1', '普通座', 'P1', 1, 1, 0, 0)");
                // Kind 101 sells the seated type T1 and kind 102 the standing type T2. At this
                // point T2 is not yet a seat type of the venue.
                Exec("insert into tPlaceSeatTypeTicket (Kind_no, SeatTypeID, PlaceID, DeletionStateCode) values ('101', 'T1', 'P1', 0), ('102', 'T2', 'P1', 0)");
                using (FrmPlanSeatAreaNew form = OpeningTests.Open<FrmPlanSeatAreaNew>())
                {
                    // 2 × 2 seats plus 3 standing places. With no standing seat type defined, the
                    // save must be refused with a message box.
                    SaveArea(form, "楼座", 2, 2, 3);
                    Assert.Contains(answerer.Seen, m => m.Contains("请在场馆的坐席类型里创建无座类型"));
                }
                Exec("insert into tPlaceSeatType (Id, Name, PlaceID, Enabled, IsUseSeat, IColor, DeletionStateCode) values ('T2', '站票', 'P1', 0, 0, 0, 0)");
                // Once T2 exists, the screen is opened again from the menu. Its session prompt is
                // again answered with S1.
                using (FrmPlanSeatAreaNew form = OpeningTests.Open<FrmPlanSeatAreaNew>())
                {
                    SaveArea(form, "楼座", 2, 2, 3);
                    Assert.True(form.DialogResult == DialogResult.OK, string.Join("|", answerer.Seen));
                }
                string areaId = Scalar(db, "select Id from tActivitySessionArea where Name = '楼座'");
                // 4 seated rows with IsUseSeat 1 and 3 standing rows with IsUseSeat 0. All 7 also
                // go to tActivitySessionSeatAll.
                Assert.Equal("4|3", Scalar(db, "select sum(IsUseSeat) || '|' || sum(1 - IsUseSeat) from tActivitySessionSeat where PlaceAreaID = '" + areaId + "'"));
                Assert.Equal("7", Scalar(db, "select count(*) from tActivitySessionSeatAll where PlaceAreaID = '" + areaId + "'"));
                // One ticket-in-use row per seat type, ordered by type: T1 seated with kind 101
                // and T2 standing with kind 102.
                Assert.Equal("T1:1:101|T2:0:102", Scalar(db, "select group_concat(SeatType || ':' || IsSeat || ':' || Kindno, '|') from (select * from tActivitySessionTicketInUse where TActivitySessionID = 'S1' order by SeatType)"));
            }
        }

        /// <summary>
        /// Lays out an area in 新建场次区域: its name, rows × columns of seats made, standing places, then 保存.
        /// </summary>
        internal static void SaveArea(FrmPlanSeatAreaNew form, string name, int rows, int columns, int standing)
        {
            // The name and size must be set before btn创建坐席 builds the grid. The standing count is
            // set after the grid is built and just before the save.
            Field<TextBox>(form, "Edt区域名称").Text = name;
            Field<TextBox>(form, "Edt创建行数").Text = rows.ToString();
            Field<TextBox>(form, "Edt创建列数").Text = columns.ToString();
            Call(form, "btn创建坐席_Click", null, EventArgs.Empty);
            // NumericUpDown throws ArgumentOutOfRangeException when given a value outside its
            // Minimum and Maximum.
            Field<NumericUpDown>(form, "Edt无座数量").Value = standing;
            Call(form, "buttonExtend1_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Answers the ticket-kind picker with the given kinds (ids and names) picked.
        /// </summary>
        private static Func<Form, bool> Picking(params string[] kinds)
        {
            // Builds an answering function for the namespace-level Answerer. It fills only the
            // ticket-kind picker and returns false for any other window.
            return f =>
            {
                FrmCardTypeSelect picker = f as FrmCardTypeSelect;
                if (picker == null)
                {
                    return false;
                }
                foreach (string kind in kinds)
                {
                    // Each entry is "id:name", so "101:门票" adds 101 to SelList and 门票 to Selname.
                    // An entry without a colon throws IndexOutOfRangeException.
                    picker.SelList.Add(kind.Split(':')[0]);
                    picker.Selname.Add(kind.Split(':')[1]);
                }
                // Setting DialogResult closes the modal picker with OK, and the opening screen
                // then reads the lists filled in above.
                f.DialogResult = DialogResult.OK;
                return true;
            };
        }

        /// <summary>
        /// Split accounts opened from the menu: the products come from the ticket-kind picker (with
        /// none picked the screen does not open), and the single-account screen saves its account
        /// for the one product picked, leaving the other product's split as it was.
        /// </summary>
        [Fact]
        public void FromTheMenuSplitAccountsTakeTheirProductsFromThePicker()
        {
            using (TestDatabase db = new TestDatabase())
            using (FrmMain main = new FrmMain())
            {
                Exec("insert into tShopCount (Id, name, DeletionStateCode) values (1, '景区账户', 0), (2, '商户账户', 0)");
                Exec("insert into ticket_kind (Id, Code, Name, VIPMode, TicketGroup, Charstart, DeletionStateCode) values (101, 101, '门票', 0, 1, 'AAA', 0), (102, 102, '年卡', 1, 2, 'BBB', 0)");
                main.Show();
                // This file's Answerer confirms the picker with nothing picked. The split screen
                // must then not be left open and visible.
                using (new Answerer())
                {
                    main.OpenForm("Frm分账账户配置");
                }
                Assert.DoesNotContain(main.OwnedForms, f => f is Frm分账账户配置 && f.Visible);

                // Written in full because this class's nested Answerer hides the namespace-level
                // one. That one takes an answering function such as Picking's.
                using (new DotNet.WinForm.Tests.Answerer(Picking("101:门票", "102:年卡")))
                {
                    main.OpenForm("Frm分账账户配置");
                }
                Frm分账账户配置 form = main.OwnedForms.OfType<Frm分账账户配置>().Single(f => f.Visible);
                // The products picked are shown as their names joined by a comma.
                Assert.Equal("门票,年卡", Field<TextBox>(form, "textBoxExtend1").Text);
                Field<ComboBox>(form, "comboBoxExtend5").SelectedIndex = 0;
                Field<TextBox>(form, "textBoxExtend2").Text = "1";
                using (new Answerer())
                {
                    Call(form, "buttonExtend3_Click", null, EventArgs.Empty);
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                }
                // Saving account index 0 at ratio 1 gives both picked products account 1.
                Assert.Equal("101:1,102:1", string.Join(",", db.Query("select KindNO, CountID from tShopCountSet order by KindNO").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1])));
                form.Close();

                using (new DotNet.WinForm.Tests.Answerer(Picking("102:年卡")))
                {
                    main.OpenForm("Frm分账账户配置单个");
                }
                // The single-account screen, opened for 年卡 only, saves account 2 at 0.5. Only
                // product 102's row is replaced; product 101 keeps account 1 at ratio 1.
                Frm分账账户配置单个 single = main.OwnedForms.OfType<Frm分账账户配置单个>().Single(f => f.Visible);
                Assert.Equal("年卡", Field<TextBox>(single, "textBoxExtend1").Text);
                Field<ComboBox>(single, "comboBoxExtend5").SelectedIndex = 1;
                Field<TextBox>(single, "textBoxExtend2").Text = "0.5";
                using (new Answerer())
                {
                    Call(single, "btnSave_Click", null, EventArgs.Empty);
                }
                Assert.Equal(DialogResult.OK, single.DialogResult);
                Assert.Equal("101:1:1,102:2:0.5", string.Join(",", db.Query("select KindNO, CountID, CashRate from tShopCountSet order by KindNO").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2])));
                single.Close();
            }
        }

        /// <summary>
        /// Clicks the 可检 cell of a check-item row, as a user does.
        /// </summary>
        private static void TickItem(Form form, string handler, int row)
        {
            // The handler is called with the items grid as sender and the cell of the 选择 column in
            // the given row. A click on an already ticked row unticks it.
            DataGridView items = Field<DataGridView>(form, "Grd可消费项目列表");
            Call(form, handler, items, new DataGridViewCellEventArgs(Field<DataGridViewColumn>(form, "Col选择").Index, row));
        }

        /// <summary>
        /// Product editor opened as the menu opens it (no caller hands in the groups): a ticket and a member card, each
        /// in its own catalogue group, the ticket with two check items ticked one after the other; editing it again
        /// unticks one. The kind list then moves the clicked row up and opens a double-clicked row in its editor.
        /// </summary>
        [Fact]
        public void ProductsMadeFromTheMenuKeepTheirGroupsAndItemsAndAreReorderedInTheList()
        {
            using (TestDatabase db = new TestDatabase())
            using (Answerer answerer = new Answerer())
            {
                // Two check items are seeded, so the editor's items grid has two rows.
                Exec("insert into CardPosItem (Id, Name, DeletionStateCode) values (1, '正门', 0), (2, '索道', 0)");
                foreach (KeyValuePair<int, string> kind in new Dictionary<int, string> { { 0, "联票" }, { 1, "年卡" } })
                {
                    // The editor is opened with no catalogue groups handed in. The group combo
                    // must still show the default group for each type.
                    using (Frm票类编辑 form = new Frm票类编辑())
                    {
                        form.Show();
                        Application.DoEvents();
                        Field<ComboBox>(form, "Edt类型").SelectedValue = kind.Key;
                        Assert.Equal(kind.Key == 0 ? "普通门票" : "会员卡", Field<ComboBox>(form, "Edt分组").Text);
                        Field<TextBox>(form, "Edt票类名称").Text = kind.Value;
                        Field<TextBox>(form, "txt线上产品编号").Text = "ON" + kind.Key;
                        if (kind.Key == 0)
                        {
                            // Ticks both item rows one click after the other. The ticket must then
                            // be linked to items 1 and 2.
                            TickItem(form, "Grd可消费项目列表_CellClick_1", 0);
                            TickItem(form, "Grd可消费项目列表_CellClick_1", 1);
                        }
                        form.Save(0);
                        Assert.True(form.返回ID != "", form.ListBoxAdd_Value);
                    }
                }
                string ticket = Scalar(db, "select Id from ticket_kind where Name = '联票' and VIPMode = 0 and TicketGroup = 1");
                Assert.Equal("2", Scalar(db, "select TicketGroup from ticket_kind where Name = '年卡' and VIPMode = 1"));
                Assert.Equal("1,2", Scalar(db, "select group_concat(PosItem) from (select PosItem from sightarea_detail where Kind_no = " + ticket + " order by PosItem)"));
                // Reloading the ticket and clicking row 0 again unticks item 1, so only item 2
                // stays linked.
                using (Frm票类编辑 form = new Frm票类编辑 { 单据ID = ticket })
                {
                    form.Show();
                    Application.DoEvents();
                    TickItem(form, "Grd可消费项目列表_CellClick_1", 0);
                    form.Save(0);
                }
                Assert.Equal("2", Scalar(db, "select group_concat(PosItem) from sightarea_detail where Kind_no = " + ticket));

                using (FrmCardTypeSelect form = new FrmCardTypeSelect())
                {
                    form.Show();
                    Application.DoEvents();
                    DevExpress.XtraGrid.Views.Grid.GridView list = Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView5");
                    // The view's non-public Grid property gives the DataGridView behind it. Clicks
                    // are raised there as a user's click would be.
                    DataGridView grid = (DataGridView)list.GetType().GetProperty("Grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list, null);
                    string first = list.GetRowCellValue(0, "id").ToString();
                    string second = list.GetRowCellValue(1, "id").ToString();
                    // The protected OnCellClick is raised for column 2 of row 1, so the second row
                    // becomes the clicked one.
                    typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(2, 1) });
                    // buttonExtend1 moves the clicked row up. The second kind moves to row 0 and
                    // the selection follows it there.
                    Call(form, "buttonExtend1_Click", null, EventArgs.Empty);
                    Assert.True(second == list.GetRowCellValue(0, "id").ToString(), form.ListBoxAdd_Value);
                    Assert.Equal(new[] { 0 }, list.GetSelectedRows());
                    // Refreshing through the name filter's handler must keep the new order, with
                    // the first kind now at row 1.
                    Call(form, "EdtNM_TextChanged", null, EventArgs.Empty);
                    Assert.Equal(first, list.GetRowCellValue(1, "id").ToString());

                    typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(2, 1) });
                    // A double-click on the list control opens the clicked row in the editor. The
                    // editor must show its id and two item rows, with the save item visible.
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<Control>(form, "grdOrganize"), new object[] { EventArgs.Empty });
                    Assert.True(first == Field<TextBox>(form, "EdtID").Text, form.ListBoxAdd_Value);
                    Assert.True(Field<DataGridView>(form, "Grd可消费项目列表").Rows.Count == 2, form.ListBoxAdd_Value);
                    Assert.True(Field<ToolStripMenuItem>(form, "btnSave").Visible);
                }
            }
        }

        /// <summary>
        /// The rental counter (门票租赁) of a product with a rental item ticked: its price label keeps its designed
        /// height, so its 50-pixel text shows, and Enter in the wristband box rents the item.
        /// </summary>
        [Fact]
        public void RentalCounterShowsThePriceAndRentsOnEnter()
        {
            using (TestDatabase db = new TestDatabase())
            using (new Answerer())
            {
                // The rental item 雪板 is seeded with DCMoney 20, and the price label must show it
                // as 20.00.
                Exec("insert into CardPosItem (Id, Name, ItemUse, CountMoneyLog, CountType, DCMoney, DeletionStateCode) values (1, '雪板', 1, 1, 1, 20, 0)");
                // Kind 20 is the rental product, linked to item 1. Kind 21 is the ticket of the
                // wristband card T1, whose Id is 2.
                Exec("insert into ticket_kind (Id, Name, VIPMode, DeletionStateCode) values (20, '雪具租赁', 3, 0), (21, '成人票', 0, 0)");
                Exec("insert into sightarea_detail (Kind_no, PosItem, DeletionStateCode) values (20, 1, 0)");
                Exec("insert into card (Id, Cardno, Kind_no, CardStatus, Yajin, Lastmoney, Orderno, Saletimes) values (2, 'T1', 21, 0, 100, 50, 10, 1)");
                using (Frm门票租赁新增 counter = new Frm门票租赁新增 { 物品ID = "20" })
                {
                    counter.Show();
                    Application.DoEvents();
                    Label price = Field<Label>(counter, "labelExtend4");
                    Assert.Equal("20.00", price.Text);
                    // The price label must keep at least 65 pixels of height so its large text is
                    // not cut.
                    Assert.True(price.Height >= 65, "price label cut to " + price.Height);
                    TextBox wristband = Field<TextBox>(counter, "Edt金额");
                    wristband.Text = "2";
                    // A WM_KEYDOWN message (0x0100) for Return is passed to the box's
                    // ProcessKeyMessage, as a key press is. Reading Handle first creates the
                    // window handle the message needs.
                    typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wristband, new object[] { Message.Create(wristband.Handle, 0x0100, (IntPtr)Keys.Return, IntPtr.Zero) });
                }
                // The rental must be recorded for card T1 with item 1 as PostItem.
                Assert.Equal("1", Scalar(db, "select PostItem from RentRecordList where CardNo = 'T1'"));
            }
        }
    }
}
