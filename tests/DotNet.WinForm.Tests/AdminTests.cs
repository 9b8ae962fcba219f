/*
 * These tests drive the administration forms by reflection against a TestDatabase and then check
 * the rows the forms wrote. WriteSheet builds a temporary workbook. Import loads that workbook
 * into a form's importTable, clicks its import handler inside an OwnerAnswerer and returns the
 * messages that were collected. The dialog tests give OwnerAnswerer a callback that picks out the
 * expected dialog type, ticks rows in its selection table and posts the confirm step with
 * BeginInvoke. Each test inserts its own rows inside its own TestDatabase scope.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DotNet.Utilities;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;
using static DotNet.WinForm.Tests.TestSupport;

namespace DotNet.WinForm.Tests
{
    /// <summary>
    /// Administration screens: importing menu modules and organisations from Excel, and a role's
    /// data-permission scope.
    /// </summary>
    public class AdminTests
    {
        /// <summary>
        /// Covers private and public instance members, so GetField and the Field helper find fields
        /// such as importTable whatever their accessibility; static members are not included.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// Writes a sheet (first row the column names) as .xls or .xlsx.
        /// </summary>
        private static string WriteSheet(string extension, params string[][] rows)
        {
            // Only ".xlsx" gives an XSSF workbook; any other extension gives an HSSF (.xls)
            // workbook, and the tests use both so ReadSheet sees both formats.
            IWorkbook workbook = extension == ".xlsx" ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    // Every cell is written as a string, so flags such as "1" and "0" reach the
                    // importer as text and it has to convert them itself.
                    row.CreateCell(c).SetCellValue(rows[r][c]);
                }
            }
            // The "N" GUID gives a unique name in the temp folder, so repeated runs never
            // overwrite each other's files; nothing here deletes them.
            string file = Path.Combine(Path.GetTempPath(), "admin-" + Guid.NewGuid().ToString("N") + extension);
            using (FileStream stream = new FileStream(file, FileMode.Create, FileAccess.Write))
            {
                // The stream is disposed before the path is returned, so the file is closed and
                // complete when ReadSheet opens it.
                workbook.Write(stream);
            }
            return file;
        }

        /// <summary>
        /// The file the user picked (the open-file dialog's part): read into the screen, then 导入 clicked.
        /// </summary>
        private static List<string> Import(BaseFormImport form, string file)
        {
            // Fills importTable directly in place of the open-file dialog, building the table with
            // the same BaseFormImport.ReadSheet used for a picked file.
            typeof(BaseFormImport).GetField("importTable", Any).SetValue(form, BaseFormImport.ReadSheet(file));
            using (OwnerAnswerer answerer = new OwnerAnswerer(form))
            {
                // The handler runs with the form as sender; DoEvents then pumps any posted
                // messages, so their message boxes are recorded before Seen is read.
                Call(form, "btnImport_Click", form, EventArgs.Empty);
                Application.DoEvents();
                return answerer.Seen;
            }
        }

        [Fact]
        public void ImportModulesAddsRowsShownInTheMenuAndRefusesAFileMissingAColumn()
        {
            using (TestDatabase db = new TestDatabase())
            using (FrmImportModule form = new FrmImportModule())
            {
                form.Show();
                // Seven columns, named as the importer expects; the second data row leaves the web
                // address and remark empty.
                string[] header = { "编号", "名称", "web地址", "备注", "公开", "展开", "有效" };
                Import(form, WriteSheet(".xlsx", header,
                    new[] { "ImpOrganize", "导入的组织机构", "FrmImportOrganize", "从表导入", "1", "1", "1" },
                    new[] { "ImpGroup", "导入的分组", "", "", "0", "0", "1" }));
                // Ordering by Code puts ImpGroup first, so Rows[1] is ImpOrganize, the row that
                // carries the remark checked next.
                DataTable rows = db.Query("SELECT Code, NavigateUrl, Description, Enabled FROM BaseModule WHERE Code LIKE 'Imp%' ORDER BY Code");
                Assert.Equal(new[] { "ImpGroup", "ImpOrganize" }, rows.Rows.Cast<DataRow>().Select(r => r["Code"].ToString()));
                Assert.Equal("从表导入", rows.Rows[1]["Description"].ToString());
                // Same ordering: ImpGroup was imported with 公开 "0" and ImpOrganize with "1",
                // giving "0,1".
                Assert.Equal("0,1", string.Join(",", db.Query("SELECT IsPublic FROM BaseModule WHERE Code LIKE 'Imp%' ORDER BY Code").Rows.Cast<DataRow>().Select(r => r[0])));

                using (FrmMain mainForm = new FrmMain())
                {
                    mainForm.InitForm();
                    // Items[1] is taken to be the module menu, which must list the imported module
                    // once InitForm has rebuilt the menus.
                    ToolStripMenuItem modules = (ToolStripMenuItem)mainForm.MainMenuStrip.Items[1];
                    Assert.Contains(modules.DropDownItems.OfType<ToolStripMenuItem>(), item => item.Text == "导入的组织机构");
                }

                // This .xls sheet has no 名称 column, so the import must be refused with MSG0000,
                // list 名称 in ListBoxAdd_Value and write no ImpNoName row.
                List<string> seen = Import(form, WriteSheet(".xls", new[] { "编号", "web地址" }, new[] { "ImpNoName", "FrmImportOrganize" }));
                Assert.Contains(seen, s => s.Contains(AppMessage.MSG0000));
                Assert.Contains("名称", form.ListBoxAdd_Value);
                Assert.Empty(db.Query("SELECT Id FROM BaseModule WHERE Code = 'ImpNoName'").Rows);
            }
        }

        [Fact]
        public void ImportOrganizesAddsRowsAndRefusesADuplicateCode()
        {
            using (TestDatabase db = new TestDatabase())
            using (FrmImportOrganize form = new FrmImportOrganize())
            {
                form.Show();
                // The third row repeats the code Org01, so only two organisations may be stored.
                Import(form, WriteSheet(".xlsx", new[] { "编号", "名称", "有效", "备注", "内部组织" },
                    new[] { "Org01", "一分公司", "1", "北区", "1" },
                    new[] { "Org02", "合作单位", "0", "", "0" },
                    new[] { "Org01", "重复的编号", "1", "", "1" }));
                DataTable rows = db.Query("SELECT Code, FullName, Enabled, IsInnerOrganize FROM BaseOrganize WHERE Code LIKE 'Org%' ORDER BY Code");
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal("一分公司", rows.Rows[0]["FullName"].ToString());
                // Rows[1] is Org02, imported with 内部组织 "0".
                Assert.Equal("0", rows.Rows[1]["IsInnerOrganize"].ToString());
                // The form writes a 导入结果 value for each sheet row; index 2 is the duplicate Org01
                // and must start with 失败.
                DataTable shown = Field<DataTable>(form, "importTable");
                Assert.StartsWith("失败", shown.Rows[2]["导入结果"].ToString());
            }
        }

        [Fact]
        public void RolePermissionScopeSetsScopeAndGrantsThenRevokesARole()
        {
            using (TestDatabase db = new TestDatabase())
            {
                // Role 2 is added so the role dialog has an Id 2 row to pick; the form edits the
                // data scope of resource "1".
                db.Query("INSERT INTO BaseRole (Id, Code, RealName, CategoryCode, SortCode) VALUES (2, 'Cashier', '收银员', 'ApplicationRole', 2)");
                using (FrmRolePermissionScope form = new FrmRolePermissionScope(BaseSystemInfo.UserInfo, "1"))
                {
                    form.Show();
                    // Ticking the radio button is enough to store the scope; no save button is
                    // clicked before the query.
                    Field<RadioButton>(form, "rdbUserDepartment").Checked = true;
                    Assert.Equal("Department", db.Query("SELECT TargetId FROM BasePermissionScope WHERE ResourceId = '1' AND TargetCategory = 'PermissionOrganizeScope'").Rows[0][0].ToString());

                    DevExpress.XtraTab.XtraTabControl tabs = Field<DevExpress.XtraTab.XtraTabControl>(form, "tcResource");
                    // The role tab is selected first, because the callback below handles only
                    // FrmRoleSelect, which the add handler must open for this tab.
                    tabs.SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(form, "tpRole");
                    using (new OwnerAnswerer(form, dialog =>
                    {
                        // Returning false leaves any other window to OwnerAnswerer.
                        if (!(dialog is FrmRoleSelect))
                        {
                            return false;
                        }
                        DataTable roles = Field<DataTable>(dialog, "dtSelect");
                        // Ticks the Id 2 row through the selection column that the dialog reads on
                        // confirm.
                        roles.Select("Id = 2")[0][BaseBusinessLogic.SelectedColumn] = true;
                        // BeginInvoke posts the confirm, so it runs from the message loop after
                        // this callback has returned true.
                        dialog.BeginInvoke((Action)(() => Call(dialog, "btnConfirm_Click", dialog, EventArgs.Empty)));
                        return true;
                    }))
                    {
                        Call(form, "btnAdd_Click", form, EventArgs.Empty);
                    }
                    string granted = "SELECT TargetId FROM BasePermissionScope WHERE ResourceId = '1' AND TargetCategory = 'BaseRole'";
                    Assert.Equal("2", db.Query(granted).Rows[0][0].ToString());

                    // Row 0 of RoleList is the role just granted; ticking it and clicking remove
                    // must delete its BaseRole scope row.
                    Field<DataTable>(form, "RoleList").Rows[0][BaseBusinessLogic.SelectedColumn] = true;
                    using (new OwnerAnswerer(form))
                    {
                        Call(form, "btnRemove_Click", form, EventArgs.Empty);
                    }
                    Assert.Empty(db.Query(granted).Rows);
                }
            }
        }

        /// <summary>
        /// 角色数据权限, 区域 tab: the provinces of BaseArea are listed once, also after another role is picked.
        /// </summary>
        [Fact]
        public void RolePermissionScopeListsTheProvincesOnceAfterARoleChange()
        {
            using (TestDatabase db = new TestDatabase())
            {
                // Two root areas (ParentId NULL) in SortCode order; the tree must show each
                // exactly once.
                db.Query("INSERT INTO BaseArea (Id, ParentId, FullName, SortCode) VALUES (10, NULL, '浙江省', 1), (20, NULL, '江苏省', 2)");
                db.Query("INSERT INTO BaseRole (Id, Code, RealName, CategoryCode, SortCode) VALUES (2, 'Cashier', '收银员', 'ApplicationRole', 2)");
                using (FrmRolePermissionScope form = new FrmRolePermissionScope(BaseSystemInfo.UserInfo, "1"))
                {
                    form.Show();
                    ComboBox roles = Field<ComboBox>(Field<UCRoleSelect>(form, "ucRole"), "cmbSelect");
                    // Picking another role reloads the tabs, and after that reload the area tree
                    // must still hold just the two provinces, in order.
                    roles.SelectedIndex = roles.FindStringExact("收银员");
                    Assert.Equal(new[] { "浙江省", "江苏省" }, Field<TreeView>(form, "tvArea").Nodes.Cast<TreeNode>().Select(n => n.Text));
                }
            }
        }

        /// <summary>
        /// 角色数据权限, 公司 tab: two imported organisations picked in 选择公司 (its 确定 inside the
        /// window, Enter confirms; Enter with none picked is refused) are granted and shown on reopen.
        /// </summary>
        [Fact]
        public void RolePermissionScopeGrantsTwoImportedCompanies()
        {
            using (TestDatabase db = new TestDatabase())
            {
                using (FrmImportOrganize import = new FrmImportOrganize())
                {
                    import.Show();
                    // The companies are created through the import screen, so they carry the
                    // fields the importer sets rather than ones written by SQL.
                    Import(import, WriteSheet(".xls", new[] { "编号", "名称", "有效", "备注", "内部组织" },
                        new[] { "Org01", "一分公司", "1", "", "1" },
                        new[] { "Org02", "合作单位", "1", "", "0" }));
                }
                using (FrmRolePermissionScope form = new FrmRolePermissionScope(BaseSystemInfo.UserInfo, "1"))
                {
                    form.Show();
                    DevExpress.XtraTab.XtraTabControl tabs = Field<DevExpress.XtraTab.XtraTabControl>(form, "tcResource");
                    tabs.SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(form, "tpOrganize");
                    List<string> listed = new List<string>();
                    bool inside = false;
                    using (OwnerAnswerer answerer = new OwnerAnswerer(form, dialog =>
                    {
                        if (!(dialog is FrmCompanySelect))
                        {
                            return false;
                        }
                        // The 确定 button is looked up among buttons placed directly on the dialog's
                        // panels; First throws if there is none.
                        Button confirm = dialog.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Button>()).First(b => b.Text == "确定");
                        // Maps the button's bounds to screen coordinates and back into the
                        // dialog's client coordinates; Rectangle.Contains is true only if the
                        // whole button lies inside the client area.
                        inside = dialog.ClientRectangle.Contains(dialog.RectangleToClient(confirm.RectangleToScreen(confirm.ClientRectangle)));
                        dialog.BeginInvoke((Action)(() =>
                        {
                            Message enter = new Message();
                            // The first Enter comes with nothing ticked, so it must be refused
                            // with 请至少选择一条记录, which is checked after btnAdd_Click returns.
                            Call(dialog, "ProcessCmdKey", enter, Keys.Enter);
                            DataTable companies = Field<DataTable>(dialog, "dtSelect");
                            // The names are recorded before any ticking; the list must be exactly
                            // 本公司 plus the two imported companies.
                            listed.AddRange(companies.Rows.Cast<DataRow>().Select(r => r["FullName"].ToString()));
                            // Ticks only the Org codes, so 本公司 is left unselected.
                            foreach (DataRow row in companies.Select("Code LIKE 'Org%'"))
                            {
                                row[BaseBusinessLogic.SelectedColumn] = true;
                            }
                            // The second Enter, now with two rows ticked, confirms the selection.
                            Call(dialog, "ProcessCmdKey", enter, Keys.Enter);
                        }));
                        return true;
                    }))
                    {
                        Call(form, "btnAdd_Click", form, EventArgs.Empty);
                        Assert.Contains(answerer.Seen, s => s.Contains("请至少选择一条记录"));
                    }
                    Assert.True(inside);
                    Assert.Equal(new HashSet<string> { "本公司", "一分公司", "合作单位" }, new HashSet<string>(listed));
                }
                // A new form instance reloads OrganizeList from the database, so the two grants
                // must have been stored, not just shown.
                using (FrmRolePermissionScope again = new FrmRolePermissionScope(BaseSystemInfo.UserInfo, "1"))
                {
                    again.Show();
                    DataTable shown = Field<DataTable>(again, "OrganizeList");
                    Assert.Equal(new HashSet<string> { "一分公司", "合作单位" }, new HashSet<string>(shown.Rows.Cast<DataRow>().Select(r => r["FullName"].ToString())));
                }
            }
        }

        /// <summary>
        /// 大头笔设置 (FrmAreaRouteMarkEdit) for a destination: 确定 with nothing changed is refused;
        /// the marks typed for its two areas are saved and shown again on reopen.
        /// </summary>
        [Fact]
        public void AreaRouteMarksOfADestinationAreSavedAndShownAgain()
        {
            using (TestDatabase db = new TestDatabase())
            {
                // Area 10 has children 11 and 12, and 13 sits under 11; the grid must list only
                // the direct children 杭州市 and 宁波市.
                db.Query("INSERT INTO BaseArea (Id, ParentId, FullName, SortCode) VALUES (10, NULL, '浙江省', 1), (11, 10, '杭州市', 1), (12, 10, '宁波市', 2), (13, 11, '西湖区', 1)");
                using (FrmAreaRouteMarkEdit form = new FrmAreaRouteMarkEdit { AreaId = "10" })
                {
                    form.Show();
                    // The DataGridView is found as a child control of the grdRole grid; First
                    // throws if there is none.
                    DataGridView grid = Field<DevExpress.XtraGrid.GridControl>(form, "grdRole").Controls.OfType<DataGridView>().First();
                    Assert.Equal(new[] { "杭州市", "宁波市" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.DataPropertyName == "AreaName").Value.ToString()));
                    DevExpress.XtraEditors.SimpleButton confirm = Field<DevExpress.XtraEditors.SimpleButton>(form, "btnConfirm");
                    using (OwnerAnswerer answerer = new OwnerAnswerer(form))
                    {
                        // With nothing edited, the click must show 没有修改任何数据 and leave the form
                        // open.
                        confirm.PerformClick();
                        Application.DoEvents();
                        Assert.Contains(answerer.Seen, s => s.Contains("没有修改任何数据"));
                    }
                    Assert.True(form.Visible);
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        // Row 0 (杭州市) gets 杭州转 and row 1 (宁波市) gets 甬; each value goes in through
                        // the editing control and EndEdit commits it.
                        grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.DataPropertyName == "Mark");
                        grid.BeginEdit(true);
                        grid.EditingControl.Text = row.Index == 0 ? "杭州转" : "甬";
                        grid.EndEdit();
                    }
                    confirm.Focus();
                    // This click has two changed rows to save, so no refusal message is expected.
                    confirm.PerformClick();
                }
                // Ordering by RouteAreaId returns area 11 then area 12, giving "杭州转,甬".
                Assert.Equal("杭州转,甬", string.Join(",", db.Query("SELECT Mark FROM BaseAreaRouteMark WHERE AreaId = 10 ORDER BY RouteAreaId").Rows.Cast<DataRow>().Select(r => r[0].ToString())));
                using (FrmAreaRouteMarkEdit again = new FrmAreaRouteMarkEdit { AreaId = "10" })
                {
                    again.Show();
                    // The reopened form must show the stored mark in row 0 of grvArea.
                    Assert.Equal("杭州转", Field<DevExpress.XtraGrid.Views.Grid.GridView>(again, "grvArea").GetRowCellValue(0, "Mark"));
                }
            }
        }
    }
}
