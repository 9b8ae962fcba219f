/*
 * Retail sale screen: a catalogue tree and a search box choose which sellable kinds appear in
 * GridTicket, and each quantity typed or changed there goes through GridTicket_CellValueChanged
 * into AddCard, which adds, updates or removes the matching row of the summary grid Grid售票汇总.
 * CountAllTicket recomputes every row's amount and the totals, and first rebuilds the tie-in rows
 * through DaSaleTicket. ID entries for each kind are held in Grid证件 and are edited through
 * FrmCardTypeSaleSelect. BtnCashRec_Click turns both grids into a csOrderBuy, runs the payment
 * dialog, prints the returned tickets and the sale order, then resets the screen with EmptyData.
 * The HandleRecMoney flag is shared by the handlers and blocks grid edits and resets while a
 * payment runs.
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
using DotNet.Business.Service;
using DotNet.Utilities;
using DotNet.WinForm;
using DevExpress.Data;
using System.Runtime.InteropServices;
using DevComponents.DotNetBar;

namespace DotNet.WinForm
{
    public partial class FrmSaleTicket_Pos_Print : BaseForm
    {
         /// <summary>
         /// Builds the controls, then detaches the ID entry tab so users never see it; Grid证件 still
         /// exists and is still read and written by the handlers below.
         /// </summary>
         public FrmSaleTicket_Pos_Print()
        {
            InitializeComponent();
            // With no parent, tabPage2 is taken out of tabControl1, but its grid and button keep
            // working as ordinary objects.
            tabPage2.Parent = null;
       
           
        }
        /// <summary>
        /// Order number of the last successful sale, set in BtnCashRec_Click and used for
        /// reprinting by BtnPrint_Click and the sale slip menu item; it stays empty until a sale
        /// succeeds.
        /// </summary>
        string Orderno = "";
        /// <summary>
        /// True while BtnCashRec_Click is running; grid handlers and EmptyData check it and refuse
        /// to act, so the order cannot change in the middle of a payment.
        /// </summary>
        bool HandleRecMoney = false;
        /// <summary>
        /// Lock object that guards the test and set of HandleRecMoney at the start of a payment.
        /// </summary>
        object Mutext = new object();

        /// <summary>
        /// listOnit keeps every purchasing unit loaded by loadsocial; listNew is rebuilt on each
        /// keystroke with the units whose text contains the typed filter.
        /// </summary>
        List<ComboboxItem> listNew = new List<ComboboxItem>();
        List<ComboboxItem> listOnit = new List<ComboboxItem>();

        /// <summary>
        /// Same pair for the contact list of the chosen unit: listgOnit holds all contacts from
        /// loadGuid, and listgNew holds the filtered subset.
        /// </summary>
        List<ComboboxItem> listgNew = new List<ComboboxItem>();
        List<ComboboxItem> listgOnit = new List<ComboboxItem>();
       
        /// <summary>
        /// Order matters: units must be loaded before EmptyData selects the first one, and the tree
        /// must exist before EmptyData calls LoadData(1), which filters by the selected node.
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                 loadsocial();
                LoadTree();
                EmptyData();
              
            }
            catch (Exception er)
            {
                ListBoxAdd(er.Message, true);
            }
        }

        /// <summary>
        /// Fills the catalogue tree from tGoodsCatalogue under a single root node labelled 产品目录
        /// with Tag "0", then selects and expands it.
        /// </summary>
        private void LoadTree()
        {
            try
            {
                string sql = "";
                TreeNode rootNode = null;
                rootNode = new TreeNode();
                tvOrganize.Nodes.Clear();
                // BeginUpdate and EndUpdate stop the tree from redrawing for each node while
                // loadtree adds them.
                tvOrganize.BeginUpdate();
                tvOrganize.Nodes.Add(rootNode);
                // isnull turns a missing parent into 0, the same value as the root node's Tag;
                // rows are ordered by parent and sort code so each level comes out in sort order.
                sql = @"select id ,isnull(parentid,0) as parentid,name  
                     from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0 
                   and Code in ('2','4','8')";
                sql += " order by ParentID,SortCode";
                rootNode.Text = "产品目录";
                rootNode.Tag = "0";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(sql);
                loadtree(rootNode, dt, "parentid", "id", "name", "");
                tvOrganize.EndUpdate();
                // Setting the selected node raises AfterSelect; tvOrganize_AfterSelect only
                // reloads the grid once FormLoaded is true.
                tvOrganize.SelectedNode = rootNode;
                tvOrganize.ExpandAll();
            }
            catch (Exception er)
            {
                ListBoxAdd(er.Message, true);
            }
        }

        /// <summary>
        /// Resets the screen for a new sale, but does nothing and reports an error while a payment
        /// is running; BtnCashRec_Click therefore clears HandleRecMoney before it calls this
        /// method.
        /// </summary>
        public void EmptyData()
        {
            if (HandleRecMoney)
            {
                ListBoxAdd_Value = "收款中,操作失败";
                return;
            }
            try
            {
                Grid售票汇总.Rows.Clear();
                Grid证件.Rows.Clear();
                EdtSaleCount.Text = "";
                EdtTicketCount.Text = "";
                edtpeople.Items.Clear();
                edtpeople.Text = "";
                listgNew.Clear();
                listgOnit.Clear();
                edtphone.Text = "";
                EdtNeedPay.Text = "";
                Pic_Fail.Visible = false;
                // Returns to the first unit, which loadsocial always fills with the system's own
                // code; when this changes the selection, cbsocial_SelectedValueChanged reloads the
                // contacts.
                if (cbsocial.Items.Count > 0)
                cbsocial.SelectedIndex = 0;
                // Reloads the kind grid from the tree selection; because the summary grid is now
                // empty, SetSelectTicketRowColor leaves every row unhighlighted and every quantity
                // at the 0 returned by the query.
                LoadData(1);
                EdtCardno.SelectAll();
                EdtCardno.Focus();
            }
            catch (Exception er)
            {
                ListBoxAdd_Value =er.Message;
            }
        }

        /// <summary>
        /// opertype=1,tree加载,0textbox加载
        /// </summary>
        /// <param name="opertype"></param>
        private void LoadData(int opertype)
        {
            // Builds the query for sellable kinds step by step, binds the result to GridTicket and
            // restores highlighting and quantities from the summary grid. The query returns 已选数量
            // and 需录证件数 as 0, so every reload starts from zero until SetSelectTicketRowColor
            // copies back the quantities already in the summary.
            try
            {
                string str = @"select a.id,a.Name,a.ticketPrice ,0 as 实名购票 ,0 as 已选数量,0 as 需录证件数
                                from  ticket_kind a
                                where ISNULL(a.DeletionStateCode,0)=0 and ISNULL(a.SankeValibleCard,0)=1 and isnull(VIPMode,0)in(2,4,8)  ";

                // The tree filter applies only to calls with opertype 1; a search started from the
                // text box (opertype 0) searches every group.
                if (tvOrganize.SelectedNode != null && opertype == 1)
                    str = str + @" and  a.TicketGroup in " + GetTreeViewNodeFilterStr2(tvOrganize.SelectedNode);

                // Matches the keyword anywhere in the name, or as a prefix of charstart; each
                // single quote is doubled so that it stays inside the SQL string literal.
                if (EdtCardno.Text != "")
                {
                    string keyword = EdtCardno.Text.Replace("'", "''");
                    str = str + " and (a.name like '%" + keyword + "%' or charstart like '" + keyword + "%')";
                }

                // Unless the merchant may sell everything (CanSaleAllTicket equal to 1), the query
                // only returns kinds listed for this shop in ticket_kind_Shop with isunsale 1.
                int? candocx = GetMerchantInfoEntity().CanSaleAllTicket;
                if (candocx != 1)
                {
                    str = str + " and a.id in (select  kindno    from ticket_kind_Shop where  ShopID =" + UserInfo.MerchantID + " and isunsale =1  and isnull(DeletionStateCode,0) =0)";
                }
                // Kinds listed by GetRoleCanSale for the current role are left out of the result.
                str = str + " and a.id not in " + GetRoleCanSale();
                str += "   order by a.SortCode ";
                DataTable kindTd = DBServiceHelper.businessDbHelper.Fill(UserInfo, str);
                GridTicket.AutoGenerateColumns = false;
                // AutoGenerateColumns is off, so only the designer columns show, each bound
                // through its DataPropertyName.
                GridTicket.DataSource = kindTd;
                // Copies quantities from the summary back into the new rows; each of these writes
                // raises CellValueChanged, and AddCard ignores it because the count already
                // matches.
                SetSelectTicketRowColor();
                // When a search from the text box finds exactly one kind, one unit is added to it
                // at once, so scanning a product code adds it in a single step.
                if (kindTd != null && kindTd.Rows.Count == 1 && opertype == 0)
                {
                    string pc = GridTicket.Rows[0].Cells[Col已选数量.Name].Value.ToString();
                    if (pc == "") pc = "0";
                    GridTicket.Rows[0].Cells[Col已选数量.Name].Value = DotNet.Utilities.ConvertUtil.ToInt(pc) + 1;
                    GridTicket.Rows[0].Cells[Col已选数量.Name].Selected = true;
                    GridTicket.BeginEdit(true);
                    Pic_Suc.Visible = false;
                    Pic_Fail.Visible = false;
                    Application.DoEvents();
                    // Column index 4 is Col已选数量; calling AddCard here sends the new count to the
                    // summary, and if the value-changed event has already done so, AddCard sees
                    // equal counts and does nothing.
                    AddCard(4, 0);
                }
            }
            catch (Exception er)
            {
                ListBoxAdd("获取商品可售信息异常:" + er.Message, true);
            }
        }

        /// <summary>
        /// Fills the purchasing unit combo box and listOnit. The first item is always the system's
        /// own code from BaseSystemInfo, and after it come the enabled units from social_ini,
        /// except the clienttypes 'gys' and 'ziyin'.
        /// </summary>
        public void loadsocial()
        {
            try
            {
                String sql = @"select code,Name+'('+py+')' as name,Name as socialname   from  social_ini where ISNULL( DeletionStateCode,0)=0 and Enabled =1 and clienttype !='gys' and clienttype !='ziyin' order by SortCode, name";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                cbsocial.Items.Clear();
                // Each ComboboxItem keeps the code in Value, the display text "name(py)" in Text,
                // and the plain name in Tag.
                ComboboxItem item = new ComboboxItem();
                item.Value = BaseSystemInfo.SK;
                item.Tag = BaseSystemInfo.SKName;
                item.Text = BaseSystemInfo.SKName + "(" + BaseSystemInfo.SK + ")";
                cbsocial.Items.Add(item);
                listOnit.Add(item);
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    ComboboxItem item1 = new ComboboxItem();
                    // Skips a database row whose code in upper case equals the system code,
                    // because that unit is already the first item.
                    if (dt.Rows[j]["Code"].ToString().ToUpper() != BaseSystemInfo.SK)
                    {
                        item1.Value = dt.Rows[j]["Code"].ToString();
                        item1.Text = dt.Rows[j]["name"].ToString();
                        item1.Tag = dt.Rows[j]["socialname"].ToString();
                        cbsocial.Items.Add(item1);
                        listOnit.Add(item1);
                    }
                }
                cbsocial.SelectedIndex = 0;
            }
            catch (Exception er)
            {
                ProcessException(er);
            }

        }
        /// <summary>
        /// Filters units as the user types: the list is rebuilt from listOnit with every item whose
        /// text contains the typed text, ignoring case. For example, typing "ab" keeps "ABC(abc)".
        /// </summary>
        private void cbsocial_TextUpdate(object sender, EventArgs e)
        {
            cbsocial.Items.Clear();
            listNew.Clear();
            foreach (ComboboxItem t in listOnit)
            {
                if (t.Text.ToUpper().Contains(cbsocial.Text.ToUpper()))
                {
                    listNew.Add(t);
                }
            }
            cbsocial.Items.AddRange(listNew.ToArray());
            // After the items are replaced, the caret is put back at the end of the typed text and
            // the drop-down is opened so the user can go on typing or pick an item.
            cbsocial.SelectionStart = cbsocial.Text.Length;
            Cursor = Cursors.Default;
            cbsocial.DroppedDown = true;

        }

        /// <summary>
        /// The selection can become null when filtering leaves no match or clears the items; in
        /// that case the user is warned and the contacts are left as they are.
        /// </summary>
        private void cbsocial_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbsocial.SelectedItem == null)
            {
                ListBoxAdd("请选择购买单位", true);
                return;
            }
            ComboboxItem citem = (ComboboxItem)cbsocial.SelectedItem;
            // Clears the old contacts before loading those of the new unit, so a contact from
            // another unit cannot remain selected.
            edtpeople.SelectedIndex = -1;
            edtpeople.Items.Clear();
            loadGuid(citem.Value.ToString());
        }

        /// <summary>
        /// Loads the distinct contact and phone pairs recorded in tpaidfor_main for one unit into
        /// edtpeople and listgOnit, leaving out rows with an empty contact name.
        /// </summary>
        public void loadGuid(string socialno)
        {
            try
            {
                // For the literal code "SK" no contacts are loaded, and the list stays empty.
                if (socialno == "SK") return;
                string sql = @"select distinct People,Phone from  tpaidfor_main where DeletionStateCode=0 and Enabled =1 and Socialno ='" + (socialno ?? "").Replace("'", "''") + "'";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                edtpeople.Items.Clear();
                listgOnit.Clear();
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    if (dt.Rows[j]["People"].ToString() != "")
                    {
                        ComboboxItem item1 = new ComboboxItem();
                        // The visible text joins name and phone with an underscore; Tag keeps the
                        // phone so that edtpeople_SelectedValueChanged can put it into edtphone.
                        item1.Text = dt.Rows[j]["People"].ToString() + "_" + dt.Rows[j]["Phone"].ToString();
                        item1.Value = dt.Rows[j]["People"].ToString();
                        item1.Tag = dt.Rows[j]["Phone"].ToString();
                        edtpeople.Items.Add(item1);
                        listgOnit.Add(item1);
                    }
                }
            }
            catch (Exception er)
            {
                ProcessException(er);
            }
        }

        /// <summary>
        /// Filters contacts the same way cbsocial_TextUpdate filters units; any exception is
        /// swallowed so typing is never interrupted.
        /// </summary>
        private void edtpeople_TextUpdate(object sender, EventArgs e)
        {

            try
            {
                edtpeople.Items.Clear();
                listgNew.Clear();
                foreach (ComboboxItem t in listgOnit)
                {
                    if (t.Text.ToUpper().Contains(edtpeople.Text.ToUpper()))
                    {
                        listgNew.Add(t);
                    }
                }
                if (listgNew.Count > 0)
                {
                    edtpeople.Items.AddRange(listgNew.ToArray());
                    edtpeople.SelectionStart = edtpeople.Text.Length;
                    Cursor = Cursors.Default;
                    edtpeople.DroppedDown = true;
                }
                else
                {
                    // When nothing matches, a single blank item is added in place of the filtered
                    // list and the drop-down stays closed, while the typed text remains as the
                    // buyer name.
                    ComboboxItem item1 = new ComboboxItem();
                    item1.Text = "";
                    item1.Value = "";
                    item1.Value = "";
                    item1.Tag = "";
                    edtpeople.Items.Add(item1);
                    edtpeople.SelectionStart = edtpeople.Text.Length;
                }
            }
            catch
            {
    
            }
        }
        /// <summary>
        /// Choosing a contact copies the phone kept in its Tag into edtphone and moves the caret
        /// back to the start of the combo text.
        /// </summary>
        private void edtpeople_SelectedValueChanged(object sender, EventArgs e)
        {
            if (edtpeople.SelectedItem != null)
            {
                ComboboxItem Citem = (ComboboxItem)edtpeople.SelectedItem;
                edtphone.Text = Citem.Tag.ToString();
                edtpeople.SelectionStart = 0;
            }
        }
        /// <summary>
        /// Handles clicks in the summary grid: toggling one ticket for several people (一票多人) and
        /// opening the ID entry dialog for a row. Both actions are refused while a payment runs.
        /// </summary>
        private void Grid售票汇总_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (HandleRecMoney)
            {
                ListBoxAdd_Value = "收款中,操作失败";
                return;
            }
            try
            {
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
                if (Grid售票汇总.CurrentRow == null) return;
                // The toggle is allowed only when the kind's BindHandMsg is 1. It also needs the
                // kind to be non-printing or of SaleTicketType 1, and ZjMaxNum must not be above
                // 1; any other case cancels the edit with a message.
                if (Grid售票汇总.Columns[e.ColumnIndex] == Col一票多人)
                {
                    string kindid = Grid售票汇总.CurrentRow.Cells[Col票类ID.Name].Value.ToString();
                    ticketkindEntity kindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, kindid);
                    if (kindEntity.BindHandMsg != 1)
                    {
                        Grid售票汇总.CancelEdit();
                        ListBoxAdd("门票不支持使用一票多人", true);
                        return;
                    }
                    if (kindEntity.Isprint != 1 || (kindEntity.Isprint == 1 && kindEntity.SaleTicketType == 1))
                    {
                        if (kindEntity.ZjMaxNum > 1)
                        {
                            Grid售票汇总.CancelEdit();
                            ListBoxAdd("门票支持录入多个证件，无法使用一票多人", true);
                            return;
                        }
                        // The cell is flipped by hand between 1 and 0, the values that match the
                        // column's TrueValue and FalseValue; CountAllTicket then counts the row as
                        // one printed ticket.
                        Grid售票汇总.Rows[e.RowIndex].Cells[Col一票多人.Name].Value = Grid售票汇总.Rows[e.RowIndex].Cells[Col一票多人.Name].Value.ToString() == "1" ? 0 : 1;
                        CountAllTicket();
                    }
                    else
                    {
                        Grid售票汇总.CancelEdit();
                        ListBoxAdd("实名证件门票不允许一票多人", true);
                    }

                }
                // ID entry: the row's required ID count (Col证件数) must be above zero; IDs already
                // recorded for the kind are passed to the dialog so that the user edits them
                // instead of starting again.
                if (Grid售票汇总.Columns[e.ColumnIndex] == Col添加证件)
                {
                    FrmCardTypeSaleSelect frm = null;
                    try
                    {
                        // Col证件数 holds purchase count × the kind's ZjNum, set by AddCard. For
                        // example, 3 tickets with ZjNum 2 need 6 IDs.
                        int buytotal = DotNet.Utilities.ConvertUtil.ToInt32(Grid售票汇总.Rows[e.RowIndex].Cells[Col证件数.Name].Value.ToString());
                        if (buytotal > 0)
                        {
                            string kindid = Grid售票汇总.CurrentRow.Cells[Col票类ID.Name].Value.ToString();
                            ticketkindEntity KindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, kindid);
                            frm = new FrmCardTypeSaleSelect();
                            frm.CurForm = Text;
                            frm.ticketkindEntity = KindEntity;
                            frm.购票数量 = DotNet.Utilities.ConvertUtil.ToInt32(Grid售票汇总.Rows[e.RowIndex].Cells[Col购买数量.Name].Value.ToString());
                            frm.TimeLim = "";
                            frm.TimeLimId = "";
                            frm.Pricearea = "";
                            frm.Priceareaid = "";
                            frm.IsSeat = "";
                            // Grid证件 column 0 is colzj票类ID, so this picks the rows of the clicked
                            // kind; their cells are all read with ToString, so every cell must be
                            // filled.
                            for (int j = 0; j < Grid证件.Rows.Count; j++)
                            {
                                DataGridViewRow row = Grid证件.Rows[j];
                                if (row.Cells[0].Value.ToString() == kindid)
                                {
                                    IdnoInfo s = new IdnoInfo();
                                    s.kindno = Convert.ToInt32(row.Cells[colzj票类ID.Name].Value.ToString());
                                    s.zjid = Convert.ToInt32(row.Cells[Col折扣方案ID.Name].Value.ToString());
                                    s.staffid = Convert.ToInt32(row.Cells[Col人员ID.Name].Value.ToString());
                                    s.flag = Convert.ToInt32(row.Cells[Col已标注.Name].Value.ToString());
                                    s.idname = row.Cells[Col证件姓名.Name].Value.ToString();
                                    s.idno = row.Cells[Col证件号码.Name].Value.ToString();
                                    s.kindname = row.Cells[col证件票类.Name].Value.ToString();
                                    s.zjguize = row.Cells[Col证件规则.Name].Value.ToString();
                                    s.zjtype = row.Cells[Col证件类型.Name].Value.ToString();
                                    s.TimeLim = "";
                                    s.Pricearea = "";
                                    s.IsSeat = "";
                                    s.TimeLimID = "";
                                    s.Priceareaid = "";
                                    frm.idlist.Add(s);

                                }
                            }

                            // When enough IDs are already recorded the dialog is not opened; the
                            // return still runs the finally, which disposes the form.
                            if (buytotal <= frm.idlist.Count)
                            {
                                ListBoxAdd_Value = "证件信息已经录入,不需再录入";
                                return;
                            }

                            frm.TicketPrice = DotNet.Utilities.ConvertUtil.ToDecimal(Grid售票汇总.Rows[e.RowIndex].Cells[Col价格.Name].Value.ToString());
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                // On OK, every old ID row of the kind is removed first, going
                                // backwards so removals do not shift rows not yet visited, and the
                                // dialog's list then replaces them in full.
                                for (int j = Grid证件.Rows.Count - 1; j >= 0; j--)
                                {
                                    DataGridViewRow row = Grid证件.Rows[j];
                                    if (row.Cells[0].Value.ToString() == kindid)
                                    {
                                        Grid证件.Rows.Remove(row);
                                    }
                                }
                                for (int j = 0; j < frm.GridSFZ.Rows.Count; j++)
                                {
                                    DataGridViewRow row = frm.GridSFZ.Rows[j];
                                    DataGridViewRow row1 = new System.Windows.Forms.DataGridViewRow();
                                    foreach (DataGridViewColumn curcol in Grid证件.Columns)
                                        row1.Cells.Add(curcol.CellTemplate.Clone() as DataGridViewCell);
                                    // Column map from the dialog's GridSFZ: source columns 0 to 3
                                    // go to the same places, 7 goes to name (5), 8 to number (6),
                                    // 10 to rule (4), 11 to ticket sequence (7) and 12 to type
                                    // (8); the marked flag (9) starts at "0".
                                    row1.Cells[0].Value = row.Cells[0].Value.ToString();
                                    row1.Cells[1].Value = row.Cells[1].Value.ToString();
                                    row1.Cells[2].Value = row.Cells[2].Value.ToString();
                                    row1.Cells[3].Value = row.Cells[3].Value.ToString();
                                    row1.Cells[5].Value = row.Cells[7].Value.ToString();
                                    row1.Cells[6].Value = row.Cells[8].Value.ToString();
                                    row1.Cells[4].Value = row.Cells[10].Value.ToString();
                                    row1.Cells[7].Value = row.Cells[11].Value.ToString();
                                    row1.Cells[8].Value = row.Cells[12].Value.ToString();
                                    row1.Cells[9].Value = "0";
                                    Grid证件.Rows.Add(row1);
                                }
                                CountAllTicket();
                            }
                        }
                    }
                    catch (Exception er)
                    {
                        ListBoxAdd(er.Message, true);
                        return;
                    }
                    finally
                    {
                        if (frm != null) frm.Dispose();
                    }
                }
            }
            catch (Exception er)
            {
                ListBoxAdd(er.Message, true);
            }


        }

        /// <summary>
        /// Rebuilds the tie-in rows: every row with a main kind id above zero is removed, and then,
        /// if cksale is checked, one row is added for each valid tie-in of each remaining main row.
        /// </summary>
        private void DaSaleTicket()
        {
            // Goes backwards so that removing a row does not skip the one after it; user-added
            // rows have "0" in Col主票类id and are kept.
            for (int i = Grid售票汇总.Rows.Count - 1; i >= 0; i--)
            {
                System.Windows.Forms.DataGridViewRow row = Grid售票汇总.Rows[i];
                int MainKindno = ConvertUtil.ToInt(row.Cells[Col主票类id.Name].Value.ToString());
                if (MainKindno > 0)
                {
                    Grid售票汇总.Rows.Remove(row);
                }
            }
            // cksale is checked in the designer, so tie-ins are added unless the check is cleared.
            if (!cksale.Checked)
                return;
            // New rows are collected and added after the loop, so the loop only walks main rows
            // and never the tie-ins it creates.
            List<System.Windows.Forms.DataGridViewRow> newrow = new List<DataGridViewRow>();
            for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
            {
                System.Windows.Forms.DataGridViewRow row = Grid售票汇总.Rows[i];
                string Maintiicketid = row.Cells[Col票类ID.Name].Value.ToString();
                string Maintiicketnm = row.Cells[Col票类.Name].Value.ToString();
                int buyCount = Convert.ToInt32(row.Cells[Col购买数量.Name].Value);
                // ticket_kindspe lists, for each main kind, the kinds that sell with it
                // (sellWithId); a tie-in is used only when it is found and its DeletionStateCode
                // is not 1.
                DataTable kindtable = DBServiceHelper.businessDbHelper.Fill(UserInfo, "select * from ticket_kindspe a where a.DeletionStateCode=0 and a.kind_no=" + Maintiicketid);
                for (int j = 0; j < kindtable.Rows.Count; j++)
                {
                    ticketkindEntity sellwithKind = DBServiceHelper.ticketkindService.GetEntity(UserInfo, kindtable.Rows[j]["sellWithId"].ToString());
                    if (sellwithKind.Id != null && sellwithKind.DeletionStateCode != 1)
                    {
                        System.Windows.Forms.DataGridViewRow row1 = new System.Windows.Forms.DataGridViewRow();
                        foreach (DataGridViewColumn curcol in Grid售票汇总.Columns)
                        {
                            row1.Cells.Add(curcol.CellTemplate.Clone() as DataGridViewCell);
                        }
                        row1.Cells[0].Value = sellwithKind.Id.ToString();
                        row1.Cells[1].Value = sellwithKind.Name;
                        row1.Cells[2].Value = sellwithKind.TicketPrice.ToString();
                        // The tie-in gets the main row's count and the amount price × count. For
                        // example, price 5 with 4 main tickets gives "20.00", and the ID count is
                        // ZjNum × 4.
                        row1.Cells[3].Value = buyCount;
                        row1.Cells[4].Value = (sellwithKind.TicketPrice.Value * buyCount).ToString("N2");
                        row1.Cells[5].Value = sellwithKind.ZjNum * buyCount;
                        row1.Cells[6].Value = 0;
                        row1.Cells[8].Value = 0;
                        // Column 9 (Col主票类id) links the tie-in to its main kind; this value tells
                        // the next rebuild to remove the row and lets BtnCashRec_Click copy the
                        // main kind's IDs to it.
                        row1.Cells[9].Value = Maintiicketid;
                        row1.Cells[10].Value = "随[" + Maintiicketnm + "]销售";
                        newrow.Add(row1);
                    }
                }

            }
            if (newrow.Count > 0)
                Grid售票汇总.Rows.AddRange(newrow.ToArray());
        }
        /// <summary>
        /// Recomputes the summary: rebuilds tie-ins, then for each row sets amount = price × count
        /// and the recorded ID count, and fills the three total boxes. It is called after every
        /// change to either grid.
        /// </summary>
        private void CountAllTicket()
        {
            int TotalBuyNum = 0;
            int totalTicketNum = 0;
            decimal totalprice = 0;
            // The totals are cleared first, so if an exception stops the loop they stay blank and
            // never show stale numbers.
            EdtSaleCount.Text = "";
            EdtTicketCount.Text = "";
            EdtNeedPay.Text = "";
            try
            {
                DaSaleTicket();
                for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
                {
                    DataGridViewRow tmpRow = Grid售票汇总.Rows[i];
                    decimal price = DotNet.Utilities.ConvertUtil.ToDecimal(tmpRow.Cells[Col价格.Name].Value.ToString());
                    int buyTicketNum = DotNet.Utilities.ConvertUtil.ToInt(tmpRow.Cells[Col购买数量.Name].Value.ToString());
                    string haup = tmpRow.Cells[Col一票多人.Name].Value.ToString();
                    decimal ticktall = price * buyTicketNum;
                    int yljshu = 0;
                    // Counts the Grid证件 rows whose kind id (column 0) matches this row; the result
                    // goes into the hidden Col已录证件数, which BtnCashRec_Click compares with Col证件数.
                    for (int j = 0; j < Grid证件.Rows.Count; j++)
                    {
                        if (Grid证件.Rows[j].Cells[0].Value.ToString() == tmpRow.Cells[Col票类ID.Name].Value.ToString())
                        {
                            yljshu++;
                        }
                    }
                    TotalBuyNum = TotalBuyNum + buyTicketNum;
                    // A one-ticket-many-people row adds one printed ticket whatever its count. For
                    // example, A with 3 at 10 and B with 4 at 5 flagged 1 give a total count of 7,
                    // 4 tickets and 50.00 to collect.
                    if (haup == "1")
                    {
                        totalTicketNum++;
                    }
                    else
                        totalTicketNum = totalTicketNum + buyTicketNum;
                   
                    tmpRow.Cells[Col应收金额.Name].Value = string.Format("{0:N2}", ticktall);
                    tmpRow.Cells[Col已录证件数.Name].Value = yljshu;
                    totalprice = totalprice + ticktall;
                }
                EdtSaleCount.Text = TotalBuyNum.ToString();
                EdtTicketCount.Text = totalTicketNum.ToString();
                EdtNeedPay.Text = string.Format("{0:N2}", totalprice);
            }
            catch (Exception er)
            {
                ListBoxAdd("计算汇总商品信息异常:" + er.Message, true);
            }
        }

        /// <summary>
        /// 设置选券界面票种列表的选择行颜色
        /// </summary>
        private void SetSelectTicketRowColor()
        {
            // Marks the GridTicket rows already in the summary in Khaki and copies the summary
            // count into their quantity cell when they differ; the other rows alternate WhiteSmoke
            // and White.
            try
            {
                for (int i = 0; i < GridTicket.Rows.Count; i++)
                {
                    bool bSelect = false;
                    for (int j = 0; j < Grid售票汇总.Rows.Count; j++)
                    {
                        if (GridTicket.Rows[i].Cells[Colid.Name].Value.ToString() == Grid售票汇总.Rows[j].Cells[Col票类ID.Name].Value.ToString())
                        {
                            GridTicket.Rows[i].DefaultCellStyle.BackColor = Color.Khaki;
                            // The copy is made only when the counts differ, because each write
                            // raises CellValueChanged and reruns AddCard.
                            if (DotNet.Utilities.ConvertUtil.ToInt(GridTicket.Rows[i].Cells[Col已选数量.Name].Value.ToString()) != DotNet.Utilities.ConvertUtil.ToInt(Grid售票汇总.Rows[j].Cells[Col购买数量.Name].Value.ToString()))
                                GridTicket.Rows[i].Cells[Col已选数量.Name].Value = Grid售票汇总.Rows[j].Cells[Col购买数量.Name].Value.ToString();
                            bSelect = true;
                            break;
                        }
                    }

                    if (!bSelect)
                    {
                        if (i % 2 == 0)
                        {
                            GridTicket.Rows[i].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                        }
                        else
                        {
                            GridTicket.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        }
                    }
                }
                Application.DoEvents();
            }
            catch (Exception er)
            {
                ListBoxAdd("异常:" + er.Message, true);
            }
        }

        /// <summary>
        /// Removes one ID row from Grid证件 when its remove button is clicked, then renumbers that
        /// kind's ticket sequence and recounts.
        /// </summary>
        private void GridCardno_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (HandleRecMoney)
            {
                ListBoxAdd_Value = "收款中,操作失败";
                return;
            }
            try
            {
                if (e.ColumnIndex < 0) return;
                if (Grid证件.Columns[e.ColumnIndex] == Col移除证件)
                {
                    // The kind id is read before the row is removed, because buildticketnum needs
                    // it to renumber the rows that remain.
                    string kindid = Grid证件.CurrentRow.Cells[0].Value.ToString();
                    Grid证件.Rows.Remove(Grid证件.CurrentRow);
                    //重新设置门票序列号
                    buildticketnum(kindid);
                    //重新计算总数
                    CountAllTicket();
                }
            }
            catch (Exception er)
            {
                ListBoxAdd(er.Message, true);
            }
        }

        /// <summary>
        /// Gives the Grid证件 rows of one kind a ticket sequence number so that each group of ZjNum
        /// consecutive rows shares one number, and returns the next unused number.
        /// </summary>
        private int buildticketnum(string kindid)
        {
            int ticketnum = 1;
            int kinud = 1;
            ticketkindEntity ent = DBServiceHelper.ticketkindService.GetEntity(UserInfo, kindid);
            for (int i = 0; i < Grid证件.Rows.Count; i++)
            {
                if (Grid证件.Rows[i].Cells[0].Value.ToString() == kindid)
                {
                    // Trace with ZjNum 2: the first row gets 1 and kinud becomes 2, the second
                    // gets 1 and the number moves to 2, the third gets 2. With ZjNum below 1
                    // neither branch matches and rows keep their old number.
                    if (ent.ZjNum > kinud)
                    {
                        Grid证件.Rows[i].Cells[Col门票序号.Name].Value = ticketnum;
                        kinud++;
                    }
                    else if (ent.ZjNum == kinud)
                    {
                        Grid证件.Rows[i].Cells[Col门票序号.Name].Value = ticketnum;
                        kinud = 1;
                        ticketnum++;
                    }

                }
            }
            return ticketnum;
        }


        private void buttonExtend5_Click(object sender, EventArgs e)
        {
            EmptyData();
        }

        /// <summary>
        /// Keyboard shortcuts: numeric-pad plus starts payment, Escape clears the sale and F1 opens
        /// order tracking; the key is marked handled in every case.
        /// </summary>
        private void FrmFitSaleCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Add)
            {
                btnPay.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
                btnCancel.PerformClick();
            if (e.KeyCode == Keys.F1)
                btnOrder.PerformClick();
            e.Handled = true;
        }

        /// <summary>
        /// Shows the bill of the last successful order; Orderno is empty before the first sale.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            if (HandleRecMoney)
            {
                ListBoxAdd_Value = "收款中,操作失败";
                return;
            }
            Ticket_ShowBill(DateTime.Now, Orderno, "", true, null);
        }


        /// <summary>
        /// Adds both tab controls to the list whose layout is saved with the form style, before the
        /// base class saves that list.
        /// </summary>
        public override void DoSaveFormControlStyle()
        {
            SaveStyleControls.Add(tabControl1);
            SaveStyleControls.Add(tabControl3);
            base.DoSaveFormControlStyle();
        }

        /// <summary>
        /// Payment. It validates the summary and its IDs, builds a csOrderBuy, opens
        /// FrmChargeMoneybySevice, and after success prints tickets, optionally binds IC cards,
        /// prints the sale order and resets. Any early return still reaches the outer finally,
        /// which clears HandleRecMoney and shows the fail picture.
        /// </summary>
        private void BtnCashRec_Click(object sender, EventArgs e)
        {
            if (cbsocial.SelectedItem == null)
            {
                ListBoxAdd("请选择购买单位", true);
                return;
            }
            ComboboxItem citem = (ComboboxItem)cbsocial.SelectedItem;

            // Test and set happen under one lock; a second click during a payment returns
            // silently, before the try, so it does not reset the flag of the running payment.
            lock (Mutext)
            {
                if (HandleRecMoney)
                {
                    return;
                }
                HandleRecMoney = true;
            }
            bool SaleSuccess = false;
            try
            {
                Pic_Suc.Visible = false;
                Pic_Fail.Visible = false;
                Cursor = Cursors.WaitCursor;
                // DoEvents lets the wait cursor and the hidden pictures repaint before the slow
                // checks and dialogs begin.
                Application.DoEvents();
                //判断是否有需关联证件
                for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
                {
                    int buyTicketNum = DotNet.Utilities.ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Value.ToString());
                    int buyticketNum = DotNet.Utilities.ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col证件数.Name].Value.ToString());
                    string kindid = Grid售票汇总.Rows[i].Cells[Col票类ID.Name].Value.ToString();
                    ticketkindEntity KindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, kindid);
                    int zj = DotNet.Utilities.ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col已录证件数.Name].Value.ToString());
                    // Rows with zero count are skipped here, but they are still sent in the order
                    // below.
                    if (buyTicketNum <= 0)
                    {
                        continue;
                    }
                    // When the count is above the system's per-ticket limit (0 disables it), the
                    // kind allows binding, the row is not yet one-ticket-many and no IDs are
                    // needed, the user is asked whether to print one ticket for everyone.
                    if (buyTicketNum > SystemInfoEntity.OnetTicketInAllLimit && SystemInfoEntity.OnetTicketInAllLimit != 0 && KindEntity.BindHandMsg.Value == 1 && Grid售票汇总.Rows[i].Cells[Col一票多人.Name].Value.ToString() =="0"&& buyticketNum < 1)
                    {
                        if (FrmShowMessage.Show("票类[" + Grid售票汇总.Rows[i].Cells[Col票类.Name].Value.ToString() + "]是否启用【一票多人】打印？", ShowMessageButton.OKCancel) == DialogResult.OK)
                        {
                            Grid售票汇总.Rows[i].Cells[Col一票多人.Name].Value = "1";
                        }
                    }
                    // Too many recorded IDs stop the payment; the user must first delete the extra
                    // rows from the ID list.
                    if (buyticketNum >0 && zj > buyticketNum)
                    {
                        ListBoxAdd("商品[" + Grid售票汇总.Rows[i].Cells[Col票类.Name].Value.ToString() + "]已录证件数大于需证件数,请到录入证件列表里删除多余证件", true);
                        return;
                    }
                    // Too few IDs open the same entry dialog as the summary grid; confirming
                    // replaces the kind's ID rows, while cancelling stops the payment with a
                    // message.
                    if (buyticketNum >0 && zj < buyticketNum)
                    {
                        //弹出编辑框
                        FrmCardTypeSaleSelect frm = null;
                        try
                        {
                            frm = new FrmCardTypeSaleSelect();
                            frm.CurForm = Text;
                            frm.ticketkindEntity = KindEntity;
                            frm.购票数量 = buyTicketNum;
                            frm.ticketkindEntity = KindEntity;
                            frm.TimeLim = "";
                            frm.TimeLimId = "";
                            frm.Pricearea = "";
                            frm.Priceareaid = "";
                            frm.IsSeat = "";
                            for (int j = 0; j < Grid证件.Rows.Count; j++)
                            {
                                DataGridViewRow row = Grid证件.Rows[j];
                                if (row.Cells[0].Value.ToString() == kindid)
                                {
                                    IdnoInfo s = new IdnoInfo();
                                    s.kindno = Convert.ToInt32(row.Cells[colzj票类ID.Name].Value.ToString());
                                    s.zjid = Convert.ToInt32(row.Cells[Col折扣方案ID.Name].Value.ToString());
                                    s.staffid = Convert.ToInt32(row.Cells[Col人员ID.Name].Value.ToString());
                                    s.flag = Convert.ToInt32(row.Cells[Col已标注.Name].Value.ToString());
                                    s.idname = row.Cells[Col证件姓名.Name].Value.ToString();
                                    s.idno = row.Cells[Col证件号码.Name].Value.ToString();
                                    s.kindname = row.Cells[col证件票类.Name].Value.ToString();
                                    s.zjguize = row.Cells[Col证件规则.Name].Value.ToString();
                                    s.zjtype = row.Cells[Col证件类型.Name].Value.ToString();
                                    s.TimeLim = "";
                                    s.Pricearea = "";
                                    s.IsSeat = "";
                                    s.TimeLimID = "";
                                    s.Priceareaid = "";
                                    frm.idlist.Add(s);

                                }
                            }

                            frm.TicketPrice = DotNet.Utilities.ConvertUtil.ToDecimal(Grid售票汇总.Rows[i].Cells[Col价格.Name].Value.ToString());
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                for (int j = Grid证件.Rows.Count - 1; j >= 0; j--)
                                {
                                    DataGridViewRow row = Grid证件.Rows[j];
                                    if (row.Cells[0].Value.ToString() == kindid)
                                    {
                                        Grid证件.Rows.Remove(row);
                                    }
                                }
                                for (int j = 0; j < frm.GridSFZ.Rows.Count; j++)
                                {
                                    DataGridViewRow row = frm.GridSFZ.Rows[j];
                                    DataGridViewRow row1 = new System.Windows.Forms.DataGridViewRow();
                                    foreach (DataGridViewColumn curcol in Grid证件.Columns)
                                        row1.Cells.Add(curcol.CellTemplate.Clone() as DataGridViewCell);
                                    row1.Cells[0].Value = row.Cells[0].Value.ToString();
                                    row1.Cells[1].Value = row.Cells[1].Value.ToString();
                                    row1.Cells[2].Value = row.Cells[2].Value.ToString();
                                    row1.Cells[3].Value = row.Cells[3].Value.ToString();
                                    row1.Cells[5].Value = row.Cells[7].Value.ToString();
                                    row1.Cells[6].Value = row.Cells[8].Value.ToString();
                                    row1.Cells[4].Value = row.Cells[10].Value.ToString();
                                    row1.Cells[7].Value = row.Cells[11].Value.ToString();
                                    row1.Cells[8].Value = row.Cells[12].Value.ToString();
                                    row1.Cells[9].Value = "0";
                                    Grid证件.Rows.Add(row1);
                                }
                            }
                            else
                            {
                                ListBoxAdd("实名购票，需证件数必须等于录入证件数,请先录入证件，收款失败", true);
                                return;
                            }
                        }
                        catch (Exception er)
                        {
                            ListBoxAdd(er.Message, true);
                            return;
                        }
                        finally
                        {
                            if (frm != null) frm.Dispose();
                            Application.DoEvents();
                        }
                    }
                }
                // Recomputed after the ID dialogs so that recorded ID counts and totals are up to
                // date; an empty amount is then treated as 0.
                CountAllTicket();
                tMobileBillMainEntity tmobile = null;
                if (EdtNeedPay.Text.Trim() == "") EdtNeedPay.Text = "0";
                ////创建订单实体=====================
                csOrderBuy oderBuy = new csOrderBuy();
                // The token joins the operator's Id and Code with "#"; buyer name and phone are
                // taken as typed, and the total count comes from the box filled by CountAllTicket.
                oderBuy.token = UserInfo.Id + "#" + UserInfo.Code;
                oderBuy.Buyer =edtpeople.Text;
                oderBuy.BuyerPhone = edtphone.Text;
                oderBuy.SocialNO = citem.Value.ToString();
                oderBuy.paidtype = 0;
                oderBuy.totalnum =DotNet.Utilities.ConvertUtil.ToInt(EdtSaleCount.Text);
                oderBuy.remark = Text;
                oderBuy.saleticketlist = new List<csOderBuyTicket>();
                for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
                {
                    csOderBuyTicket orderTicket = new csOderBuyTicket();
                    DataGridViewRow ct = Grid售票汇总.Rows[i];
                    int MainKindno= DotNet.Utilities.ConvertUtil.ToInt(ct.Cells[Col主票类id.Name].Value.ToString());
                    int kindid = DotNet.Utilities.ConvertUtil.ToInt(ct.Cells[0].Value.ToString());
                    ticketkindEntity KindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, kindid.ToString());
                    int buyTicketNum = DotNet.Utilities.ConvertUtil.ToInt(ct.Cells[Col购买数量.Name].Value.ToString());
                    decimal price = DotNet.Utilities.ConvertUtil.ToDecimal(ct.Cells[Col价格.Name].Value.ToString());
                    decimal tall = DotNet.Utilities.ConvertUtil.ToDecimal(ct.Cells[Col应收金额.Name].Value.ToString());
                    orderTicket.ticketno = KindEntity.Id.ToString();
                    orderTicket.ticketname = KindEntity.Name;
                    orderTicket.price = price;
                    orderTicket.oneout = 0;
                    if (ct.Cells[Col一票多人.Name].Value != null && ct.Cells[Col一票多人.Name].Value.ToString() == "1")
                        orderTicket.oneout = 1;
                    orderTicket.MainKindno = MainKindno;
                    orderTicket.salenum = buyTicketNum;
                    orderTicket.idlist = new List<csOderBuyTicketIDMsg>();                    
                    // IDs are attached only to kinds with Isprint 1; the match is on the kind id
                    // kept in Grid证件 column 0.
                    if (KindEntity.Isprint == 1)
                    {
                        for (int j = 0; j < Grid证件.Rows.Count; j++)
                        {
                            DataGridViewRow row = Grid证件.Rows[j];
                            if (row.Cells[0].Value.ToString() == orderTicket.ticketno.ToString())
                            {
                                csOderBuyTicketIDMsg was = new csOderBuyTicketIDMsg();
                                was.idname = row.Cells[Col证件姓名.Name].Value.ToString();
                                was.idno = row.Cells[Col证件号码.Name].Value.ToString();
                                was.StaffID = row.Cells[Col人员ID.Name].Value.ToString();
                                // idtype becomes "1" when the number passes the 18-digit ID card
                                // check in StringUtil and "0" otherwise.
                                was.idtype = DotNet.Utilities.StringUtil.CheckIDCard18(was.idno) ? "1" : "0";
                                was.idname = row.Cells[Col证件姓名.Name].Value.ToString();
                                was.oneout = 0;
                                was.phone = "";
                                was.salenum = orderTicket.salenum;
                                was.price = orderTicket.price;
                                was.kindnum = row.Cells[Col门票序号.Name].Value.ToString();
                                orderTicket.idlist.Add(was);
                            }
                        }
                       
                    }
                    // A tie-in takes a copy of its main kind's ID list. This works because
                    // DaSaleTicket appends every tie-in after all main rows, so the main ticket is
                    // already in saleticketlist.
                    if (MainKindno > 0)
                    {
                        csOderBuyTicket orderTicket1 = oderBuy.saleticketlist.FirstOrDefault(t => t.ticketno == MainKindno.ToString());
                        if (orderTicket1 != null)
                        {
                            orderTicket.idlist.Clear();
                            orderTicket.idlist.AddRange(orderTicket1.idlist);
                        }
                    }
                    oderBuy.saleticketlist.Add(orderTicket);
                }
                FrmChargeMoneybySevice frm1 = null;
                try
                {
                    frm1 = new FrmChargeMoneybySevice();
                    // The payment dialog receives the filter " and DYSK=1 ", the amount, the
                    // number of summary rows and the order, and it returns the paid order details.
                    frm1.sWhere = " and DYSK=1 ";                   
                    frm1.ChargeMoney = DotNet.Utilities.ConvertUtil.ToDecimal(EdtNeedPay.Text);
                    frm1.SaleTicketTypeCount = Grid售票汇总.Rows.Count;
                    frm1.orderBuy = oderBuy;
                    frm1.ParentText = Text;
                    ListBoxAdd("开始收款", true);
                    if (frm1.ShowDialog() == DialogResult.OK)
                    {
                        // Success needs both an OK result and a non-null tMobileBillMainEntity_成功;
                        // OK without it is logged as a failed sale and SaleSuccess stays false.
                        tmobile = frm1.tMobileBillMainEntity_成功;
                        if (tmobile != null)
                        {
                            var orderPayQueryRes1 = frm1.csOrderPayQueryRes;
                            ListBoxAdd("销售成功,销售单号为[" + orderPayQueryRes1.orderno + "]", true);
                            // Stored for later reprints and also passed to the IC-card dialog,
                            // which needs it as an integer.
                            Orderno = orderPayQueryRes1.orderno.ToString();
                            bool useIcCard = false;
                            SaleSuccess = true;
                            for (int i = 0; i < orderPayQueryRes1.TicketList.Count; i++)
                            {
                                var res = orderPayQueryRes1.TicketList[i];
                                PrintCardNoMsg pmg = new PrintCardNoMsg();                                
                                var ticketkindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, res.ticketno.ToString());
                                pmg.Cardno = res.cardno;
                                pmg.票ID = res.票ID;
                                pmg.KindNo = res.ticketno;
                                pmg.ReportID = ticketkindEntity.Report_ID;
                                pmg.票类名称 = ticketkindEntity.Name;
                                pmg.游玩项目 = ticketkindEntity.Description; //游玩项目
                                pmg.价格分组 = res.PlaceArea;//价格分组
                                pmg.包含人次 = res.salenum.ToString();
                                pmg.区域 = res.PlaceArea;
                                pmg.场次时段 = res.SelectSessionName;
                                pmg.场次时段类型 = res.SelecttActivityName;
                                pmg.实收金额 = Convert.ToString(res.price * res.salenum);
                                pmg.优惠金额 = "0";
                                pmg.座位 = res.seatName;
                                pmg.有效期始 = res.bdate;
                                pmg.有效期至 = res.edate;
                                pmg.票价 = res.price.ToString();
                                pmg.证件号码 = res.idno;
                                pmg.证件姓名 = res.idnm;
                                pmg.联系人 = oderBuy.Buyer;
                                pmg.销售单位 = res.销售单位;
                                pmg.销售单号 = Orderno;
                                pmg.售票员 = UserInfo.RealName;
                                pmg.售票员id = UserInfo.Id;
                                decimal baoxian = 0;
                                // Every returned ticket whose sellWithId equals this card number
                                // and whose VIPMode is 5 is added to this ticket's insurance
                                // fields; the total goes into 保险金额.
                                foreach (csOrderPayQueryResTicket tk in orderPayQueryRes1.TicketList)
                                {
                                    if (tk.sellWithId == res.cardno && tk.VIPMode == 5)
                                    {
                                        pmg.是否含保险 = "含保险";
                                        pmg.保险价格 = tk.price.ToString();
                                        baoxian += tk.price;
                                    }
                                }
                                pmg.保险金额 = baoxian.ToString();
                                // A voucher is printed only when the kind's NoPrint is 1 and it
                                // has a report id; the 600 ms pause sets a gap between print jobs.
                                if (ticketkindEntity.NoPrint == 1 && ticketkindEntity.Report_ID != "")
                                {
                                    ListBoxAdd_Value = "打印凭证[" + pmg.Cardno.ToString() + "]";
                                    TicketCode.PrintTicket(pmg);
                                    System.Threading.Thread.Sleep(600);
                                }
                                if (ticketkindEntity.BindICCard == 1)
                                    useIcCard = true;
                                Application.DoEvents();
                            }
                            // The IC-card binding dialog opens at most once per sale, when any
                            // sold kind has BindICCard 1, and errors from it are only logged so
                            // the sale order still prints.
                            if (useIcCard)
                            {
                                FrmBindOtherMsg_ICCard frm2 = null;
                                try
                                {
                                    frm2 = new FrmBindOtherMsg_ICCard();
                                    frm2.ParentText = Text;
                                    frm2.售票单 = Convert.ToInt32(Orderno);
                                    frm2.ShowDialog();
                                }
                                catch (Exception er)
                                {
                                    ListBoxAdd_Value = er.Message;
                                }
                                finally
                                {
                                    if (frm2 != null) frm2.Dispose();
                                }
                            }
                            // The sale order is printed after every ticket of the order has been
                            // handled.
                            TicketCode.PrintSaleOrder(Orderno);
                        }
                        else
                        {
                            ListBoxAdd("销售失败", true);
                        }
                    }
                    else
                    {
                        ListBoxAdd("收款取消", true);
                        // Cancelling payment returns without a sale; the finally blocks dispose
                        // the dialog, clear the flag and show the fail picture.
                        return;
                    }
                }
                catch (Exception er)
                {
                    ListBoxAdd("支付异常:" + er.Message, true);
                    return;
                }
                finally
                {
                    if (frm1 != null) frm1.Dispose();
                }
            }
            catch (Exception er)
            {
                ListBoxAdd_Value =er.Message;
            }
            finally
            {
                // The flag is cleared before EmptyData, which would otherwise refuse to run; the
                // screen is reset only after a sale succeeds, and the outcome pictures are shown
                // afterwards.
                HandleRecMoney = false;
                if (SaleSuccess)
                    EmptyData();
                Pic_Suc.Visible = SaleSuccess;
                Pic_Fail.Visible = !SaleSuccess;
                Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Reloads the kind grid for the selected catalogue group; selections made before
        /// FormLoaded is true do nothing, so the first load comes from EmptyData during FormOnLoad.
        /// </summary>
        private void tvOrganize_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (FormLoaded)
            {
                if (tvOrganize.SelectedNode != null)
                {
                    LoadData(1);
                }
                else
                {
                    GridTicket.DataSource = null;
                }
            }
        }

        /// <summary>
        /// Moves one GridTicket quantity into the summary grid: a negative count is reset to 0, a
        /// positive count updates or adds the kind's row, and zero removes it. Only column Col已选数量
        /// is acted on.
        /// </summary>
        void AddCard(int ColumnIndex, int RowIndex)
        {
            if (GridTicket.Columns[ColumnIndex] == Col已选数量)
            {
                string oprTicketId = GridTicket.Rows[RowIndex].Cells[0].Value.ToString();
                string kindno = GridTicket.Rows[RowIndex].Cells[Col已选数量.Name].Value.ToString();
                // A blank cell, which CellValidating allows, counts as 0.
                kindno = (kindno.Trim() == "") ? "0" : kindno;
                int kindBuyNum = DotNet.Utilities.ConvertUtil.ToInt(kindno);
                if (kindBuyNum < 0)
                {
                    GridTicket.Rows[RowIndex].Cells[Col已选数量.Name].Value = "0";
                    return;
                }
                if (kindBuyNum > 0)
                {
                    bool bFind = false;
                    for (int j = 0; j < Grid售票汇总.Rows.Count; j++)
                    {
                        if (Grid售票汇总.Rows[j].Cells[0].Value.ToString() == oprTicketId)
                        {
                            // An existing row is touched only when its count differs, so repeated
                            // events with the same value do nothing; the ID count is updated
                            // together with it, as count × ZjNum.
                            if (kindBuyNum != DotNet.Utilities.ConvertUtil.ToInt(Grid售票汇总.Rows[j].Cells[Col购买数量.Name].Value.ToString()))
                            {
                                ticketkindEntity KindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, oprTicketId);
                                if (KindEntity == null)
                                {
                                    ListBoxAdd("找不到售票[" + GridTicket.Rows[RowIndex].Cells[1].Value.ToString() + "]信息", true);
                                    return;
                                }
                                Grid售票汇总.Rows[j].Cells[Col购买数量.Name].Value = kindBuyNum;
                                Grid售票汇总.Rows[j].Cells[Col证件数.Name].Value = kindBuyNum * KindEntity.ZjNum;
                                CountAllTicket();
                            }
                            bFind = true;
                            break;
                        }
                    }
                    if (!bFind)
                    {
                        ticketkindEntity KindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, oprTicketId);
                        decimal Kindprice = KindEntity.TicketPrice.Value;
                        // Kinds with VIPMode 8 ask for the price before they are added; cancelling
                        // or entering 0 or less sets the quantity back to 0 and adds nothing.
                        if (KindEntity.VIPMode == 8)//修改为任意金额
                        {
                            FrmInputDecimalBox frm = new FrmInputDecimalBox(Kindprice, "请输入收款金额");
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                Kindprice = frm.inputValue;
                                if (Kindprice <= 0) {
                                    GridTicket.Rows[RowIndex].Cells[Col已选数量.Name].Value = 0;
                                    frm.Dispose();
                                    return;
                                }
                                frm.Dispose();
                            }
                            else
                            {
                                GridTicket.Rows[RowIndex].Cells[Col已选数量.Name].Value = 0;
                                frm.Dispose();
                                return;
                            }
                        }
                        // The new row is built from cell templates so that it matches the summary
                        // columns. For example, price 12.50 and count 3 give "37.50" and, with
                        // ZjNum 1, need 3 IDs.
                        System.Windows.Forms.DataGridViewRow row = new System.Windows.Forms.DataGridViewRow();
                        foreach (DataGridViewColumn curcol in Grid售票汇总.Columns)
                        {
                            row.Cells.Add(curcol.CellTemplate.Clone() as DataGridViewCell);
                        }
                        row.Cells[0].Value = KindEntity.Id.ToString();
                        row.Cells[1].Value = KindEntity.Name;
                        row.Cells[2].Value = Kindprice.ToString();
                        row.Cells[3].Value = kindBuyNum;
                        row.Cells[4].Value = (Kindprice * kindBuyNum).ToString("N2");
                        row.Cells[5].Value = KindEntity.ZjNum * kindBuyNum;
                        row.Cells[6].Value = 0;
                        // Cell 8 (one ticket for many people) starts at 0, and cell 9 (main kind)
                        // is "0", so this row is treated as a main row and is never removed by
                        // DaSaleTicket.
                        row.Cells[8].Value = 0;
                        row.Cells[9].Value = "0";
                        row.Cells[10].Value = "";
                        Grid售票汇总.Rows.Add(row);
                        CountAllTicket();
                    }

                }
                else
                {
                    // Zero removes the kind's summary row; ID rows of that kind stay in Grid证件.
                    for (int j = 0; j < Grid售票汇总.Rows.Count; j++)
                    {
                        if (Grid售票汇总.Rows[j].Cells[0].Value.ToString() == oprTicketId)
                        {
                            Grid售票汇总.Rows.RemoveAt(j);
                            CountAllTicket();
                            break;
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Every quantity edit comes here and goes through AddCard, but not while a payment runs;
        /// the finally re-syncs highlighting and quantities after each change.
        /// </summary>
        private void GridTicket_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (HandleRecMoney)
            {
                return;
            }
            try
            {
                if (GridTicket.CurrentRow == null)
                    return;
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

                AddCard(e.ColumnIndex, e.RowIndex);
            }
            catch (Exception er)
            {
                ListBoxAdd("选择购买异常:" + er.Message, true);
            }
            finally
            {
                Application.DoEvents();
                SetSelectTicketRowColor();
            }
        }

        /// <summary>
        /// The buy and reduce buttons change the quantity cell by one, clamped at 0, and that write
        /// raises CellValueChanged; focus then goes back to the search box so scanning can
        /// continue.
        /// </summary>
        private void GridTicket_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (HandleRecMoney)
            {
                ListBoxAdd_Value = "收款中,操作失败";
                return;

            }
            try
            {
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
                if (GridTicket.Columns[e.ColumnIndex] == Col增加)
                {
                    string kindno = GridTicket.Rows[e.RowIndex].Cells[Col已选数量.Name].Value.ToString();
                    if (kindno == "")
                        kindno = "0";
                    GridTicket.Rows[e.RowIndex].Cells[Col已选数量.Name].Value
                                        = DotNet.Utilities.ConvertUtil.ToInt(kindno) + 1;
                    GridTicket.Rows[e.RowIndex].Cells[Col已选数量.Name].Selected = true;
                    GridTicket.BeginEdit(true);
                    Pic_Suc.Visible = false;
                    Pic_Fail.Visible = false;
                    EdtCardno.SelectAll();
                    EdtCardno.Focus();
                    Application.DoEvents();
                }
                if (GridTicket.Columns[e.ColumnIndex] == Col减少)
                {
                    string kindno = GridTicket.Rows[e.RowIndex].Cells[Col已选数量.Name].Value.ToString();
                    if (kindno == "")
                        kindno = "0";
                    // Reducing from 0 gives -1, which is clamped back to 0, so the cell never goes
                    // negative.
                    int buyNum = DotNet.Utilities.ConvertUtil.ToInt(kindno) - 1;
                    buyNum = buyNum < 0 ? 0 : buyNum;
                        GridTicket.Rows[e.RowIndex].Cells[Col已选数量.Name].Value = buyNum; 
                    GridTicket.Rows[e.RowIndex].Cells[Col已选数量.Name].Selected = true;
                    GridTicket.BeginEdit(true);
                    Pic_Suc.Visible = false;
                    Pic_Fail.Visible = false;
                    EdtCardno.SelectAll();
                    EdtCardno.Focus();
                    Application.DoEvents();
                }
                // A click on the quantity cell itself opens it for editing and hides the last
                // sale's outcome picture.
                if (GridTicket.Columns[e.ColumnIndex] == Col已选数量)
                {
                    GridTicket.BeginEdit(true);
                    Pic_Suc.Visible = false;
                    Pic_Fail.Visible = false;
                }
            }
            catch (Exception er)
            {
                ListBoxAdd("选择购买异常:" + er.Message, true);
            }

        }

        /// <summary>
        /// Removes every recorded ID at once and recounts, so each recorded ID count in the summary
        /// goes back to 0.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Grid证件.Rows.Clear();
            CountAllTicket();
        }

        /// <summary>
        /// Changing the tie-in option recounts, and DaSaleTicket then adds or drops the tie-in
        /// rows.
        /// </summary>
        private void cksale_CheckedChanged(object sender, EventArgs e)
        {
            CountAllTicket();
        }


        /// <summary>
        /// When the quantity column starts editing, its text box is kept, its text is selected, and
        /// the digit-only key filter is attached.
        /// </summary>
        private void GridTicket_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            if (GridTicket.CurrentCellAddress.X == idx)
            {
                CellEdit = (DataGridViewTextBoxEditingControl)e.Control;

                CellEdit.SelectAll();

                CellEdit.KeyPress += new KeyPressEventHandler(Cells_KeyPress);//订阅keypress事件处理函数
            }
        }

        /// <summary>
        /// Editing text box of the quantity cell, set by GridTicket_EditingControlShowing.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;

        //单健按键事件处理函数
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (character 8) reach the quantity cell; every other key is
            // discarded.
            if (GridTicket.CurrentCellAddress.X == idx)
            {
                if (e.KeyChar < '0' || e.KeyChar > '9') e.Handled = true;//如果输入不是数字键，则无效

                if (e.KeyChar == 8) e.Handled = false;   //8对应的是ASCII码表的退格键

            }
        }
        /// <summary>
        /// Index of Col已选数量 in GridTicket (0 Colid, 1 name, 2 price, 3 hidden ID count, 4
        /// quantity); the edit handlers compare against it.
        /// </summary>
        int idx = 4;
        /// <summary>
        /// A non-empty quantity must parse as an integer of 0 or more, otherwise the change is
        /// cancelled and the cell stays in edit mode; an empty value passes and is later read as 0.
        /// </summary>
        private void GridTicket_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (GridTicket.Rows[e.RowIndex].IsNewRow) return; //最后一个新加行跳过验证
            if (e.ColumnIndex == idx)
            {
                if (e.FormattedValue != null && e.FormattedValue.ToString().Length > 0)
                {
                    int t;
                    if (!Int32.TryParse(e.FormattedValue.ToString(), out t) || t < 0)
                    {
                        e.Cancel = true;//不满足条件，操作不成功，返回原值；
                    }
                }
            }
        }

        /// <summary>
        /// When the bound table rejects a cell value, the cell is set to 0 instead of the grid
        /// showing its default error dialog.
        /// </summary>
        private void GridTicket_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            GridTicket.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
        }

        /// <summary>
        /// Reprints the sale order of the last successful sale; it does nothing before the first
        /// one.
        /// </summary>
        private void 打印销售ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Orderno))
                return;
            TicketCode.PrintSaleOrder(Orderno);
        }

        /// <summary>
        /// Enter runs a keyword search across all groups with opertype 0 and then clears the box,
        /// so a single match is added at once and the next scan starts empty.
        /// </summary>
        private void EdtCardno_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                LoadData(0);
                EdtCardno.Clear();
                EdtCardno.Focus();

            }
        }


    }

   
}
