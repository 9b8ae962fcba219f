/*
 * Runs a sales screen for stored-value cards. GridTicket lists sellable card kinds, narrowed by
 * the catalogue tree and a name filter; changing a row's quantity adds, updates or removes a line
 * in Grid售票汇总. Each change to those lines or to the entered IDs in Grid证件 ends in CountAllTicket,
 * which first rebuilds bundled lines through DaSaleTicket and then recomputes line amounts and the
 * totals boxes. BtnCashRec_Click checks ID counts per line, builds a csOrderBuy from the lines,
 * IDs, unit and contact, runs the payment dialog and, on success, prints each returned card and
 * resets the screen through EmptyData; the HandleRecMoney flag makes the editing handlers refuse
 * to act while that runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DotNet.WinForm.CommonModule.Component;
using DotNet.WinForm.CommonModule.Utilities;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.DateFormat;
using DotNet.Business.OneCard;

namespace DotNet.WinForm
{
    /// <summary>
    ///  消费卡售票打印
    /// </summary>
    public partial class FrmSaleTicket_SVCard_Print : BaseForm
    {

        #region 字段
        /// <summary>
        /// Order number of the latest successful sale. It stays empty until a payment succeeds and
        /// is read by the reprint and order-tracking menu items.
        /// </summary>
        private string Orderno = "";
        /// <summary>
        /// True while BtnCashRec_Click runs. EmptyData and most editing handlers return early while
        /// it is set, and the payment's finally block clears it.
        /// </summary>
        private bool HandleRecMoney = false;
        /// <summary>
        /// Lock object that makes the test and set of HandleRecMoney in BtnCashRec_Click happen as
        /// one step.
        /// </summary>
        private Object Mutext = new object();
        /// <summary>
        ///  联动选中列表
        /// </summary>
        private List<ComboboxItem> listNew = new List<ComboboxItem>();
        /// <summary>
        /// Full list of unit items built by loadsocial. cbsocial_TextUpdate filters from it into
        /// listNew, so the combo can narrow as the user types and widen again when text is deleted.
        /// </summary>
        private List<ComboboxItem> listOnit = new List<ComboboxItem>();

        /// <summary>
        /// Contact items whose text matches what is typed in edtpeople, rebuilt on each text
        /// update.
        /// </summary>
        private List<ComboboxItem> listgNew = new List<ComboboxItem>();
        /// <summary>
        /// Full contact list of the selected unit, filled by loadGuid and used as the source when
        /// filtering edtpeople.
        /// </summary>
        private List<ComboboxItem> listgOnit = new List<ComboboxItem>();
        /// <summary>
        /// Text editor of the GridTicket cell being edited, captured in
        /// GridTicket_EditingControlShowing so the digit-only key filter can be attached to it.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;
        /// <summary>
        /// Column position in GridTicket that gets the digit-only key filter and the non-negative
        /// integer validation. It is compared with CurrentCellAddress.X and e.ColumnIndex, so it
        /// must match the column's place in the designer's AddRange order.
        /// </summary>
        private int idx = 5;
        #endregion

        #region 窗体操作
        public FrmSaleTicket_SVCard_Print()
        {
            // Only the controls are built here; data loading waits for FormOnLoad.
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        public override void FormOnLoad()
        {
            // Order matters: the unit list must exist before EmptyData selects its first entry,
            // and the tree must exist before EmptyData calls LoadData, which filters by the
            // selected node.
            try
            {
                loadsocial();
                LoadTree();
                EmptyData();
            }
            catch (Exception ex)
            {
                ListBoxAdd(ex.Message, true);
            }
        }
        private void LoadTree()
        {
            try
            {
                // Rebuilds the catalogue tree under one root node tagged "0". isnull maps a
                // missing parentid to 0, the same value as the root's tag, and loadtree receives
                // the parentid, id and name column names to attach the rows.
                string sql = "";
                TreeNode newNode = null;
                newNode = new TreeNode();
                //清空树的节点
                this.tvOrganize.Nodes.Clear();

                // BeginUpdate and EndUpdate suspend redrawing while the nodes are added.
                this.tvOrganize.BeginUpdate();
                this.tvOrganize.Nodes.Add(newNode);

                sql = @"select id ,isnull(parentid,0) as parentid,name  
                     from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0 
                   and Code ='9' ";
                // Ordering by ParentID and then SortCode keeps sibling nodes in their configured
                // order.
                sql = sql + " order by ParentID,SortCode";
                newNode.Text = "产品目录";
                newNode.Tag = "0";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(sql);
                this.loadtree(newNode, dt, "parentid", "id", "name", "");

                this.tvOrganize.EndUpdate();
                // Selecting the root lets the first LoadData show kinds from the whole tree. The
                // AfterSelect handler this raises does nothing until FormLoaded is set, and
                // FormOnLoad loads the grid itself afterwards through EmptyData.
                this.tvOrganize.SelectedNode = newNode;
                this.tvOrganize.ExpandAll();
            }
            catch (Exception ex)
            {
                ListBoxAdd(ex.Message, true);
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void EmptyData()
        {
            //加载数据
            if (this.HandleRecMoney)
            {
                // Resetting during a payment would wipe the lines the order is being built from,
                // so the reset is refused and reported.
                ListBoxAdd_Value = "收款中,操作失败";
                return;
            }
            try
            {
                // Clearing both grids drops every order line and every entered ID. The totals
                // boxes are blanked directly because CountAllTicket is not called here.
                Grid售票汇总.Rows.Clear();
                Grid证件.Rows.Clear();

                EdtSaleCount.Text = "";
                EdtTicketCount.Text = "";

                // The contact items are cleared together with both filter lists, so
                // edtpeople_TextUpdate cannot bring back contacts of the previous unit.
                edtpeople.Items.Clear();
                edtpeople.Text = "";
                listgNew.Clear();
                listgOnit.Clear();

                edtphone.Text = "";
                EdtNeedPay.Text = "";

                Pic_Fail.Visible = false;
                // Index 0 is the walk-in unit that loadsocial adds first. Selecting it raises
                // cbsocial_SelectedValueChanged, which reloads the contacts for that unit.
                if (cbsocial.Items.Count > 0) cbsocial.SelectedIndex = 0;

                // Reloading GridTicket puts every quantity back to 0, because the query returns 0
                // as 已选数量 and the summary grid is now empty.
                LoadData();

            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }

        }
        /// <summary>
        ///  加载数据
        /// </summary>
        private void LoadData()
        {
            // Loads card kinds that are not deleted, have SankeValibleCard = 1 and VIPMode = 9.
            // The list is then narrowed by tree group, typed name, shop permission and role
            // exclusions, and bound to GridTicket.
            try
            {
                // 含卡余额 is computed as BuPiaoPrice + ticketPrice, so 100 and 20 give 120. 已选数量
                // starts at 0 in every row and is restored from the summary grid afterwards.
                string sql =
                 @"select a.id,a.Name,a.ticketPrice as ticketPrice,a.yajin ,isnull(a.Isprint,0) as 实名购票 ,0 as 已选数量,
 isnull(a.ZjNum,0)     as 需录证件数,BuPiaoPrice+ticketPrice as 含卡余额,a.yajin as 含卡押金
                                from  ticket_kind a
                                where ISNULL(a.DeletionStateCode,0)=0 and ISNULL(a.SankeValibleCard,0)=1 and isnull(VIPMode,0)=9  ";

                // The selected node's group filter is a list appended after 'in', so
                // GetTreeViewNodeFilterStr2 must return it already in brackets.
                if (this.tvOrganize.SelectedNode != null)
                    sql = sql + " and  a.TicketGroup in " + GetTreeViewNodeFilterStr2(this.tvOrganize.SelectedNode);

                // Single quotes in the typed text are doubled so they stay inside the LIKE
                // literal. The text matches anywhere in the kind name.
                if (this.EdtCardno.Text != "") sql = sql + " and a.name like '%" + EdtCardno.Text.Replace("'", "''") + "%'";

                // Merchants whose CanSaleAllTicket is not 1 see only the kinds listed for their
                // shop with isunsale = 1 that are not deleted.
                if (GetMerchantInfoEntity().CanSaleAllTicket != 1)
                {
                    sql = sql + " and a.id in (select  kindno    from ticket_kind_Shop where  ShopID =" + UserInfo.MerchantID + " and isunsale =1  and isnull(DeletionStateCode,0) =0)";
                }
                // The text returned by GetRoleCanSale is appended directly after 'not in'.
                sql = sql + " and a.id not in " + GetRoleCanSale();
                sql = sql + "   order by a.SortCode ";

                DataTable dtUnits = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);
                // AutoGenerateColumns is turned off so only the designer columns appear, each
                // bound through its DataPropertyName.
                GridTicket.AutoGenerateColumns = false;
                GridTicket.DataSource = dtUnits;
                // A freshly bound table has 0 in every quantity cell. This call restores the
                // quantities and highlight of kinds that already have a line in the summary grid.
                SetSelectTicketRowColor();
            }
            catch (Exception ex)
            {
                ListBoxAdd("获取产品可售信息异常:" + ex.Message, true);
            }
        }

        /// <summary>
        /// 加载
        /// </summary>
        public void loadsocial()
        {
            try
            {
                // name shows the unit name with its py value in brackets, so typed filters can
                // match either one; socialname keeps the bare name for the item's Tag.
                string sql = "select code,Name+'('+py+')' as name,Name as socialname   from  social_ini where ISNULL( DeletionStateCode,0)=0 and Enabled =1 and clienttype !='gys' and clienttype !='ziyin' order by SortCode,name";
                DataTable dtUnits = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);
                this.cbsocial.Items.Clear();
                // The walk-in unit comes from BaseSystemInfo rather than the query and is always
                // placed first.
                ComboboxItem itemsk = new ComboboxItem();
                itemsk.Value = BaseSystemInfo.SK;
                itemsk.Tag = BaseSystemInfo.SKName;
                itemsk.Text = BaseSystemInfo.SKName + "(" + BaseSystemInfo.SK + ")";
                cbsocial.Items.Add(itemsk);
                listOnit.Add(itemsk);
                for (int i = 0; i < dtUnits.Rows.Count; i++)
                {
                    ComboboxItem item = new ComboboxItem();
                    // Rows whose code, uppercased, equals the walk-in code are skipped, so that
                    // unit is not listed twice.
                    if (dtUnits.Rows[i]["Code"].ToString().ToUpper() != BaseSystemInfo.SK)
                    {
                        item.Value = dtUnits.Rows[i]["Code"].ToString();
                        item.Text = dtUnits.Rows[i]["name"].ToString();
                        item.Tag = dtUnits.Rows[i]["socialname"].ToString();
                        cbsocial.Items.Add(item);
                        listOnit.Add(item);
                    }
                }
                // Selecting index 0 raises cbsocial_SelectedValueChanged for the walk-in unit.
                cbsocial.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                this.ProcessException(ex);
            }
        }
        /// <summary>
        /// 联动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbsocial_TextUpdate(object sender, EventArgs e)
        {
            // Rebuilds the items from listOnit on every keystroke, using a case-insensitive
            // substring match on the display text. For example, typing 'ab' keeps any item whose
            // text contains 'AB' or 'ab'.
            cbsocial.Items.Clear();
            listNew.Clear();
            foreach (ComboboxItem o in listOnit)
            {
                if (o.Text.ToUpper().Contains(cbsocial.Text.ToUpper()))
                {
                    listNew.Add(o);
                }
            }
            cbsocial.Items.AddRange(listNew.ToArray());
            // Clearing Items can move the caret, so it is put back at the end of the typed text.
            cbsocial.SelectionStart = cbsocial.Text.Length;

            //Cursor的效果就是光标在combobox上时显示的状态  
            this.Cursor = Cursors.Default;
            // Opens the drop-down so the narrowed items are visible while typing.
            this.cbsocial.DroppedDown = true;
        }

        private void cbsocial_SelectedValueChanged(object sender, EventArgs e)
        {
            // Without a selected item there is no unit code to load contacts for.
            if (this.cbsocial.SelectedItem == null)
            {
                ListBoxAdd("请选择购票单位", true);
                return;
            }
            ComboboxItem t = (ComboboxItem)this.cbsocial.SelectedItem;

            // The old contact is dropped before the new unit's contacts are loaded, so a contact
            // from another unit cannot stay selected.
            edtpeople.SelectedIndex = -1;
            edtpeople.Items.Clear();
            loadGuid(t.Value.ToString());

        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 加载
        /// </summary>
        public void loadGuid(string socialno)
        {
            try
            {
                // The code "SK" gets no contact list, so edtpeople stays empty for it. Any other
                // code loads distinct People/Phone pairs from tpaidfor_main, with single quotes in
                // the code doubled.
                if (socialno == "SK") return;
                string sql = "select distinct People,Phone from  tpaidfor_main where DeletionStateCode=0 and Enabled =1 and Socialno ='" + socialno.Replace("'", "''") + "'";
                DataTable dtUnits = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);

                edtpeople.Items.Clear();
                listgOnit.Clear();
                for (int i = 0; i < dtUnits.Rows.Count; i++)
                {
                    // Rows with an empty People value are skipped. Each item shows name_phone,
                    // keeps the name as Value and keeps the phone in Tag, which
                    // edtpeople_SelectedValueChanged copies into edtphone.
                    if (dtUnits.Rows[i]["People"].ToString() != "")
                    {
                        ComboboxItem item = new ComboboxItem();
                        item.Text = dtUnits.Rows[i]["People"].ToString() + "_" + dtUnits.Rows[i]["Phone"].ToString();
                        item.Value = dtUnits.Rows[i]["People"].ToString();
                        item.Tag = dtUnits.Rows[i]["Phone"].ToString();
                        edtpeople.Items.Add(item);
                        listgOnit.Add(item);

                    }
                }
            }
            catch (Exception ex)
            {
                this.ProcessException(ex);
            }
        }

        private void edtpeople_TextUpdate(object sender, EventArgs e)
        {
            try
            {
                // Filters listgOnit by a case-insensitive substring of the display text. Because
                // that text holds both the name and the phone, typing part of a phone number also
                // finds the contact.
                edtpeople.Items.Clear();
                listgNew.Clear();
                foreach (ComboboxItem o in listgOnit)
                {
                    if (o.Text.ToUpper().Contains(edtpeople.Text.ToUpper()))
                    {
                        listgNew.Add(o);
                    }
                }
                if (listgNew.Count > 0)
                {
                    edtpeople.Items.AddRange(listgNew.ToArray());
                    edtpeople.SelectionStart = edtpeople.Text.Length;

                    //Cursor的效果就是光标在combobox上时显示的状态  
                    this.Cursor = Cursors.Default;
                    this.edtpeople.DroppedDown = true;
                }
                else
                {
                    // When nothing matches, one blank item is added and the list is not opened.
                    // The typed name stays as free text, which is what the order later uses as
                    // Buyer.
                    ComboboxItem citem = new ComboboxItem();
                    citem.Text = "";
                    citem.Value = "";
                    citem.Value = "";
                    citem.Tag = "";
                    edtpeople.Items.Add(citem);
                    edtpeople.SelectionStart = edtpeople.Text.Length;
                }
            }
            catch
            {
            }
        }

        private void edtpeople_SelectedValueChanged(object sender, EventArgs e)
        {
            if (edtpeople.SelectedItem != null)
            {
                // Copies the phone kept in Tag into edtphone and moves the caret back to the
                // start.
                ComboboxItem t = (ComboboxItem)this.edtpeople.SelectedItem;
                edtphone.Text = t.Tag.ToString();
                edtpeople.SelectionStart = 0;
            }
        }

        /// <summary>
        /// 录入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Grid售票汇总_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Two cells act on a summary line: the one-ticket-for-many checkbox and the add-ID
            // button. Both are refused while a payment is running.
            if (this.HandleRecMoney)
            {
                ListBoxAdd_Value = "收款中,操作失败";
                return;
            }

            try
            {
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                    return;

                if (Grid售票汇总.CurrentRow == null) return;
                //一票多人
                if (Grid售票汇总.Columns[e.ColumnIndex] == Col一票多人)
                {
                    // The kind is read again from the service so the checks below use its stored
                    // settings rather than grid text.
                    string kindno = Grid售票汇总.CurrentRow.Cells[Col票类ID.Name].Value.ToString();
                    ticketkindEntity kindInfo = DBServiceHelper.ticketkindService.GetEntity(UserInfo, kindno);
                    // A line can be printed as one ticket for many people only when its kind has
                    // BindHandMsg = 1; CancelEdit reverts the checkbox edit.
                    if (kindInfo.BindHandMsg != 1)
                    {
                        Grid售票汇总.CancelEdit();
                        ListBoxAdd("门票不支持使用一票多人", true);
                        return;
                    }

                    // A non-zero Col主票类id marks a line that DaSaleTicket added as bundled with
                    // another kind. Such lines carry one ID per ticket.
                    int mainkind = ConvertUtil.ToInt(Grid售票汇总.CurrentRow.Cells[Col主票类id.Name].Value.ToString());
                    //关键判断，如果是一证一票产品则不用输入姓名等信息
                    if (mainkind > 0)
                    {
                        Grid售票汇总.CancelEdit();
                        ListBoxAdd("保险产品是一证一票，不能使用一票多人", true);
                        return;
                    }

                    if (kindInfo.Isprint == 1 && kindInfo.Isprint == 1 && kindInfo.SaleTicketType != 1)
                    {
                        Grid售票汇总.CancelEdit();
                        ListBoxAdd("实名证件门票不允许一票多人", true);
                    }
                    else
                    {
                        // Kinds that allow more than one ID per ticket (ZjMaxNum > 1) cannot be
                        // merged into one ticket.
                        if (kindInfo.ZjMaxNum > 1)
                        {
                            Grid售票汇总.CancelEdit();
                            ListBoxAdd("门票支持录入多个证件，无法使用一票多人", true);
                            return;
                        }

                        // Flips the stored value between 1 and 0, then recounts. With quantity 4,
                        // the line adds 4 to the person total before the flip and 1 after it.
                        Grid售票汇总.Rows[e.RowIndex].Cells[Col一票多人.Name].Value = Grid售票汇总.Rows[e.RowIndex].Cells[Col一票多人.Name].Value.ToString() == "1" ? 0 : 1;
                        CountAllTicket();
                    }
                }
                //添加证件
                if (Grid售票汇总.Columns[e.ColumnIndex] == Col添加证件)
                {
                    FrmCardTypeSaleSelect m = null;
                    try
                    {
                        // Col证件数 holds quantity × ZjNum for the line. When it is 0 there are no
                        // IDs to enter, and the click does nothing.
                        int zjnum = ConvertUtil.ToInt32(Grid售票汇总.Rows[e.RowIndex].Cells[Col证件数.Name].Value.ToString());
                        if (zjnum > 0)
                        {
                            string kindno = Grid售票汇总.CurrentRow.Cells[Col票类ID.Name].Value.ToString();
                            ticketkindEntity kindInfo = DBServiceHelper.ticketkindService.GetEntity(UserInfo, kindno);
                            // The dialog is given the kind, the purchase quantity and every ID
                            // already in Grid证件 for this kind, so it edits the whole set rather
                            // than adding to it.
                            m = new FrmCardTypeSaleSelect();
                            m.CurForm = this.Text;
                            m.ticketkindEntity = kindInfo;
                            m.购票数量 = ConvertUtil.ToInt32(Grid售票汇总.Rows[e.RowIndex].Cells[Col购买数量.Name].Value.ToString());
                            m.TimeLim = "";
                            m.TimeLimId = "";
                            m.Pricearea = "";
                            m.Priceareaid = "";
                            m.IsSeat = "";
                            m.needphone = true;
                            //把以前录入的证件显示出来
                            for (int j = 0; j < Grid证件.Rows.Count; j++)
                            {
                                DataGridViewRow r = Grid证件.Rows[j];
                                // Cell 0 of Grid证件 is colzj票类ID, the kind that the ID belongs to.
                                if (r.Cells[0].Value.ToString() == kindno)
                                {
                                    IdnoInfo i1 = new IdnoInfo();
                                    i1.kindno = Convert.ToInt32(r.Cells[colzj票类ID.Name].Value.ToString());
                                    i1.zjid = Convert.ToInt32(r.Cells[Col折扣方案ID.Name].Value.ToString());
                                    i1.staffid = Convert.ToInt32(r.Cells[Col人员ID.Name].Value.ToString());
                                    i1.flag = Convert.ToInt32(r.Cells[Col已标注.Name].Value.ToString());
                                    i1.idname = r.Cells[Col证件姓名.Name].Value.ToString();
                                    i1.idno = r.Cells[Col证件号码.Name].Value.ToString();
                                    i1.kindname = r.Cells[col证件票类.Name].Value.ToString();
                                    i1.zjguize = r.Cells[Col证件规则.Name].Value.ToString();
                                    i1.zjtype = r.Cells[Col证件类型.Name].Value.ToString();
                                    i1.phone = r.Cells[Col持卡人电话.Name].Value.ToString();
                                    i1.TimeLim = "";
                                    i1.Pricearea = "";
                                    i1.IsSeat = "";
                                    i1.TimeLimID = "";
                                    i1.Priceareaid = "";
                                    m.idlist.Add(i1);
                                }
                            }
                            // For example, with 3 IDs needed and 3 already entered, the dialog is
                            // not shown.
                            if (zjnum <= m.idlist.Count)
                            {
                                ListBoxAdd_Value = "证件信息已经录入,不需再录入";
                                return;
                            }
                            m.TicketPrice = ConvertUtil.ToDecimal(Grid售票汇总.Rows[e.RowIndex].Cells[Col价格.Name].Value.ToString());//票价
                            // On OK, the dialog's GridSFZ holds the complete new ID set for this
                            // kind. The kind's old rows are therefore removed first, walking
                            // backwards so removal does not shift the rows still to be checked.
                            if (m.ShowDialog() == DialogResult.OK)
                            {
                                for (int j = Grid证件.Rows.Count - 1; j >= 0; j--)
                                {
                                    DataGridViewRow r = Grid证件.Rows[j];
                                    if (r.Cells[0].Value.ToString() == kindno)
                                    {
                                        Grid证件.Rows.Remove(r);
                                    }
                                }
                                for (int j = 0; j < m.GridSFZ.Rows.Count; j++)
                                {
                                    DataGridViewRow r = m.GridSFZ.Rows[j];
                                    DataGridViewRow row = new DataGridViewRow();
                                    foreach (DataGridViewColumn c in Grid证件.Columns)
                                    {
                                        row.Cells.Add((DataGridViewCell)c.CellTemplate.Clone());
                                    }

                                    // GridSFZ columns map by position: 0–3 copy straight across;
                                    // 7, 8 and 9 become name, ID number and phone (5–7); 10
                                    // becomes the rule column (4); 11 becomes the ID type (8). The
                                    // marked flag starts at "0".
                                    row.Cells[0].Value = r.Cells[0].Value.ToString();
                                    row.Cells[1].Value = r.Cells[1].Value.ToString();
                                    row.Cells[2].Value = r.Cells[2].Value.ToString();
                                    row.Cells[3].Value = r.Cells[3].Value.ToString();
                                    row.Cells[5].Value = r.Cells[7].Value.ToString();
                                    row.Cells[6].Value = r.Cells[8].Value.ToString();
                                    row.Cells[7].Value = r.Cells[9].Value.ToString();
                                    row.Cells[4].Value = r.Cells[10].Value.ToString();
                                    row.Cells[8].Value = r.Cells[11].Value.ToString();
                                    row.Cells[9].Value = "0";
                                    Grid证件.Rows.Add(row);
                                }
                                // The recount refreshes Col已录证件数 of the line from the new ID rows.
                                CountAllTicket();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ListBoxAdd(ex.Message, true);
                        return;
                    }
                    finally
                    {
                        // The finally block disposes the dialog on every path, including the early
                        // return when the IDs are already complete.
                        if (m != null) m.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd(ex.Message, true);
            }
        }
        /// <summary>
        /// Regenerates the bundled lines. Each line with a non-zero Col主票类id is removed; then, when
        /// cksale is checked, the kinds that ticket_kindspe lists for each remaining line are added
        /// back. It runs at the start of CountAllTicket, so bundled lines follow their main lines.
        /// </summary>
        private void DaSaleTicket()
        {
            //清除旧搭卖的产品
            for (int i = Grid售票汇总.Rows.Count - 1; i >= 0; i--)
            {
                // Walks backwards so removing a row does not skip the row after it.
                DataGridViewRow r = Grid售票汇总.Rows[i];
                int mainkind = ConvertUtil.ToInt(r.Cells[Col主票类id.Name].Value.ToString());
                //如果是搭卖的产品
                if (mainkind > 0)
                {
                    Grid售票汇总.Rows.Remove(r);
                }
            }

            // With cksale unchecked, the order keeps no bundled lines. The designer starts the box
            // checked but hidden.
            if (cksale.Checked == false) return;

            List<DataGridViewRow> list = new List<DataGridViewRow>();
            for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
            {
                DataGridViewRow r = Grid售票汇总.Rows[i];
                string mainkindno = r.Cells[Col票类ID.Name].Value.ToString();
                string mainkindname = r.Cells[Col票类.Name].Value.ToString();
                // A bundled line's quantity comes from the main line's required-ID count, not from
                // its quantity. For example, 2 cards with ZjNum 1 give 2, and with ZjNum 0 they
                // give 0.
                int mainkindnum = Convert.ToInt32(r.Cells[Col证件数.Name].Value);
                DataTable dtInfo = DBServiceHelper.businessDbHelper.Fill(UserInfo, "select * from ticket_kindspe a where a.DeletionStateCode=0 and a.kind_no=" + mainkindno);

                for (int j = 0; j < dtInfo.Rows.Count; j++)
                {
                    ticketkindEntity kindInfo = DBServiceHelper.ticketkindService.GetEntity
                        (UserInfo, dtInfo.Rows[j]["sellWithId"].ToString());
                    // Kinds that cannot be found (null Id) or are marked deleted are skipped.
                    if (kindInfo.Id != null && kindInfo.DeletionStateCode != 1)
                    {
                        DataGridViewRow row = new DataGridViewRow();
                        foreach (DataGridViewColumn c in Grid售票汇总.Columns)
                        {
                            row.Cells.Add((DataGridViewCell)c.CellTemplate.Clone());
                        }

                        //数据填充
                        row.Cells[0].Value = kindInfo.Id.ToString();
                        row.Cells[1].Value = kindInfo.Name;
                        // Cells are set by position in the summary grid's column order: 0 kind id,
                        // 1 name, 2 price, 3 balance, 4 deposit, 5 quantity, 6 amount, 7 required
                        // IDs, 8 entered IDs, 10 one-for-many, 11 main kind id, 12 remark. The
                        // balance is filled only for VIPMode 9 kinds and is 0 otherwise.
                        row.Cells[2].Value = kindInfo.TicketPrice.ToString();
                        //含卡余额
                        if (kindInfo.VIPMode == 9)
                            row.Cells[3].Value = kindInfo.TicketPrice + kindInfo.BuPiaoPrice;
                        else
                            row.Cells[3].Value = 0;
                        row.Cells[4].Value = kindInfo.Yajin.ToString();
                        row.Cells[5].Value = mainkindnum;
                        // Amount = (price + deposit) × quantity; for example, (5 + 0) × 3 gives
                        // "3" × 5 = 15.00. .Value unwraps the nullable sum.
                        row.Cells[6].Value = ((kindInfo.TicketPrice + kindInfo.Yajin).Value * mainkindnum).ToString("N2");
                        // Bundled lines need no IDs of their own, because the order step copies
                        // the main line's IDs to them.
                        row.Cells[7].Value = 0;
                        row.Cells[8].Value = 0;
                        row.Cells[10].Value = 0;
                        // Storing the main kind id is what marks the line as bundled, both for the
                        // next DaSaleTicket pass and for the checks in the payment step.
                        row.Cells[11].Value = mainkindno;
                        row.Cells[12].Value = "随[" + mainkindname + "]销售";
                        list.Add(row);
                    }
                }
            }
            // The new rows are added after the scan, so they are not scanned for further bundles
            // in the same pass. They also land after every main line, which the order step relies
            // on to find the main line's IDs first.
            if (list.Count > 0)
            {
                Grid售票汇总.Rows.AddRange(list.ToArray());
            }
        }
        /// <summary>
        /// 合计购票数量
        /// </summary>
        private void CountAllTicket()
        {
            // Recomputes each line's amount and entered-ID count and the four totals boxes from
            // scratch. The boxes are blanked first, so an exception leaves them empty rather than
            // stale.
            int rowcount = 0;//购买数量总和
            int ticketcount = 0;//购票人数
            decimal payall = 0;
            decimal yajinall = 0;//押金总和
            EdtSaleCount.Text = "";
            EdtTicketCount.Text = "";
            EdtNeedPay.Text = "";
            try
            {
                // Bundled lines are rebuilt before summing so their amounts are included in the
                // totals.
                DaSaleTicket();
                //循环购票单
                for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
                {
                    // For each line, amount = (price + deposit) × quantity. For example, (80 + 20)
                    // × 3 = 300.00, and the deposit total gains 20 × 3 = 60.
                    DataGridViewRow r = this.Grid售票汇总.Rows[i];
                    //押金
                    decimal yajin = ConvertUtil.ToDecimal(r.Cells[Col卡押金.Name].Value.ToString());
                    //价格
                    decimal price = ConvertUtil.ToDecimal(r.Cells[Col价格.Name].Value.ToString());
                    //购买数量
                    int count = ConvertUtil.ToInt(r.Cells[Col购买数量.Name].Value.ToString());
                    //是否一票多人
                    string onetwo = r.Cells[Col一票多人.Name].Value.ToString();

                    //应收金额
                    decimal NeedPay = ((price + yajin) * count);
                    //已选证件数
                    int totalcount = 0;
                    //已经录入的证件
                    for (int m = 0; m < Grid证件.Rows.Count; m++)
                    {
                        // Counts the ID rows whose kind cell matches this line's kind id.
                        if (Grid证件.Rows[m].Cells[0].Value.ToString() == r.Cells[Col票类ID.Name].Value.ToString())
                        {
                            totalcount++;
                        }
                    }

                    //总和
                    rowcount += count;

                    //购票总人数
                    if (onetwo == "1")
                        ticketcount += 1;
                    else ticketcount += count;


                    // The amount is stored as an N2 string. The payment step reads it back as
                    // Col应收金额 and EdtNeedPay through ConvertUtil.ToDecimal.
                    r.Cells[Col应收金额.Name].Value = String.Format("{0:N2}", NeedPay);
                    r.Cells[Col已录证件数.Name].Value = totalcount;

                    payall += NeedPay;
                    yajinall += yajin * count;


                }

                // EdtSaleCount is the sum of quantities and becomes the order's totalnum.
                // EdtTicketCount counts people, with a one-for-many line counting as one.
                this.EdtSaleCount.Text = rowcount.ToString();
                EdtTicketCount.Text = ticketcount.ToString();
                EdtNeedPay.Text = string.Format("{0:N2}", payall);
                txtyajin.Text = string.Format("{0:N2}", yajinall);
            }
            catch (Exception ex)
            {
                ListBoxAdd("计算汇总购票信息异常:" + ex.Message, true);
            }


        }

        /// <summary>
        /// 购票列表选中颜色
        /// </summary>
        private void SetSelectTicketRowColor()
        {
            try
            {
                // For each GridTicket row, looks for a summary line of the same kind. A match is
                // painted khaki and its quantity cell is synced to the line's quantity; other rows
                // get alternating WhiteSmoke and White.
                for (int i = 0; i < GridTicket.Rows.Count; i++)
                {
                    bool isSelect = false;
                    for (int j = 0; j < Grid售票汇总.Rows.Count; j++)
                    {
                        if (GridTicket.Rows[i].Cells[Colid.Name].Value.ToString() == Grid售票汇总.Rows[j].Cells[Col票类ID.Name].Value.ToString())
                        {
                            GridTicket.Rows[i].DefaultCellStyle.BackColor = Color.Khaki;
                            // The cell is written only when the values differ. This avoids raising
                            // GridTicket_CellValueChanged for an unchanged quantity, and that
                            // handler calls this method again in its finally block.
                            if (ConvertUtil.ToInt(GridTicket.Rows[i].Cells[Col已选数量.Name].Value.ToString()) != ConvertUtil.ToInt(Grid售票汇总.Rows[j].Cells[Col购买数量.Name].Value.ToString()))
                                GridTicket.Rows[i].Cells[Col已选数量.Name].Value = Grid售票汇总.Rows[j].Cells[Col购买数量.Name].Value.ToString();
                            isSelect = true;
                            break;
                        }
                    }
                    if (!isSelect)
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
                // Lets pending paint messages run so the new colours show at once.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                ListBoxAdd("异常:" + ex.Message, true);
            }
        }
        /// <summary>
        /// 录入信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridCardno_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.HandleRecMoney)
            {
                ListBoxAdd_Value = "收款中,操作失败";
                return;
            }

            try
            {
                // Only the remove-ID button column acts here.
                if (e.ColumnIndex < 0)
                    return;

                //移除证件
                if (Grid证件.Columns[e.ColumnIndex] == Col移除证件)
                {

                    string kindid = Grid证件.CurrentRow.Cells[0].Value.ToString();
                    // Removing the current ID row and recounting lowers Col已录证件数 on the matching
                    // line.
                    Grid证件.Rows.Remove(Grid证件.CurrentRow);
                    CountAllTicket();
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd(ex.Message, true);

            }

        }
        #endregion

        private void buttonExtend5_Click(object sender, EventArgs e)
        {
            // Cancel clears the order through EmptyData, which itself refuses while a payment
            // runs.
            EmptyData();
        }

        private void FrmFitSaleCard_KeyDown(object sender, KeyEventArgs e)
        {
            // Numpad plus pays, Escape cancels and F1 opens order tracking. Each shortcut clicks
            // the menu item, so it goes through the same checks as a mouse click.
            if (e.KeyCode == Keys.Add)
            {
                btnPay.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
                btnCancel.PerformClick();
            if (e.KeyCode == Keys.F1)
                btnOrder.PerformClick();
            // Every key is marked handled, not only the three shortcuts.
            e.Handled = true;

        }



        private void BtnPrint_Click(object sender, System.EventArgs e)
        {

            if (this.HandleRecMoney)
            {
                ListBoxAdd_Value = "收款中,操作失败";
                return;
            }
            // Shows the bill view for the current time and the last order number, which is empty
            // before the first sale.
            Ticket_ShowBill(DateTime.Now, Orderno, "", true);
        }
        public override void DoSaveFormControlStyle()
        {
            // Both tab controls are registered so the base form saves their style along with its
            // own controls.
            this.SaveStyleControls.Add(tabControl1);
            this.SaveStyleControls.Add(tabControl3);
            base.DoSaveFormControlStyle();
        }

        private void comboBoxExtend3_TextChanged(object sender, EventArgs e)
        {
            // Reloads GridTicket on every change of the name filter. Quantities already chosen
            // come back through SetSelectTicketRowColor.
            LoadData();
        }

        /// <summary>
        /// 收款
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCashRec_Click(object sender, EventArgs e)
        {
            // Validates the lines, builds the order and runs the payment dialog. Any return inside
            // the try still reaches the finally, which clears HandleRecMoney and shows the failure
            // icon unless a payment succeeded.
            this.cbsocial.Focus();
            if (this.cbsocial.SelectedItem == null)
            {
                ListBoxAdd("请选择购票单位", true);
                return;
            }
            ComboboxItem t = (ComboboxItem)this.cbsocial.SelectedItem;
            // The flag is tested and set under the lock, so a second click during a payment is
            // refused instead of starting another one.
            lock (Mutext)
            {
                if (this.HandleRecMoney)
                {
                    ListBoxAdd_Value = "收款中,操作失败";
                    return;
                }
                HandleRecMoney = true;
            }
            bool HandleFlag = false;
            try
            {
                Pic_Suc.Visible = false;
                Pic_Fail.Visible = false;
                this.Cursor = Cursors.WaitCursor;
                // Lets the wait cursor and the hidden result icons paint before the slower checks
                // start.
                Application.DoEvents();
                #region 判断一票多人数量、证件数量和录入证件数是否相符
                // For each line with a positive quantity: bundled lines may not be one-for-many,
                // large quantities may prompt a switch to one-for-many, too many IDs stop the
                // payment, and too few open the ID dialog.
                for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
                {
                    int KindSaleNum = ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Value.ToString());
                    int KindIDSaleNum = ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col证件数.Name].Value.ToString());
                    string kindno = Grid售票汇总.Rows[i].Cells[0].Value.ToString();
                    ticketkindEntity entity = DBServiceHelper.ticketkindService.GetEntity(this.UserInfo, kindno);
                    int LuruIDNum = ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col已录证件数.Name].Value.ToString());

                    if (KindSaleNum > 0)
                    {
                        int maimkind = ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col主票类id.Name].Value.ToString());
                        // Col一票多人 holds 0 or 1 as either int or string, so it is compared by its
                        // text.
                        if (maimkind > 0 && Grid售票汇总.Rows[i].Cells[Col一票多人.Name].Value.ToString() != "0")
                        {
                            ListBoxAdd("保险产品[" + Grid售票汇总.Rows[i].Cells[Col票类.Name].Value.ToString() + "]是一证一票，不能使用一票多人", true);
                            return;
                        }
                        //一票多人数量大于1
                        if (KindSaleNum > SystemInfoEntity.OnetTicketInAllLimit && SystemInfoEntity.OnetTicketInAllLimit != 0 && entity.BindHandMsg == 1 && Grid售票汇总.Rows[i].Cells[Col一票多人.Name].Value.ToString() == "0" && KindIDSaleNum > 1)
                        {
                            // The prompt appears only when the quantity exceeds a non-zero
                            // OnetTicketInAllLimit, the kind has BindHandMsg = 1, the line is not
                            // yet one-for-many and it needs more than one ID. For example, with
                            // limit 5, quantity 6 and 6 IDs needed, accepting stores "1" on the
                            // line.
                            if (FrmShowMessage.Show("票类[" + Grid售票汇总.Rows[i].Cells[Col票类.Name].Value.ToString() + "]是否启用【一票多人】打印？"
                                , ShowMessageButton.OKCancel) == System.Windows.Forms.DialogResult.OK)
                            {
                                Grid售票汇总.Rows[i].Cells[Col一票多人.Name].Value = "1";
                            }
                        }
                        // For example, with 4 IDs needed and 5 entered, the payment stops so the
                        // user can remove the extra one from the ID list.
                        if (KindIDSaleNum > 0 && LuruIDNum > KindIDSaleNum)
                        {
                            ListBoxAdd("票类[" + Grid售票汇总.Rows[i].Cells[Col票类.Name].Value.ToString() + "]已录证件数大于需证件数,请到录入证件列表里删除多余证件", true);
                            return;
                        }

                        // Missing IDs open the same dialog as the summary grid's add-ID button,
                        // prefilled with the IDs already entered for this kind.
                        if (KindIDSaleNum > 0 && LuruIDNum < KindIDSaleNum)
                        {
                            FrmCardTypeSaleSelect m = null;
                            try
                            {
                                m = new FrmCardTypeSaleSelect();
                                m.CurForm = this.Text;
                                m.ticketkindEntity = entity;
                                m.购票数量 = KindSaleNum;
                                m.ticketkindEntity = entity;
                                //把以前录入的证件显示出来
                                m.TimeLim = "";
                                m.TimeLimId = "";
                                m.Pricearea = "";
                                m.Priceareaid = "";
                                m.needphone = true;
                                m.IsSeat = "";
                                
                                for (int j = 0; j < Grid证件.Rows.Count; j++)
                                {
                                    DataGridViewRow r = Grid证件.Rows[j];
                                    

                                    if (r.Cells[0].Value.ToString() == kindno)
                                    {

                                        IdnoInfo i1 = new IdnoInfo();
                                        i1.kindno = Convert.ToInt32(r.Cells[colzj票类ID.Name].Value.ToString());
                                        i1.zjid = Convert.ToInt32(r.Cells[Col折扣方案ID.Name].Value.ToString());
                                        i1.staffid = Convert.ToInt32(r.Cells[Col人员ID.Name].Value.ToString());
                                        i1.flag = Convert.ToInt32(r.Cells[Col已标注.Name].Value.ToString());
                                        i1.idname = r.Cells[Col证件姓名.Name].Value.ToString();
                                        i1.idno = r.Cells[Col证件号码.Name].Value.ToString();
                                        i1.kindname = r.Cells[col证件票类.Name].Value.ToString();
                                        i1.zjguize = r.Cells[Col证件规则.Name].Value.ToString();
                                        i1.zjtype = r.Cells[Col证件类型.Name].Value.ToString();
                                        i1.phone = r.Cells[Col持卡人电话.Name].Value.ToString();
                                        i1.TimeLim = "";
                                        i1.Pricearea = "";
                                        i1.IsSeat = "";
                                        i1.TimeLimID = "";
                                        i1.Priceareaid = "";
                                        m.idlist.Add(i1);
                                    }
                                }
                                // If the IDs needed minus the IDs found is 0 or less, the method
                                // returns, which ends this payment attempt.
                                if (KindIDSaleNum - m.idlist.Count <= 0)
                                {
                                    ListBoxAdd_Value = "证件信息已经录入,不需再录入";
                                    return;
                                }
                                m.TicketPrice = ConvertUtil.ToDecimal(Grid售票汇总.Rows[i].Cells[Col价格.Name].Value.ToString());//票价
                                // On OK, the kind's ID rows are replaced with the dialog's set,
                                // using the same column mapping as the add-ID button, and the line
                                // is recounted.
                                if (m.ShowDialog() == DialogResult.OK)
                                {

                                    for (int j = Grid证件.Rows.Count - 1; j >= 0; j--)
                                    {
                                        DataGridViewRow r = Grid证件.Rows[j];
                                        if (r.Cells[0].Value.ToString() == kindno)
                                        {
                                            Grid证件.Rows.Remove(r);
                                        }
                                    }
                                    for (int j = 0; j < m.GridSFZ.Rows.Count; j++)
                                    {
                                        DataGridViewRow r = m.GridSFZ.Rows[j];
                                        DataGridViewRow row = new DataGridViewRow();
                                        foreach (DataGridViewColumn c in Grid证件.Columns)
                                        {
                                            row.Cells.Add((DataGridViewCell)c.CellTemplate.Clone());
                                        }

                                        row.Cells[0].Value = r.Cells[0].Value.ToString();
                                        row.Cells[1].Value = r.Cells[1].Value.ToString();
                                        row.Cells[2].Value = r.Cells[2].Value.ToString();
                                        row.Cells[3].Value = r.Cells[3].Value.ToString();
                                        row.Cells[5].Value = r.Cells[7].Value.ToString();
                                        row.Cells[6].Value = r.Cells[8].Value.ToString();
                                        row.Cells[7].Value = r.Cells[9].Value.ToString();
                                        row.Cells[4].Value = r.Cells[10].Value.ToString();
                                        row.Cells[8].Value = r.Cells[11].Value.ToString();
                                        row.Cells[9].Value = "0";
                                        Grid证件.Rows.Add(row);
                                    }

                                    CountAllTicket();
                                }
                                else
                                {
                                    // When the dialog is not confirmed and its b跳过 flag is set, a
                                    // kind with BindIDNumber other than -1 stops the payment.
                                    // Otherwise the loop continues with the IDs still missing.
                                    if (m.b跳过 && entity.BindIDNumber != -1)
                                    {
                                        ListBoxAdd("实名购票，需证件数必须等于录入证件数,请先录入证件，收款失败", true);
                                        return;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                ListBoxAdd(ex.Message, true);
                                return;
                            }
                            finally
                            {
                                if (m != null) m.Dispose();
                                // Lets the screen repaint after the dialog closes, before the next
                                // line is checked.
                                Application.DoEvents();
                            }
                        }
                    }
                }
                // A final recount makes amounts, ID counts and totals reflect any one-for-many
                // switches and ID changes made above, before the order reads them.
                CountAllTicket();
                #endregion
                // Makes sure the walk-in unit exists in social_ini. If it is missing, it is
                // created with default values and, on success, queued in ItemsUploadTask under
                // 'social'.
                socialiniEntity _socialini = DBServiceHelper.socialiniService.GetEntityByCode(BaseSystemInfo.UserInfo, BaseSystemInfo.SK);
                #region 录入散客
                if (_socialini == null || string.IsNullOrEmpty(_socialini.Id.ToString()))
                {
                    _socialini = new socialiniEntity();
                    _socialini.Code = BaseSystemInfo.SK;
                    _socialini.Name = BaseSystemInfo.SKName;
                    _socialini.Res_totalMoney = 0;
                    // Super_no is the partner code followed by the walk-in code.
                    _socialini.Super_no = BaseSystemInfo.partnerCode + BaseSystemInfo.SK;
                    _socialini.Ihour = 24;
                    _socialini.MaxAccount = 0;
                    _socialini.Enabled = 1;
                    _socialini.UpLoaded = 0;
                    string status = string.Empty;
                    string msgerr = string.Empty;
                    // Success is read from status. The returned id becomes the key of the upload
                    // task.
                    string id = DBServiceHelper.socialiniService.Add(UserInfo, _socialini, out status, out msgerr);
                    if (status == StatusCode.OK.ToString())
                    {
                        ListBoxAdd(" 添加单位[散客]成功", true);


                        ItemsUploadTaskEntity taskEnitity = new ItemsUploadTaskEntity();
                        taskEnitity.Items = "social";
                        taskEnitity.ItemsKey = id;
                        taskEnitity.ItemsValue = _socialini.Name;
                        taskEnitity.DeletionStateCode = 0;
                        taskEnitity.Enabled = 1;
                        DBServiceHelper.ItemsUploadTaskService.Add(BaseSystemInfo.UserInfo, taskEnitity, out status, out msgerr);
                    }
                    else
                    {
                        ListBoxAdd(" 添加单位[散客]失败", true);
                    }
                }

                // An empty amount becomes "0" so the payment dialog's ChargeMoney parses a number.
                if (this.EdtNeedPay.Text.Trim() == "")
                {
                    EdtNeedPay.Text = "0";
                }
                #endregion

                #region 组订单
                // token joins the user id and code with '#'. Buyer and BuyerPhone are the contact
                // box text and phone box text as typed, and totalnum is the quantity sum from
                // EdtSaleCount.
                csOrderBuy orderBuy = new csOrderBuy()
                {
                    token = UserInfo.Id.ToString() + "#" + UserInfo.Code,
                    Buyer = edtpeople.Text,
                    BuyerPhone = edtphone.Text,
                    SocialNO = t.Value.ToString(),
                    paidtype = 0,
                    totalnum = ConvertUtil.ToInt(EdtSaleCount.Text),
                    remark = this.Text,
                    saleticketlist = new List<csOderBuyTicket>(),
                };
                // Adds one order entry per summary line, in grid order, so bundled lines follow
                // their main lines as DaSaleTicket appended them.
                for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
                {
                    int mainkind = ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col主票类id.Name].Value.ToString());
                    int kindno = ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[0].Value.ToString());
                    ticketkindEntity entity = DBServiceHelper.ticketkindService.GetEntity(this.UserInfo, kindno.ToString());
                    int num = ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Value.ToString());
                    decimal price = ConvertUtil.ToDecimal(Grid售票汇总.Rows[i].Cells[Col价格.Name].Value.ToString());
                    decimal yajin = ConvertUtil.ToDecimal(Grid售票汇总.Rows[i].Cells[Col卡押金.Name].Value.ToString());
                    decimal price2 = ConvertUtil.ToDecimal(Grid售票汇总.Rows[i].Cells[Col应收金额.Name].Value.ToString());

                    csOderBuyTicket tickrInfo = new csOderBuyTicket();
                    tickrInfo.ticketno = entity.Id.ToString();
                    tickrInfo.ticketname = entity.Name;
                    tickrInfo.price = price;
                    tickrInfo.yajin = yajin;
                    // oneout is 1 only when the line's one-for-many cell reads "1".
                    tickrInfo.oneout = Grid售票汇总.Rows[i].Cells[Col一票多人.Name].Value.ToString() == "1" ? 1 : 0;
                    tickrInfo.MainKindno = mainkind;
                    tickrInfo.salenum = num;
                    tickrInfo.idlist = new List<csOderBuyTicketIDMsg>();

                    int kindnonum = 0;
                    // kindnonum is how many IDs share one ticket number: the quantity for
                    // one-for-many lines, and ZjNum otherwise.
                    if (tickrInfo.oneout == 1)
                    {
                        kindnonum = num;
                    }
                    else
                    {
                        kindnonum = (int)entity.ZjNum;
                    }
                    // Real-name kinds (Isprint = 1) on main lines take their IDs from Grid证件.
                    // Bundled lines copy the IDs of their main line instead.
                    if (entity.Isprint == 1 && mainkind <= 0)
                    {
                        //输入了多个证件相同票类下，编号应该不同,同产品搭卖的情况
                        int kindnoid = 1;
                        int kindnoid2 = 0;
                        for (int k = 0; k < Grid证件.Rows.Count; k++)
                        {
                            DataGridViewRow r = Grid证件.Rows[k];
                            if (r.Cells[0].Value.ToString() == tickrInfo.ticketno.ToString())
                            {
                                csOderBuyTicketIDMsg id = new csOderBuyTicketIDMsg();
                                id.idname = r.Cells[Col证件姓名.Name].Value.ToString();
                                id.idno = r.Cells[Col证件号码.Name].Value.ToString();
                                id.StaffID = r.Cells[Col人员ID.Name].Value.ToString();
                                // idtype is "0" when the number passes the 18-digit ID card check,
                                // and "1" otherwise.
                                id.idtype = StringUtil.CheckIDCard18(id.idno) == true ? "0" : "1";
                                id.idname = r.Cells[Col证件姓名.Name].Value.ToString();
                                id.oneout = 0;
                                id.phone = r.Cells[Col持卡人电话.Name].Value.ToString();
                                id.salenum = tickrInfo.salenum;
                                id.price = tickrInfo.price;
                                // IDs are grouped into kindnum values kindId_1, kindId_2 and so
                                // on, with kindnonum IDs per group. For example, ZjNum 2 with four
                                // IDs gives _1, _1, _2, _2.
                                if (kindnoid2 >= kindnonum)
                                {
                                    kindnoid++;
                                    kindnoid2 = 0;
                                    id.kindnum = entity.Id + "_" + kindnoid;
                                    kindnoid2++;
                                }
                                else
                                {
                                    id.kindnum = entity.Id + "_" + kindnoid;
                                    kindnoid2++;
                                }
                                tickrInfo.idlist.Add(id);
                            }
                        }
                    }
                    else
                    {
                        if (mainkind > 0)
                        {
                            // Looks up the main line's entry already added to saleticketlist. If
                            // the main kind is not in the order, the bundled line gets no IDs.
                            csOderBuyTicket GoodsInfo = orderBuy.saleticketlist.FirstOrDefault(x => x.ticketno == mainkind.ToString());
                            if (GoodsInfo != null)
                            {
                                tickrInfo.idlist.Clear();//清空 
                                int KindNoNum = 1;
                                foreach (csOderBuyTicketIDMsg i2 in GoodsInfo.idlist)
                                {
                                    csOderBuyTicketIDMsg id = new csOderBuyTicketIDMsg();
                                    id.idname = i2.idname;
                                    id.idno = i2.idno;
                                    id.StaffID = i2.StaffID;
                                    id.idtype = i2.idtype;
                                    id.idname = i2.idname;
                                    id.oneout = 0;
                                    id.phone = "";
                                    id.salenum = tickrInfo.salenum;
                                    id.price = tickrInfo.price;
                                    // Each copied ID gets its own number, so three main IDs become
                                    // _1, _2 and _3 for the bundled kind; the phone is left empty.
                                    id.kindnum = entity.Id + "_" + KindNoNum;
                                    KindNoNum++;
                                    tickrInfo.idlist.Add(id);
                                }
                            }
                        }

                    }
                    orderBuy.saleticketlist.Add(tickrInfo);
                }
                #endregion
                #region 支付订单
                // The payment dialog receives the order, the amount from EdtNeedPay and the line
                // count. sWhere limits payment methods to DYSK = 1 and excludes the one named
                // 消费卡抵扣.
                using (FrmChargeMoneybySevice m = new FrmChargeMoneybySevice())
                {
                    m.sWhere = " and DYSK=1 and Name !='消费卡抵扣' ";
                    m.ChargeMoney = ConvertUtil.ToDecimal(EdtNeedPay.Text);
                    m.SaleTicketTypeCount = this.Grid售票汇总.Rows.Count;
                    m.orderBuy = orderBuy;
                    m.ParentText = this.Text;

                    ListBoxAdd("开始收款", true);
                    // Cancelling returns, so the finally shows the failure icon and keeps the
                    // order on screen.
                    if (m.ShowDialog() != DialogResult.OK)
                    {
                        ListBoxAdd("收款取消", true);
                        return;
                    }

                    // Success is judged by tMobileBillMainEntity_成功 being set. A confirmed dialog
                    // without it leaves HandleFlag false, so the order stays on screen.
                    if (m.tMobileBillMainEntity_成功 != null)
                    {
                        csOrderPayQueryRes _csOrderPayQueryRes = m.csOrderPayQueryRes;
                        ListBoxAdd("销售成功,销售单号为[" + _csOrderPayQueryRes.orderno + "]", true);
                        // The order number is kept for the reprint and order-tracking items.
                        this.Orderno = _csOrderPayQueryRes.orderno.ToString();

                        bool havebindICCard = false;
                        HandleFlag = true;
                        #region 打印小票
                        // Builds print data for each card returned by the order query, reading the
                        // kind again for its report, name and print settings.
                        for (int i = 0; i < _csOrderPayQueryRes.TicketList.Count; i++)
                        {
                            csOrderPayQueryResTicket resTicketMsg = _csOrderPayQueryRes.TicketList[i];
                            PrintCardNoMsg m_PrintCardInfo = new PrintCardNoMsg();

                            ticketkindEntity kindinfo = DBServiceHelper.ticketkindService.GetEntity(UserInfo, resTicketMsg.ticketno.ToString());

                            m_PrintCardInfo.Cardno = resTicketMsg.cardno;
                            m_PrintCardInfo.票ID = resTicketMsg.票ID;
                            m_PrintCardInfo.KindNo = resTicketMsg.ticketno;
                            m_PrintCardInfo.ReportID = kindinfo.Report_ID;
                            m_PrintCardInfo.票类名称 = kindinfo.Name;
                            m_PrintCardInfo.游玩项目 = kindinfo.Description;
                            m_PrintCardInfo.价格分组 = resTicketMsg.PlaceArea;
                            m_PrintCardInfo.包含人次 = resTicketMsg.salenum.ToString();
                            m_PrintCardInfo.区域 = resTicketMsg.PlaceArea;
                            m_PrintCardInfo.售票时间 = resTicketMsg.saledate;
                            m_PrintCardInfo.打印时间 = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            m_PrintCardInfo.场次时段 = resTicketMsg.SelectSessionName;
                            m_PrintCardInfo.场次时段类型 = resTicketMsg.SelecttActivityName;
                            // The amount received on a ticket is price × salenum, for example 50 ×
                            // 2 = 100. The discount is fixed at "0".
                            m_PrintCardInfo.实收金额 = Convert.ToString(resTicketMsg.price * resTicketMsg.salenum);
                            m_PrintCardInfo.优惠金额 = "0";
                            m_PrintCardInfo.座位 = resTicketMsg.seatName;
                            m_PrintCardInfo.有效期始 = resTicketMsg.bdate;
                            m_PrintCardInfo.有效期至 = resTicketMsg.edate;
                            m_PrintCardInfo.票价 = resTicketMsg.price.ToString();
                            m_PrintCardInfo.销售单号 = _csOrderPayQueryRes.orderno.ToString();
                            m_PrintCardInfo.证件号码 = resTicketMsg.idno;
                            m_PrintCardInfo.证件姓名 = resTicketMsg.idnm;
                            m_PrintCardInfo.押金 = resTicketMsg.yajinprice.ToString();
                            m_PrintCardInfo.卡余额 = resTicketMsg.balance.ToString();
                            m_PrintCardInfo.联系人 = orderBuy.Buyer;
                            m_PrintCardInfo.销售单位 = resTicketMsg.销售单位;
                            m_PrintCardInfo.销售单号 = this.Orderno;
                            m_PrintCardInfo.售票员 = UserInfo.RealName;
                            m_PrintCardInfo.售票员id = UserInfo.Id;
                            decimal baoxianpricemain = 0;
                            // Each returned ticket with VIPMode 5 whose sellWithId equals this
                            // card number adds its price to the insurance total. For example, two
                            // at 3 and 5 give 8, while 保险价格 keeps the last one found.
                            foreach (var a in _csOrderPayQueryRes.TicketList)
                            {
                                if (a.sellWithId == resTicketMsg.cardno && a.VIPMode == 5)
                                {
                                    m_PrintCardInfo.是否含保险 = "含保险";
                                    m_PrintCardInfo.保险价格 = a.price.ToString();
                                    baoxianpricemain += a.price;
                                }
                            }
                            m_PrintCardInfo.保险金额 = baoxianpricemain.ToString();
                            //打印
                            if (kindinfo.NoPrint == 1 && kindinfo.Report_ID != "")
                            {
                                ListBoxAdd_Value = "打印消费卡[" + m_PrintCardInfo.Cardno.ToString() + "]";
                                TicketCode.PrintTicket(m_PrintCardInfo);
                                System.Threading.Thread.Sleep(600);
                            }

                            if (kindinfo.BindICCard == 1)
                            {
                                havebindICCard = true;
                            }

                            System.Windows.Forms.Application.DoEvents();
                        }
                        // If any returned kind needs an IC card binding, the binding dialog opens
                        // with the order number converted to int. Otherwise the sale order slip is
                        // printed.
                        if (havebindICCard == true)
                        {
                            using (FrmBindOtherMsg_ICCard m_Bind = new FrmBindOtherMsg_ICCard())
                            {
                                m_Bind.ParentText = this.Text;
                                m_Bind.售票单 = Convert.ToInt32(this.Orderno);
                                m_Bind.ShowDialog();
                            }
                        }
                        #endregion
                        else
                        {
                            //打印订单小票
                            TicketCode.PrintSaleOrder(Orderno);
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Errors are reported, and the finally still runs with HandleFlag as last set.
                ListBoxAdd("支付异常:" + ex.Message, true);
            }
            finally
            {
                // HandleRecMoney is cleared before EmptyData, which would otherwise refuse to
                // reset. The order is cleared only after a successful payment, and the success or
                // failure icon follows HandleFlag.
                this.HandleRecMoney = false;
                if (HandleFlag) EmptyData();
                Pic_Suc.Visible = HandleFlag;
                Pic_Fail.Visible = !HandleFlag;

                this.Cursor = Cursors.Default;

            }
        }

        #region 20160620
        private void tvOrganize_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selections made while the form is still loading are ignored.
            if (FormLoaded == false) return;

            if (this.tvOrganize.SelectedNode != null)
            {
                // Each selected node reloads GridTicket for its group; with no selection the grid
                // is unbound.
                LoadData();
            }
            else
            {
                GridTicket.DataSource = null;
            }
        }
        #endregion

        /// <summary>
        /// 改变购票数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridTicket_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Turns an edited GridTicket quantity into a change in the summary grid. A positive
            // value adds or updates the line and 0 removes it; a negative value is reset to "0",
            // which raises this event again and removes the line.
            if (HandleRecMoney) return;

            try
            {
                if (GridTicket.CurrentRow == null) return;
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
                if (GridTicket.Columns[e.ColumnIndex] == Col已选数量)//数量列
                {
                    string kindno = GridTicket.Rows[e.RowIndex].Cells[0].Value.ToString();
                    string num1 = GridTicket.Rows[e.RowIndex].Cells[Col已选数量.Name].Value.ToString();
                    // A blank cell counts as 0.
                    num1 = num1.Trim() == "" ? "0" : num1;
                    int num = ConvertUtil.ToInt(num1);
                    if (num < 0)
                    {
                        GridTicket.Rows[e.RowIndex].Cells[Col已选数量.Name].Value = "0";
                        return;
                    }
                    if (num > 0)
                    {
                        bool isExists = false;
                        for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
                        {
                            if (Grid售票汇总.Rows[i].Cells[0].Value.ToString() == kindno)
                            {
                                // Only a changed quantity updates the line and its required IDs;
                                // for example, ZjNum 1 and quantity 3 give 3 required IDs. Entered
                                // IDs stay, so lowering the quantity can leave more IDs than
                                // needed, and the payment check reports that.
                                if (num != ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Value.ToString()))
                                {
                                    ticketkindEntity kindInfo = DBServiceHelper.ticketkindService.GetEntity(UserInfo, kindno);
                                    if (kindInfo == null)
                                    {
                                        ListBoxAdd("找不到票类[" + GridTicket.Rows[e.RowIndex].Cells[1].Value.ToString() + "]信息", true);
                                        return;
                                    }
                                    Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Value = num;
                                    Grid售票汇总.Rows[i].Cells[Col证件数.Name].Value = (num * kindInfo.ZjNum);
                                    CountAllTicket();
                                }
                                isExists = true;
                                break;
                            }
                        }
                        if (!isExists)
                        {
                            // A new line is filled cell by cell in the summary grid's column
                            // order. The balance column needs no VIPMode check because LoadData
                            // lists only VIPMode 9 kinds.
                            ticketkindEntity kindInfo = DBServiceHelper.ticketkindService.GetEntity(UserInfo, kindno);
                            DataGridViewRow row = new DataGridViewRow();
                            foreach (DataGridViewColumn c in Grid售票汇总.Columns)
                            {
                                row.Cells.Add((DataGridViewCell)c.CellTemplate.Clone());
                            }

                            //数据填充
                            row.Cells[0].Value = kindInfo.Id.ToString();
                            row.Cells[1].Value = kindInfo.Name;
                            row.Cells[2].Value = kindInfo.TicketPrice.ToString();
                            row.Cells[3].Value = kindInfo.TicketPrice + kindInfo.BuPiaoPrice;
                            row.Cells[4].Value = kindInfo.Yajin.ToString();
                            row.Cells[5].Value = num;
                            // For example, price 50, deposit 10 and quantity 3 give an amount of
                            // 180.00 and 3 × ZjNum required IDs.
                            row.Cells[6].Value = ((kindInfo.TicketPrice + kindInfo.Yajin).Value * num).ToString("N2");
                            row.Cells[7].Value = kindInfo.ZjNum * num;
                            row.Cells[8].Value = 0;
                            row.Cells[10].Value = 0;
                            // Main kind id "0" marks a main line; bundled lines are generated from
                            // it during the recount.
                            row.Cells[11].Value = "0";
                            row.Cells[12].Value = "";
                            Grid售票汇总.Rows.Add(row);
                            CountAllTicket();
                        }
                    }
                    else
                    {
                        // Quantity 0 removes the kind's line. Its bundled lines disappear in the
                        // recount, since DaSaleTicket removes every bundled line and re-adds only
                        // those whose main line remains.
                        for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
                        {
                            if (Grid售票汇总.Rows[i].Cells[0].Value.ToString() == kindno)
                            {
                                Grid售票汇总.Rows.RemoveAt(i);
                                CountAllTicket();
                                break;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ListBoxAdd("选择购买异常:" + ex.Message, true);
            }
            finally
            {
                // Colours and quantities are resynced after every edit, including one that ends in
                // an error.
                Application.DoEvents();
                this.SetSelectTicketRowColor();
            }
        }

        /// <summary>
        /// 购票选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridTicket_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Plus and minus change the quantity cell by one, with minus stopping at 0. Setting
            // the value raises GridTicket_CellValueChanged, which updates the summary grid;
            // clicking the quantity cell itself opens it for typing.
            if (this.HandleRecMoney)
            {
                ListBoxAdd_Value = "收款中,操作失败";
                return;
            }
            try
            {
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                    return;
                if (GridTicket.Columns[e.ColumnIndex] == Col增加)
                {
                    string num = GridTicket.Rows[e.RowIndex].Cells[Col已选数量.Name].Value.ToString();
                    if (num == "") num = "0";
                    GridTicket.Rows[e.RowIndex].Cells[Col已选数量.Name].Value = ConvertUtil.ToInt(num) + 1;
                    GridTicket.Rows[e.RowIndex].Cells[Col已选数量.Name].Selected = true;
                    // BeginEdit(true) opens the cell with its text selected, so typing replaces
                    // the value.
                    GridTicket.BeginEdit(true);
                    Pic_Suc.Visible = false;
                    Pic_Fail.Visible = false;
                    Application.DoEvents();
                }
                if (GridTicket.Columns[e.ColumnIndex] == Col减少)
                {
                    string num = GridTicket.Rows[e.RowIndex].Cells[Col已选数量.Name].Value.ToString();
                    if (num == "") num = "0";
                    int num2 = ConvertUtil.ToInt(num) - 1;
                    num2 = num2 < 0 ? 0 : num2;
                    GridTicket.Rows[e.RowIndex].Cells[Col已选数量.Name].Value = num2;
                    GridTicket.Rows[e.RowIndex].Cells[Col已选数量.Name].Selected = true;
                    GridTicket.BeginEdit(true);
                    Pic_Suc.Visible = false;
                    Pic_Fail.Visible = false;
                    Application.DoEvents();
                }
                if (GridTicket.Columns[e.ColumnIndex] == Col已选数量)
                {
                    GridTicket.BeginEdit(true);
                    Pic_Suc.Visible = false;
                    Pic_Fail.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd("选择购买异常:" + ex.Message, true);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Removes every entered ID, then recounts so each line's entered-ID count drops to 0.
            Grid证件.Rows.Clear();
            CountAllTicket();
        }

        private void cksale_CheckedChanged(object sender, EventArgs e)
        {
            // The recount runs DaSaleTicket, which adds or removes the bundled lines to match the
            // box.
            CountAllTicket();
        }

        /// <summary>
        /// 添加控件事件        
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridTicket_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only the editor of column idx gets its text selected and the digit filter attached.
            if (this.GridTicket.CurrentCellAddress.X == idx)       //如果此列为我们所指定的列索引
            {
                // The cast expects a text box editor, which is the editor type of a
                // DataGridViewTextBoxColumn cell.
                CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                CellEdit.SelectAll();
                CellEdit.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
            }
        }

        //Key Press事件        
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks every character outside 0–9 and then lets backspace (code 8) through again.
            // For example, '-' and '.' are rejected, so negative or decimal values cannot be
            // typed.
            if (this.GridTicket.CurrentCellAddress.X == idx)
            {
                //欲输入数据必须符合如下条件                
                if (e.KeyChar < '0' || e.KeyChar > '9') e.Handled = true;
                //控件keycode(除了0-9数字及Back)未被使用          
                if (e.KeyChar == 8) e.Handled = false;
            }
        }

        //校验输入必须为非负整数        
        private void GridTicket_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Non-empty text in column idx must parse as an int of 0 or more. '12' passes, but
            // '99999999999' fails the int parse, and Cancel keeps the editor open; empty text
            // passes.
            if (GridTicket.Rows[e.RowIndex].IsNewRow) return;

            if (e.ColumnIndex == idx)
            {
                if (e.FormattedValue != null && e.FormattedValue.ToString().Length > 0)
                {
                    int num;
                    if (!int.TryParse(e.FormattedValue.ToString(), out num) || num < 0)
                    {
                        e.Cancel = true;
                    }
                }
            }

        }

        private void GridTicket_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Any value the grid cannot store is replaced with 0 in that cell.
            GridTicket.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
        }

        private void 打印销售小票ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reprints the sale slip of the last successful order; it does nothing before the
            // first sale.
            if (string.IsNullOrEmpty(Orderno)) return;
            TicketCode.PrintSaleOrder(Orderno);
        }


    }
}
