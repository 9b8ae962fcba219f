/*
 * Runs the ordering screen for one catering bill. On load it finds the bill from a bill number,
 * from a table ID, or from a code the user types, then fills a category tree and a dish grid from
 * cached tables. Clicking buy or gift on a dish opens a quantity dialog and merges the choice into
 * the order grid; 合计 then recomputes the totals and 更改底色 highlights dishes already ordered. When
 * the bill's CaterType is 0, checkboxes built from the bill's table records decide which tables
 * get a copy of each line, and 下单 saves detail rows and prints tickets table by table. Any other
 * CaterType goes through a rounding dialog and a payment dialog before printing, and every handler
 * shares the bill entity held in 餐饮主表, which is reloaded after each submission.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Business.OneCard;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    public partial class Frm点餐点菜 : BaseForm
    {
        /// <summary>
        /// Only builds the designer controls; all data loading is left to FormOnLoad.
        /// </summary>
        public Frm点餐点菜()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Bill number the caller may set before the form loads, or that 输入桌号 fills in. When it is
        /// not empty it wins over 桌子ID in FormOnLoad.
        /// </summary>
        public string 单号 = "";
        /// <summary>
        /// Table ID. It finds the bill through the table's MainID, and for a CaterType 0 bill it
        /// marks that table's checkbox as ticked and locked.
        /// </summary>
        public string 桌子ID = "";
        /// <summary>
        /// The bill being ordered on. Every handler reads its Id and CaterType, so it must be set
        /// once FormOnLoad succeeds. 下单 and 结账 reload it from the database afterwards.
        /// </summary>
        CateringMainEntity 餐饮主表 = null;
        bool b加载树 = false;
        /// <summary>
        /// Store settings. CaterPrintID selects the order-ticket template and CaterPrintID2 selects
        /// the kitchen-ticket template; a blank value skips that print with a message.
        /// </summary>
        public MerchantInfoEntity 当前门店 = null;

        /// <summary>
        /// Steps run in this order: store, bill key, dish cache, bill entity, table checkboxes,
        /// category tree, dish grid. Each step relies on the ones before it. Any exception is shown
        /// through ListBoxAdd_Value and ends the load, and the finally block always restores the
        /// cursor.
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // A store passed in by the caller is kept; only a missing one is fetched.
                if (this.当前门店 == null) this.当前门店 = this.GetMerchantInfoEntity();
                // The form needs either a bill number or a table ID. Opened from the menu it asks for
                // the table code (or the bill number); an unknown one closes the form.
                if (单号 == "" && 桌子ID == "" && !this.输入桌号())
                {
                    this.Close();
                    return;
                }
                // The dish cache is loaded once per form instance. Because Dt菜品 is public, a table
                // assigned before load is used as is.
                if (this.Dt菜品 == null) this.Load菜品数据();
                // A bill number is used directly. Otherwise the bill is reached through the MainID
                // of the table record.
                if (单号 != "") 餐饮主表 = DBServiceHelper.CateringMainService.GetEntity(UserInfo, 单号);
                else
                {
                    CanYinTableEntity 点餐桌子 = DBServiceHelper.CanYinTableService.GetEntity(UserInfo, 桌子ID);
                    餐饮主表 = DBServiceHelper.CateringMainService.GetEntity(UserInfo, 点餐桌子.MainID);
                }
                // Shows the bill Id in the read-only header box.
                textBoxExtend10.Text = 餐饮主表.Id;
                // Resets the table strip and the checkout button to hidden. Only the CaterType 0
                // branch below turns them back on.
                tabControl3.Visible = false;
                Btn结账.Visible = false;
                if (餐饮主表.CaterType == 0)
                {
                    Btn结账.Visible = true;
                    // Reads the bill's table records that have Enabled=1; each row becomes one
                    // table checkbox. SqlText doubles any quote in the Id before it goes inside
                    // the literal.
                    string sql = "select  a.* from  CateringTableRcord a  where  a.Enabled=1 and a.MainBill='" + SqlText(餐饮主表.Id) + "'";
                    DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                    
                    if (dt != null && dt.Rows.Count >0)
                    {
                        // The first record's Code is the default shown in the table box. The loop
                        // overwrites it when a record matches 桌子ID.
                        var 主表 = new CateringTableRcordEntity(dt.Rows[0]);
                        textBoxExtend5.Text = 主表.Code;
                        foreach (DataRow row in dt.Rows)
                        {
                            CateringTableRcordEntity 明细 = new CateringTableRcordEntity(row);
                            CheckBox 复选 = new CheckBox();
                            复选.AutoSize = true;
                            复选.Name = "Chk_Table_" + 明细.TableID;
                            复选.Size = new Size(133, 31);
                            复选.Text = 明细.Code;
                            复选.Tag = 明细;
                            // Opened for one table, the other tables start unticked so the order
                            // goes only to that table. Opened by bill number, all tables start
                            // ticked.
                            if (桌子ID != "") 复选.Checked = false;
                            else 复选.Checked = true;
                            复选.UseVisualStyleBackColor = true;
                            // Ticking or unticking a table runs 合计 again, because the totals are
                            // multiplied by the number of ticked tables.
                            复选.Click += 选桌;
                            flowLayoutPanel1.Controls.Add(复选);
                            // 合计, 下单 and 全选 iterate CheckBoxLst; the flow panel only displays the
                            // boxes.
                            CheckBoxLst.Add(复选);
                            // The launching table is forced ticked and disabled, so this order
                            // always includes it.
                            if (桌子ID == 明细.TableID)
                            {
                                复选.Checked = true;
                                复选.Enabled = false;
                                textBoxExtend5.Text = 明细.Code;
                            }
                        }
                        // The strip is shown only when the bill has more than one table. With a
                        // single table it stays hidden, but its checkbox still counts in 合计 and
                        // 下单.
                        if (dt.Rows.Count > 1)
                        {
                            tabControl3.Visible = true;
                        }
                    }
                    labelExtend7.Text = "堂食点餐";
                }
                else
                {
                    labelExtend7.Text = "外带点餐";
                }

                b加载树 = true;
                // The tree is built only when Load菜品数据 found a root catalogue node. The root's Tag
                // holds that node's id, and loadtree gets the column names parentid, id and name
                // that Load菜品数据 selects.
                if (菜品分组 != null)
                {
                    TreeNode 茶艺分类 = new TreeNode();
                    this.treeView1.Nodes.Clear();
                    // BeginUpdate and EndUpdate stop the tree from repainting while the nodes are
                    // added.
                    this.treeView1.BeginUpdate();
                    this.treeView1.Nodes.Add(茶艺分类);
                    茶艺分类.Text = "菜品分组";
                    茶艺分类.Tag = 菜品分组ID;
                    loadtree(茶艺分类, 菜品分组, "parentid", "id", "name", "");
                    this.treeView1.EndUpdate();
                    // Setting SelectedNode raises AfterSelect, which already runs Load菜品 once,
                    // filtered by the root group.
                    this.treeView1.SelectedNode = 茶艺分类;
                    treeView1.ExpandAll();

                }
                // Also covers the case where no tree was built; the dish grid is then filled
                // without a group filter.
                Load菜品();
                
            }
            catch (Exception ex)
            {
                // A failure is only reported, and the form stays open with whatever had loaded by
                // then.
                ListBoxAdd_Value = ex.Message;
            }
            finally
            {
                b加载树 = false;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 输入在用的桌号或餐饮单号: 桌号得到桌子ID, 否则按单号读单; 取消或都查不到时返回 false
        /// </summary>
        private bool 输入桌号()
        {
            // The typed text is first matched against the Code of open, undeleted tables (State=1)
            // and then against bill Ids. It is passed as a parameter, not spliced into the SQL.
            using (FrmInputBox frm = new FrmInputBox("请输入桌号或餐饮单号:"))
            {
                if (frm.ShowDialog(this) != DialogResult.OK) return false;
                var parameters = new Dictionary<string, object> { { "@Code", frm.inputText } };
                DataTable dt = DBServiceHelper.businessDbHelper.Fill("select Id from CanYinTable where isnull(DeletionStateCode,0)=0 and State=1 and Code=@Code", parameters);
                // If several open tables share the code, only the first row's Id is used.
                if (dt.Rows.Count > 0) this.桌子ID = dt.Rows[0]["Id"].ToString();
                else if (DBServiceHelper.businessDbHelper.Fill("select Id from CateringMain where Id=@Code", parameters).Rows.Count > 0) this.单号 = frm.inputText;
                else
                {
                    // After this message the method returns false, which makes FormOnLoad close
                    // the form.
                    FrmMessageBox.Show("桌号或单号[" + frm.inputText + "]不存在或未开桌");
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 菜品分组为产品目录里餐饮菜品(Code 4)的大类及其下级, 菜品为票类(检索拼音 IndexValue), 由所在分组过滤
        /// </summary>
        private void Load菜品数据()
        {
            // Only the first matching top-level node by SortCode becomes the root. If there is
            // none, 菜品分组 stays null and FormOnLoad builds no tree.
            DataTable dt = DBServiceHelper.businessDbHelper.Fill("select id from tGoodsCatalogue where isnull(DeletionStateCode,0)=0 and Code='4' and isnull(ParentID,0)=0 order by SortCode");
            if (dt.Rows.Count > 0)
            {
                this.菜品分组ID = dt.Rows[0]["id"].ToString();
                // The whole catalogue is loaded, not just one subtree. A null parentid is turned
                // into 0 so that top-level rows compare as numbers.
                this.菜品分组 = DBServiceHelper.businessDbHelper.Fill("select id, isnull(parentid,0) as parentid, name from tGoodsCatalogue where isnull(DeletionStateCode,0)=0 order by SortCode");
            }
            // The aliases id, 商品名称 and 商品价格 match the DataPropertyName of Col菜品ID, Col菜品 and
            // Col价格. 拼音 becomes '' when null so ToUpper in Load菜品 never meets DBNull text. 分组 is
            // the column the tree filter tests.
            this.Dt菜品 = DBServiceHelper.businessDbHelper.Fill("select Id as id, Name as 商品名称, TicketPrice as 商品价格, isnull(IndexValue,'') as 拼音, TicketGroup as 分组 from ticket_kind where isnull(DeletionStateCode,0)=0 order by SortCode");
        }

        /// <summary>
        /// Totals depend on how many tables are ticked, so every checkbox click recomputes them.
        /// </summary>
        private void 选桌(object sender, EventArgs e)
        {
            合计();
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each quote, so a'b
        /// becomes a''b. Null becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Wired both to the refresh button and to TextChanged of the search box, so each keystroke
        /// filters the dish grid again.
        /// </summary>
        private void buttonExtend2_Click(object sender, EventArgs e)
        {
            try
            {
                Load菜品();
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// Builds a DataTable.Select expression over the cached Dt菜品 and binds the matching rows.
        /// Nothing is queried from the database here.
        /// </summary>
        private void Load菜品()
        {
            try
            {

                // Unbinding first means a search with no result leaves the grid empty instead of
                // showing the previous dishes.
                GridTicket.DataSource = null;
                string sWhere = " 1=1";
                // Adds an 分组 in (...) condition built from the selected node, which limits the
                // grid to that group's dishes.
                if (treeView1.SelectedNode != null) sWhere = sWhere + " and  分组 in " + GetTreeViewNodeFilterStr2(treeView1.SelectedNode);

                if (!string.IsNullOrEmpty( textBoxExtend1.Text))
                {
                    // Collects matching ids into id in (0,...). The leading 0 keeps the list valid
                    // when nothing matches. Example: search text gb matches a dish whose 拼音 is
                    // GBJD, since the comparison ignores case.
                    sWhere += " and id in (0";
                    foreach (DataRow row in Dt菜品.Rows)
                    {
                        if (row["商品名称"].ToString().ToUpper().Contains(textBoxExtend1.Text.ToUpper()) 
                            || row["拼音"].ToString().ToUpper().StartsWith(textBoxExtend1.Text.ToUpper())
                            || row["拼音"].ToString().ToUpper().Contains(textBoxExtend1.Text.ToUpper())
                            )
                        {
                            sWhere = sWhere + "," + row["id"].ToString();
                        }
                    }
                    sWhere += ")";
                }

                // CopyToDataTable throws on an empty array, which is why it only runs when at
                // least one row matched.
                DataRow[] rs = Dt菜品.Select(sWhere);
                if (rs.Length > 0)
                {
                    // Keeps the designer columns, which bind by DataPropertyName, instead of
                    // generating a column for every field.
                    GridTicket.AutoGenerateColumns = false;
                    GridTicket.DataSource = rs.CopyToDataTable();
                }
                // Rebinding drops the row colours, so the already-ordered highlight is applied
                // again.
                更改底色();
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// Catalogue table used to build the tree. It stays null when no root node exists.
        /// </summary>
        public DataTable 菜品分组 = null;
        /// <summary>
        /// Id of the root catalogue node; FormOnLoad stores it in the root tree node's Tag.
        /// </summary>
        public string 菜品分组ID = "";
        /// <summary>
        /// In-memory cache of all undeleted dishes. Load菜品 searches and filters it without touching
        /// the database.
        /// </summary>
        public DataTable Dt菜品 = null;

        /// <summary>
        /// Compares each dish row's id with the hidden Col菜品ID2 of every order row: Khaki if the
        /// dish appears at least once, white otherwise. A dish that is both bought and gifted still
        /// counts once. A null cell makes ToString throw, and the catch reports it.
        /// </summary>
        public void 更改底色()
        {
            try
            {
                for (int i = 0; i < GridTicket.Rows.Count; i++)
                {
                    bool b已存在 = false;
                    for (int j = 0; j < dataGridViewExtend1.Rows.Count; j++)
                    {
                        if (GridTicket.Rows[i].Cells[Col菜品ID.Name].Value.ToString() == dataGridViewExtend1.Rows[j].Cells[Col菜品ID2.Name].Value.ToString())
                        {
                            GridTicket.Rows[i].DefaultCellStyle.BackColor = Color.Khaki;
                            b已存在 = true;
                            break;
                        }
                    }
                    if (!b已存在)
                    {
                        GridTicket.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                }
                // Pumps the message queue so the new colours paint before the caller goes on.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        private void GridTicket_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
               // Header clicks have index -1 and are ignored.
               if(e.ColumnIndex<0||e.RowIndex<0)return;
               if (GridTicket.Columns[e.ColumnIndex] == Col购买)
               {
                   // Buy passes the flag "0" and gift passes "1". The flag is stored in Col赠送2,
                   // whose TrueValue is "1", and 合计 and 下单 compare it as text.
                   添加商品(GridTicket.Rows[e.RowIndex], "0");
               }
               if (GridTicket.Columns[e.ColumnIndex] == Col赠送)
               {
                   添加商品(GridTicket.Rows[e.RowIndex],"1");
               }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd("选择购买异常:" + ex.Message, true);
                return;
            }
        }

        /// <summary>
        /// Shows the pick dialog with the dish name, its price and a quantity of 1; the user may
        /// change all three. A row is merged when both the dialog's dish name and the gift flag
        /// match. Example: buying one dish with quantity 2 and then 3 gives a single row of 5.
        /// Gifting the same dish adds a separate row.
        /// </summary>
        private void 添加商品(DataGridViewRow rr,string 赠送)
        {
            using (Frm选规格2 frm = new Frm选规格2())
            {
                try
                {
                    frm.商品名称 = rr.Cells["Col菜品"].Value.ToString();
                    // A null price cell goes to the dialog as 0.
                    frm.价格 = rr.Cells["Col价格"].Value == null ? 0 : ConvertUtil.ToDecimal(rr.Cells["Col价格"].Value.ToString());
                    frm.数量 = 1;
                    if (frm.ShowDialog() != DialogResult.OK) return;
                    Boolean b存在 = false;
                    int i已存在的序号 = -1;
                    for (int i = 0; i < dataGridViewExtend1.Rows.Count; i++)
                        {
                            // Rows are matched by name, not by id. A name changed in the dialog
                            // therefore starts a new row.
                            if (frm.商品名称 == dataGridViewExtend1.Rows[i].Cells["Col菜品2"].Value.ToString() && 赠送 == dataGridViewExtend1.Rows[i].Cells["Col赠送2"].Value.ToString())
                            {
                                b存在 = true;
                                i已存在的序号 = i;
                                break;
                            }
                        }
                    if (!b存在)
                    {
                        // Each cell is cloned from its column's template, so cell indexes follow
                        // the designer's column order: 0 id, 1 dish, 2 price, 3 quantity, 4 amount
                        // due, 5 gift, 6 total, 7 packing.
                        DataGridViewRow row = new DataGridViewRow();
                        foreach (DataGridViewColumn dc in dataGridViewExtend1.Columns)
                        {
                            row.Cells.Add((DataGridViewCell)dc.CellTemplate.Clone());
                        }
                        row.Cells[0].Value = rr.Cells[Col菜品ID.Name].Value.ToString();
                        row.Cells[1].Value = frm.商品名称;
                        row.Cells[2].Value = frm.价格;
                        row.Cells[3].Value = frm.数量;
                        // A first value only: 合计, called just below, writes cells 4 and 6 again
                        // from quantity and price.
                        row.Cells[4].Value = frm.价格*frm.数量;
                        row.Cells[5].Value = 赠送;
                        row.Cells[6].Value = 赠送=="1" ?"0": rr.Cells[Col价格.Name].Value.ToString();
                        row.Cells[7].Value = 0;
                        dataGridViewExtend1.Rows.Add(row);
                    }
                    else
                    {
                        // Only the quantity grows; the existing row's price and name stay as they
                        // were.
                        dataGridViewExtend1.Rows[i已存在的序号].Cells[Col数量.Name].Value = Convert.ToInt32(dataGridViewExtend1.Rows[i已存在的序号].Cells[Col数量.Name].Value.ToString()) + frm.数量;
                    }
                    Application.DoEvents();
                    // 合计 runs before 更改底色, and both run after every change to the order grid.
                    合计();
                    更改底色();
                }
                catch (Exception ex)
                {
                    this.ListBoxAdd("选择购买异常:" + ex.Message, true);
                }
            }
        }

        /// <summary>
        /// For each row, amount due is quantity times price, and a gift row's total is 0. The sums
        /// are then multiplied by the table count: the ticked boxes for CaterType 0, otherwise 1.
        /// Example: a row of 2×12 and a gifted row of 1×8 with three tables ticked give quantity 9,
        /// due 96.00, gifted 24.00 and total 72.00. With no table ticked every box shows 0.
        /// </summary>
        private void 合计()
        {
            try
            {
                Int32 i数量 = 0;
                decimal i金额 = 0;
                decimal i赠送 = 0;
                Int32 n数量;
                decimal n单价, n应收, n赠送;
                foreach (DataGridViewRow row in dataGridViewExtend1.Rows)
                {
                    // A blank or negative quantity becomes 0. Non-numeric text makes
                    // Convert.ToInt32 throw, the catch reports it, and the totals stay unchanged.
                    if (row.Cells[Col数量.Name].Value == null|| string.IsNullOrEmpty( row.Cells[Col数量.Name].Value.ToString()) || Convert.ToInt32(row.Cells[Col数量.Name].Value.ToString()) < 0) row.Cells[Col数量.Name].Value = 0;
                    n数量 = Convert.ToInt32(row.Cells[Col数量.Name].Value.ToString());
                    i数量 = i数量 + n数量;
                    // A blank or negative price also becomes 0 before it is used.
                    if (row.Cells[Col价格2.Name].Value == null || string.IsNullOrEmpty( row.Cells[Col价格2.Name].Value.ToString()) || Convert.ToDecimal(row.Cells[Col价格2.Name].Value.ToString()) < 0) row.Cells[Col价格2.Name].Value = 0;
                    n单价 = n数量 * Convert.ToDecimal(row.Cells[Col价格2.Name].Value.ToString());
                    n赠送 = 0;
                    // A gift row counts its whole amount as gifted, so its net total is zero.
                    if (row.Cells[Col赠送2.Name].Value.ToString() == "1")
                    {
                        n赠送 = n单价;
                    }
                    row.Cells[Col应收金额.Name].Value = n单价;
                    row.Cells[Col合计金额.Name].Value = (n单价-n赠送);
                    i金额 = i金额 + n单价;
                    i赠送 = i赠送 + n赠送;
                }
                int n份数 = 0;
                if (餐饮主表.CaterType == 0)
                {
                    foreach (var chk in CheckBoxLst)
                    {
                        if (chk.Checked) n份数++;
                    }
                }
                else n份数 = 1;
                // Shows how many copies of the order the totals count.
                textBoxExtend2.Text = n份数.ToString();
                Edt数量.Text = (i数量*n份数).ToString();
                Edt应收.Text = (i金额*n份数).ToString("N2");
                Edt赠送.Text = (i赠送 * n份数).ToString("N2");
                Edt合计.Text = ((i金额 - i赠送) * n份数).ToString("N2");
            }
            catch (Exception ex)
            {
                this.ListBoxAdd("选择购买异常:" + ex.Message, true);
                return;
            }
        }

        private void dataGridViewExtend1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            }
            catch (Exception ex)
            {
                this.ListBoxAdd("选择购买异常:" + ex.Message, true);
                return;
            }
        }


        /// <summary>
        /// The remove column drops the row and refreshes totals and colours. The change column
        /// opens the pick dialog with the row's current values and writes back quantity, name and
        /// price.
        /// </summary>
        private void dataGridViewExtend1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
                if (dataGridViewExtend1.Columns[e.ColumnIndex] == Col移除)
                {
                    dataGridViewExtend1.Rows.RemoveAt(e.RowIndex);
                    合计();
                    更改底色();
                }
                if (dataGridViewExtend1.Columns[e.ColumnIndex] == Col更改)
                {
                    using (Frm选规格2 frm = new Frm选规格2())
                    {
                        try
                        {
                            // Renaming a row here can leave two rows with the same name and gift
                            // flag. 添加商品 then merges later picks into the first of them.
                            frm.商品名称 = dataGridViewExtend1.Rows[e.RowIndex].Cells[Col菜品2.Name].Value.ToString();
                            frm.价格 = dataGridViewExtend1.Rows[e.RowIndex].Cells[Col价格2.Name].Value == null ? 0 : ConvertUtil.ToDecimal(dataGridViewExtend1.Rows[e.RowIndex].Cells[Col价格2.Name].Value.ToString());
                            frm.数量 = Convert.ToInt32(dataGridViewExtend1.Rows[e.RowIndex].Cells[Col数量.Name].Value.ToString());
                            if (frm.ShowDialog() != DialogResult.OK) return;
                            dataGridViewExtend1.Rows[e.RowIndex].Cells[Col数量.Name].Value = frm.数量;
                            dataGridViewExtend1.Rows[e.RowIndex].Cells[Col菜品2.Name].Value = frm.商品名称;
                            dataGridViewExtend1.Rows[e.RowIndex].Cells[Col价格2.Name].Value = frm.价格;
                            Application.DoEvents();
                            合计();
                            更改底色();
                        }
                        catch (Exception ex)
                        {
                            this.ListBoxAdd("选择购买异常:" + ex.Message, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd("选择购买异常:" + ex.Message, true);
                return;
            }
        }

        private void Edt折扣_TextChanged(object sender, EventArgs e)
        {
            合计();
        }

        /// <summary>
        /// Locks the grids, the table strip and the menu while submitting. The finally block
        /// unlocks them, reloads the bill and repaints, and it runs even after the early returns
        /// below.
        /// </summary>
        private void btnPay_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                GridTicket.Enabled=false;
                tabControl3.Enabled=false;
                dataGridViewExtend1.Enabled=false;
                menuStrip1.Enabled=false;
                // An empty order stops here, before any entity is built.
                if (dataGridViewExtend1.Rows.Count == 0)
                {
                    ListBoxAdd("请先选择菜品", true); return;
                }
                List<CateringDetailEntity> CateringDetailEntityLst = new List<CateringDetailEntity>();
                // One server timestamp is shared by every detail row of this submission.
                DateTime Now = QueryServer.GetServerDateTime2(UserInfo);
                List<string> 堂食sql = new List<string>();
                // Builds one detail entity for every ticked table and every order row; 2 tables
                // and 3 rows give 6 entities. A row with quantity 0 aborts the whole submission
                // before anything is saved.
                if (餐饮主表.CaterType == 0)
                {
                    foreach (CheckBox chk in CheckBoxLst)
                    {
                        if (!chk.Checked) continue;
                        foreach (DataGridViewRow row in dataGridViewExtend1.Rows)
                        {
                            if (row.Cells[Col数量.Name].Value == null || string.IsNullOrEmpty(row.Cells[Col数量.Name].Value.ToString()) || Convert.ToInt32(row.Cells[Col数量.Name].Value.ToString()) < 0) row.Cells[Col数量.Name].Value = 0;
                            Int32 i数量 = Convert.ToInt32(row.Cells[Col数量.Name].Value.ToString());
                            if (i数量 <= 0) { ListBoxAdd("菜品[" + row.Cells[Col菜品2.Name].Value.ToString() + "]数量必须大于0", true); return; }
                            // The Tag is the table record attached to the checkbox in FormOnLoad.
                            CateringTableRcordEntity 明细 = (CateringTableRcordEntity)chk.Tag;
                            CateringDetailEntity CateringDetailEntity = new CateringDetailEntity();
                            CateringDetailEntity.Id = StringUtil.GetNewObjId();
                            CateringDetailEntity.Code = "";
                            CateringDetailEntity.Name = row.Cells[Col菜品2.Name].Value.ToString();
                            CateringDetailEntity.MainBill = 餐饮主表.Id;
                            CateringDetailEntity.TableID = 明细.TableID;
                            CateringDetailEntity.ShopID = 餐饮主表.ShopID;
                            // Ticketno comes from the hidden dish id column that 添加商品 filled.
                            CateringDetailEntity.Ticketno = ConvertUtil.ToInt(row.Cells[Col菜品ID2.Name].Value.ToString());
                            CateringDetailEntity.Price = ConvertUtil.ToDecimal(row.Cells[Col价格2.Name].Value.ToString());
                            CateringDetailEntity.SaleCount = i数量;
                            CateringDetailEntity.SaleType = Convert.ToInt32(row.Cells[Col赠送2.Name].Value.ToString());
                            CateringDetailEntity.OrderTime = Now;
                            CateringDetailEntity.FreeMoney = 0;
                            // A gift row's FreeMoney equals its full amount due, so its net is
                            // zero.
                            if (row.Cells[Col赠送2.Name].Value.ToString() == "1") CateringDetailEntity.FreeMoney = ConvertUtil.ToDecimal(row.Cells[Col应收金额.Name].Value.ToString());
                            CateringDetailEntity.DiscountMoney = 0;
                            CateringDetailEntity.DiscountMoney2 = 0;
                            CateringDetailEntity.Discount = 0;
                            CateringDetailEntity.RecMoney = 0;
                            CateringDetailEntity.WillMoney = ConvertUtil.ToDecimal(row.Cells[Col应收金额.Name].Value.ToString());
                            CateringDetailEntity.Sate = 0;
                            CateringDetailEntity.CancelReason = "";
                            CateringDetailEntity.Description = "";
                            CateringDetailEntity.Orderno = 0;

                            CateringDetailEntity.Enabled = 1;
                            CateringDetailEntity.SortCode = 2;
                            // The packing checkbox is read as it shows (a ticked cell may hold "1"
                            // or true); a row created with 0 and left unticked reads unchecked.
                            CateringDetailEntity.BillState = Convert.ToBoolean(row.Cells[Col打包.Name].FormattedValue) ? 1 : 0;
                            CateringDetailEntityLst.Add(CateringDetailEntity);
                        }
                    }
                    // No ticked table leaves the list empty, so the order is refused.
                    if (CateringDetailEntityLst.Count == 0) { ListBoxAdd("请先选择点餐桌号", true); return;}
                    // The display boxes already include the table multiplier, so the bill header
                    // grows by exactly the sum of the detail rows just built.
                    堂食sql.Add("update CateringMain set  FreeMoney=FreeMoney+" + (Convert.ToDecimal(Edt赠送.Text))+ ",WillMoney=WillMoney+" + (Convert.ToDecimal(Edt应收.Text)) + " where id='"+ SqlText(餐饮主表.Id) + "' ");
                    // The header update and the detail rows go in one call. Success is read from
                    // 返回代码 compared with the text of StatusCode.OK.
                    DBServiceHelper.CateringMainService.Update(BaseSystemInfo.UserInfo,堂食sql, CateringDetailEntityLst, out string 返回代码, out string 返回信息);
                    if (返回代码 == StatusCode.OK.ToString())
                    {
                        this.ListBoxAdd_Value = "餐饮账单[" + 餐饮主表.Id + "]点餐下单成功，即将打印小票" ;
                        // For each ticked table it prints an order ticket and then a kitchen
                        // ticket.
                        foreach (CheckBox chk in CheckBoxLst)
                        {
                            if (!chk.Checked) continue;
                            CateringTableRcordEntity 明细 = (CateringTableRcordEntity)chk.Tag;
                            if (!string.IsNullOrEmpty(当前门店.CaterPrintID))
                            {
                                decimal money = 0;
                                string sql2 = @"select   sum(a.WillMoney- a.FreeMoney-a.DiscountMoney) as  实收金额  from  CateringDetail a  
                                                        where   a.MainBill='" + SqlText(餐饮主表.Id) + "' and a.TableID='" + SqlText(明细.TableID) + @"' and a.Enabled < 2";
                                DataTable dtmoney = DBServiceHelper.businessDbHelper.Fill(sql2);
                                if (dtmoney.Rows.Count > 0)
                                {
                                    money = ConvertUtil.ToDecimal(dtmoney.Rows[0]["实收金额"].ToString());

                                    // The header dataset is a literal SELECT with the table, bill,
                                    // party size, store and amount spliced in.
                                    string sql = @"select  '" + SqlText(明细.Name) + "[" + SqlText(明细.Code) + @"]'  as 桌号,'" + SqlText(餐饮主表.Id) + "' as 单号,"
                                   + 明细.CountPeople + " as 就餐人数,getdate() as 下单时间,'堂食' as 就餐类型,'" + SqlText(当前门店.Name) + "' as 门店,"
                                 + money + @" as 实际收金额,getdate() as 打印时间,'' as 付款信息";
                                    string sql2_detail = @"select    a.name+(case when a.SaleType=0 then '' else '(赠送)' end) +(case when a.BillState=0 then '' else '(打包)' end) as 菜品, 
                                                         (a.SaleCount-a.sate) as 数量, a.Price as 单价, a.DiscountMoney as 优惠金额, 
                                                        a.WillMoney- a.FreeMoney-a.DiscountMoney as  实收金额 
                                                        from  CateringDetail a  
                                                        where  a.MainBill='" + SqlText(餐饮主表.Id) + "' and a.TableID='" + SqlText(明细.TableID) + @"' and a.Enabled < 2 ";
                                    //桌面端打印逻辑
                                    string code = "";
                                    string filter = "";
                                    // Check returns the template code and filter for the
                                    // configured print id. False means no usable template and only
                                    // logs a message.
                                    if (!TicketCode.Check(this.UserInfo, 当前门店.CaterPrintID, out code, out filter))
                                    {
                                        this.ListBoxAdd_Value = "未配置餐饮订单打印模版";
                                    }
                                    else
                                    {
                                        // A failed print does not stop the loop; the message
                                        // points the user to reprint from the bill query.
                                        if (ReportCenter.ReportPrint1(sql, sql2_detail, code, filter))
                                            this.ListBoxAdd_Value = "餐桌【" + 明细.Code + "】打印餐饮订单成功";
                                        else this.ListBoxAdd_Value = "餐桌【" + 明细.Code + "】打印餐饮订单失败，请在账单查询中补打";
                                    }
                                }
                            }
                            else
                            {
                                this.ListBoxAdd_Value = "未配置餐饮订单打印模版";
                            }
                            if (!string.IsNullOrEmpty(当前门店.CaterPrintID2))
                            {
                                string sql = @"select  '" + SqlText(明细.Name) + "'+' '+'" + SqlText(明细.Code) + @"'  as 桌号,'" + SqlText(餐饮主表.Id) + "' as 单号,"
                                  + 明细.CountPeople + " as 就餐人数,getdate() as 下单时间,'堂食' as 就餐类型,'" + SqlText(当前门店.Name) + "' as 门店, getdate() as 打印时间";

                                // The kitchen ticket groups quantities by dish and packing state
                                // and leaves out SortCode 1 rows. The rows saved above have
                                // SortCode 2, so they are included.
                                string sql2_detail = @"select  a.name+(case when a.BillState=0 then '' else '(打包)' end) as   菜品, sum(a.SaleCount) as 数量  
                                from  CateringDetail a  where  a.MainBill='" + SqlText(餐饮主表.Id) + "' and a.TableID='" + SqlText(明细.TableID) + @"'  and a.Enabled < 2  and a.SortCode <> 1 group by a.name,a.BillState";
                                //桌面端打印逻辑
                                string code = "";
                                string filter = "";
                                if (!TicketCode.Check(this.UserInfo, 当前门店.CaterPrintID2, out code, out filter))
                                {
                                    this.ListBoxAdd_Value = "未配置餐饮厨打打印模版";
                                }
                                else
                                {
                                    if (ReportCenter.ReportPrint1(sql, sql2_detail, code, filter))
                                        this.ListBoxAdd_Value = "餐桌【" + 明细.Code + "】打印餐饮厨打成功";

                                    else this.ListBoxAdd_Value = "餐桌【" + 明细.Code + "】打印餐饮厨打失败，请在账单查询中补打";
                                }
                            }
                            else
                            {
                                this.ListBoxAdd_Value = "未配置餐饮厨打打印模版";
                            }
                            // Marks this table's rows with Enabled=2 whatever the print result
                            // was, so the next order's tickets do not repeat them.
                            DBServiceHelper.businessDbHelper.ExecuteNonQuery(UserInfo, "update CateringDetail set  Enabled = 2 where MainBill='" + SqlText(餐饮主表.Id) + "' and Enabled < 2 and TableID='" + SqlText(明细.TableID) + @"' ");
                        }
                        // The order grid is cleared only after a successful save; after a failure
                        // it is kept so the user can submit again.
                        dataGridViewExtend1.Rows.Clear();
                    }
                    else
                    {
                        this.ListBoxAdd_Value = "餐饮账单[" + 餐饮主表.Id + "]点餐下单失败" + 返回信息;
                    }
                }
                else
                {
                    // For other CaterType values the bill is settled right away. The rounding
                    // dialog receives due minus gifted and a default note holding an amount of 0
                    // and the current user as approver.
                    using (Frm点餐抹零折扣 d点餐抹零折扣 = new Frm点餐抹零折扣())
                    {
                        try
                        {
                            抹零备注 抹零备注 = new 抹零备注();
                            抹零备注.抹零金额 = 0;
                            抹零备注.审批人姓名 = UserInfo.RealName;
                            抹零备注.审批人ID = UserInfo.Id;
                            d点餐抹零折扣.抹零备注 = 抹零备注;
                            d点餐抹零折扣.原金额 = (ConvertUtil.ToDecimal(Edt应收.Text)- ConvertUtil.ToDecimal(Edt赠送.Text)).ToString("N2");
                            if (d点餐抹零折扣.ShowDialog() == DialogResult.OK)
                            {
                                // The dialog's note replaces the default only when its amount is
                                // above 0.
                                if (d点餐抹零折扣.抹零备注.抹零金额 > 0)
                                {
                                    抹零备注 = d点餐抹零折扣.抹零备注;
                                }
                                Edt合计.Text = (ConvertUtil.ToDecimal(Edt应收.Text) - ConvertUtil.ToDecimal(Edt赠送.Text) - d点餐抹零折扣.抹零备注.抹零金额).ToString("N2");
                                // The rounding is spread over the rows in grid order, and each row
                                // takes at most its own total. Example: 5 against rows totalling 3
                                // and 10 gives 3 to the first row and 2 to the second. Gift rows
                                // have a total of 0 and take nothing.
                                decimal 整单需要抹零金额 = 0;
                                if (抹零备注 != null && 抹零备注.抹零金额 > 0) 整单需要抹零金额 = 抹零备注.抹零金额;
                                foreach (DataGridViewRow row in dataGridViewExtend1.Rows)
                                {
                                    if (row.Cells[Col数量.Name].Value == null || string.IsNullOrEmpty( row.Cells[Col数量.Name].Value.ToString()) || Convert.ToInt32(row.Cells[Col数量.Name].Value.ToString()) < 0) row.Cells[Col数量.Name].Value = 0;
                                    Int32 i数量 = Convert.ToInt32(row.Cells[Col数量.Name].Value.ToString());
                                    if (i数量 <= 0) { ListBoxAdd("菜品[" + row.Cells[Col菜品2.Name].Value.ToString() + "]数量必须大于0", true); return; }
                                    CateringDetailEntity CateringDetailEntity = new CateringDetailEntity();
                                    CateringDetailEntity.Id = StringUtil.GetNewObjId();
                                    CateringDetailEntity.Code = "";
                                    CateringDetailEntity.Name = row.Cells[Col菜品2.Name].Value.ToString();
                                    CateringDetailEntity.MainBill = 餐饮主表.Id;
                                    CateringDetailEntity.TableID = "0";
                                    CateringDetailEntity.ShopID = 餐饮主表.ShopID;
                                    CateringDetailEntity.Ticketno = ConvertUtil.ToInt(row.Cells[Col菜品ID2.Name].Value.ToString());
                                    CateringDetailEntity.Price = ConvertUtil.ToDecimal(row.Cells[Col价格2.Name].Value.ToString());
                                    CateringDetailEntity.SaleCount = i数量;
                                    CateringDetailEntity.Sate = 0;
                                    CateringDetailEntity.SaleType = Convert.ToInt32(row.Cells[Col赠送2.Name].Value.ToString());
                                    CateringDetailEntity.OrderTime = Now;
                                    CateringDetailEntity.FreeMoney = 0;
                                    if (row.Cells[Col赠送2.Name].Value.ToString() == "1") CateringDetailEntity.FreeMoney = ConvertUtil.ToDecimal(row.Cells[Col应收金额.Name].Value.ToString());
                                    decimal 本菜可用抹零 = 0;
                                    if (整单需要抹零金额 > 0)
                                    {
                                        if (整单需要抹零金额 < ConvertUtil.ToDecimal(row.Cells[Col合计金额.Name].Value.ToString()))
                                        {
                                            本菜可用抹零 = 整单需要抹零金额;
                                        }
                                        else {
                                            本菜可用抹零 = ConvertUtil.ToDecimal(row.Cells[Col合计金额.Name].Value.ToString());
                                        }
                                        整单需要抹零金额 = 整单需要抹零金额 - 本菜可用抹零;
                                    }
                                    CateringDetailEntity.DiscountMoney = 本菜可用抹零;
                                    CateringDetailEntity.WillMoney = ConvertUtil.ToDecimal(row.Cells[Col应收金额.Name].Value.ToString());
                                    // Per-row net amount: due minus gifted minus its share of the
                                    // rounding.
                                    CateringDetailEntity.RecMoney = CateringDetailEntity.WillMoney - CateringDetailEntity.FreeMoney - CateringDetailEntity.DiscountMoney;
                                    CateringDetailEntity.Orderno = 0;
                                    CateringDetailEntity.CancelReason = "";
                                    CateringDetailEntity.Discount = 0;
                                    CateringDetailEntity.Description = "";
                                    CateringDetailEntity.BillState = 1;
                                    // Takeaway rows are built with Enabled 0 and BillState 1,
                                    // unlike the dine-in rows above.
                                    CateringDetailEntity.Enabled = 0;
                                    CateringDetailEntity.SortCode = 2;
                                    CateringDetailEntityLst.Add(CateringDetailEntity);
                                }
                                // Due and gifted add to the header's existing amounts, but
                                // DiscountMoney is replaced by this rounding.
                                餐饮主表.WillMoney = 餐饮主表.WillMoney + ConvertUtil.ToDecimal(Edt应收.Text);
                                餐饮主表.FreeMoney = 餐饮主表.FreeMoney + ConvertUtil.ToDecimal(Edt赠送.Text);
                                if (抹零备注 != null && 抹零备注.抹零金额 > 0)
                                {
                                    餐饮主表.DiscountMoney = 抹零备注.抹零金额;
                                    餐饮主表.DiscountUser = ConvertUtil.ToInt(抹零备注.审批人ID);
                                    餐饮主表.Description = 抹零备注.审批备注;
                                }
                                餐饮主表.RecMoney = 餐饮主表.WillMoney - 餐饮主表.FreeMoney - 餐饮主表.DiscountMoney;
                                餐饮主表.FinishTime = QueryServer.GetServerDateTime2(UserInfo);
                                // State and finish time are set only on the in-memory bill. That
                                // bill and the rows are serialized into OtherData for the payment
                                // dialog.
                                餐饮主表.State = 2;
                                堂食餐饮 q = new 堂食餐饮();
                                q.CateringMainEntity = 餐饮主表;
                                q.CateringDetailEntityLst = CateringDetailEntityLst;

                                csOrderBuy 发送报文 = new csOrderBuy();
                                发送报文.token = UserInfo.Id + "#" + UserInfo.Code;
                                发送报文.Buyer = 餐饮主表.Name;
                                发送报文.BuyerPhone = 餐饮主表.Phone;
                                发送报文.SocialNO = "SK";
                                发送报文.paidtype = 0;
                                发送报文.totalnum = ConvertUtil.ToInt(Edt数量.Text);
                                发送报文.remark = this.Text;
                                发送报文.TableID = "0";
                                发送报文.JobType = 5;
                                发送报文.OtherData = Newtonsoft.Json.JsonConvert.SerializeObject(q);
                                发送报文.saleticketlist = new List<csOderBuyTicket>();
                                foreach (CateringDetailEntity row in CateringDetailEntityLst)
                                {
                                    csOderBuyTicket 票种 = new csOderBuyTicket();
                                    票种.ticketno = row.Ticketno.ToString();
                                    票种.ticketname = row.Name;
                                    // The unit price sent is the net amount divided by quantity,
                                    // so 3×10 with 2 of rounding sends 28/3. Quantity was checked
                                    // to be above 0, so the division cannot be by zero.
                                    票种.price = ConvertUtil.ToDecimal(row.RecMoney) / ConvertUtil.ToDecimal(row.SaleCount);
                                    票种.yajin = 0;
                                    票种.oneout = 0;
                                    票种.MainKindno = 0;
                                    票种.salenum = ConvertUtil.ToInt(row.SaleCount);
                                    票种.guigeid = "";
                                    票种.guigenm = "";
                                    票种.idlist = new List<csOderBuyTicketIDMsg>();
                                    发送报文.saleticketlist.Add(票种);
                                }
                                using (FrmChargeMoneybySevice frm_Pay = new FrmChargeMoneybySevice())
                                {
                                    try
                                    {
                                        frm_Pay.b需要明细数据 = false;
                                        frm_Pay.sWhere = " and YZDH=1 ";
                                        // The amount charged is the rounded total written to Edt合计
                                        // above.
                                        frm_Pay.ChargeMoney = ConvertUtil.ToDecimal(Edt合计.Text);
                                        frm_Pay.SaleTicketTypeCount = dataGridViewExtend1.Rows.Count;
                                        frm_Pay.orderBuy = 发送报文;
                                        frm_Pay.ParentText = this.Text;
                                        this.ListBoxAdd("开始收款", true);
                                        // A cancelled or failed payment returns without printing
                                        // or closing; the finally block still reloads the bill.
                                        if (frm_Pay.ShowDialog() != DialogResult.OK)
                                        {
                                            this.ListBoxAdd("收款取消", true); return;
                                        }
                                        tMobileBillMainEntity t = frm_Pay.tMobileBillMainEntity_成功;
                                        if (t == null)
                                        {
                                            this.ListBoxAdd("收款失败", true); return;
                                        }
                                        this.ListBoxAdd("收款成功，即将打印小票", true);
                                        //桌面端
                                        if (!string.IsNullOrEmpty(当前门店.CaterPrintID))
                                        {
                                            decimal money = ConvertUtil.ToDecimal(Edt合计.Text);
                                            // Reloaded after payment so the ticket can include
                                            // BrokeMsg.
                                            餐饮主表 = DBServiceHelper.CateringMainService.GetEntity(UserInfo, 餐饮主表.Id);
                                            string sql = @"select  '外带点餐'  as 桌号,'" + SqlText(餐饮主表.Id) + "' as 单号," + 餐饮主表.CountPeople
                                                + "  as 就餐人数,getdate() as 下单时间,'外带' as 就餐类型,'" + SqlText(当前门店.Name) + "' as 门店," + money
                                                + @" as 实际收金额,getdate() as 打印时间,'" + SqlText(餐饮主表.BrokeMsg) + "' as 付款信息";
                                            // The order ticket lists every detail row of the bill,
                                            // without the Enabled filter that the dine-in branch
                                            // uses.
                                            string sql_detail = @"select  a.name+(case when a.SaleType=0 then '' else '(赠送)'  end) as 菜品, a.SaleCount as 数量,
                                                          a.Price as 单价, a.DiscountMoney as 优惠金额, a.WillMoney- a.FreeMoney-a.DiscountMoney as  实收金额
                                                        from  CateringDetail a   where  a.MainBill='" + SqlText(餐饮主表.Id) + @"'  ";
                                            //桌面端打印逻辑
                                            string code = "";
                                            string filter = "";
                                            if (!TicketCode.Check(this.UserInfo, 当前门店.CaterPrintID, out code, out filter))
                                            {
                                                this.ListBoxAdd_Value = "未配置餐饮订单打印模版";
                                            }
                                            else
                                            {
                                                if (ReportCenter.ReportPrint1(sql, sql_detail, code, filter))
                                                    this.ListBoxAdd_Value = "打印餐饮订单成功";
                                                else this.ListBoxAdd_Value = "打印餐饮订单失败，请在账单查询中补打";
                                            }
                                        }
                                        else
                                        {
                                            this.ListBoxAdd_Value = "未配置餐饮订单打印模版";
                                        }
                                        if (!string.IsNullOrEmpty(当前门店.CaterPrintID2))
                                        {
                                            string sql = @"select  '外带点餐'  as 桌号,'" + SqlText(餐饮主表.Id) + "' as 单号," + 餐饮主表.CountPeople
                                                + "  as 就餐人数,getdate() as 下单时间,'外带' as 就餐类型,'" + SqlText(当前门店.Name) + "' as 门店, getdate() as 打印时间";
                                            // The takeaway kitchen ticket groups by dish name only
                                            // and still skips SortCode 1 rows.
                                            string sql_detail = @"select  a.name  as 菜品, sum(a.SaleCount) as 数量  from  CateringDetail a  where   a.MainBill='" + SqlText(餐饮主表.Id) + @"' and a.SortCode <> 1 group by a.name";
                                            //桌面端打印逻辑
                                            string code = "";
                                            string filter = "";
                                            if (!TicketCode.Check(this.UserInfo, 当前门店.CaterPrintID2, out code, out filter))
                                            {
                                                this.ListBoxAdd_Value = "未配置餐饮厨打打印模版";
                                            }
                                            else
                                            {
                                                if (ReportCenter.ReportPrint1(sql, sql_detail, code, filter))
                                                    this.ListBoxAdd_Value = "打印餐饮厨打成功";
                                                else this.ListBoxAdd_Value = "打印餐饮厨打失败，请在账单查询中补打";
                                            }
                                        }
                                        else
                                        {
                                            this.ListBoxAdd_Value = "未配置餐饮厨打打印模版";
                                        }
                                        // Closing with OK ends the form once the payment
                                        // succeeded, whatever the print results.
                                        this.DialogResult = DialogResult.OK;
                                    }
                                    catch (Exception ex)
                                    {
                                        this.ListBoxAdd("支付异常:" + ex.Message, true);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors from the rounding section appear in a popup rather than the
                            // log list.
                            FrmShowMessagePos.Show(ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.ListBoxAdd("下单异常:" + ex.Message, true);
            }
            finally
            {
                GridTicket.Enabled=true;
                tabControl3.Enabled=true;
                dataGridViewExtend1.Enabled=true;
                menuStrip1.Enabled=true;
                this.Cursor = Cursors.Default;
                // Reloads the bill so later actions see the amounts and state saved by this
                // submission.
                餐饮主表 = DBServiceHelper.CateringMainService.GetEntity(UserInfo, 餐饮主表.Id);
                更改底色();
                this.Refresh();
            }
        }

        /// <summary>
        /// Adds the two left-hand panels, which sit beside the splitters, to SaveStyleControls
        /// before the base call.
        /// </summary>
        public override void DoSaveFormControlStyle()
        {
            SaveStyleControls.Add(panel5);
            SaveStyleControls.Add(tabControl1);
            base.DoSaveFormControlStyle();
        }

        /// <summary>
        /// Filled only in FormOnLoad and only for CaterType 0 bills; for other bills it stays
        /// empty.
        /// </summary>
        private List<CheckBox> CheckBoxLst = new List<CheckBox>();
        /// <summary>
        /// Ticks every table, including the disabled launching table, then recomputes the totals
        /// for the new count.
        /// </summary>
        private void buttonExtend3_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (CheckBox cb in CheckBoxLst)
                {
                    cb.Checked = true;
                }
                合计();
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                this.ListBoxAdd("异常:" + ex.Message, true);
            }
        }

        /// <summary>
        /// For CaterType 1 it asks for confirmation and marks the bill State=3 with a cancel note.
        /// Declining keeps the form open. Other bill types just close with OK, and so does a failed
        /// update.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (餐饮主表.CaterType == 1)
            {
                try
                {
                    if (FrmShowMessage.Show("确定取消该订单吗？", ShowMessageButton.OKCancel) == DialogResult.OK)
                    {
                        DBServiceHelper.businessDbHelper.ExecuteNonQuery(UserInfo, "update CateringMain set State=3,Description='订单取消',FinishTime=getdate()  where id='" + SqlText(餐饮主表.Id) + "'");
                    }
                    else return;
                }
                catch (Exception ex)
                {
                    this.ListBoxAdd("异常:" + ex.Message, true);
                }
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Clears only the order grid; nothing saved earlier is touched.
        /// </summary>
        private void 清空清单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataGridViewExtend1.Rows.Clear();
            合计();
            更改底色();
        }

        /// <summary>
        /// Opens bill management for this bill and store. On return the bill is reloaded, and a
        /// State above 1 closes this form as well.
        /// </summary>
        private void Btn结账_Click(object sender, EventArgs e)
        {
            using (Frm点餐账单管理 frm = new Frm点餐账单管理())
            {
                try
                {
                    frm.当前门店 = 当前门店;
                    frm.单号 = 餐饮主表.Id;
                    frm.ShowDialog();
                    餐饮主表 = DBServiceHelper.CateringMainService.GetEntity(UserInfo, 餐饮主表.Id);
                    if (餐饮主表.State > 1)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }
                catch (Exception ex)
                {
                    this.ListBoxAdd_Value = ex.Message;
                }
            }
        }

        /// <summary>
        /// Each tree selection filters the dish grid by the chosen group.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Load菜品();
        }

        /// <summary>
        /// Clearing CurrentCell ends an edit in progress, so a packing tick is written to the cell
        /// before 下单 reads it.
        /// </summary>
        private void dataGridViewExtend1_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                if (dataGridViewExtend1.CurrentCell != null && dataGridViewExtend1.CurrentCell.IsInEditMode)
                {
                    dataGridViewExtend1.CurrentCell = null;
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd_ShowBox = ex.Message;
            }
        }
    }
}
