/*
 * Sells tickets, optionally tied to a timed session, and prints them after payment. LoadTree fills
 * tvOrganize with ticket groups and today's sessions. Picking a node makes LoadData query the
 * sellable kinds into GridTicket; a quantity change there passes through
 * GridTicket_CellValueChanged into the Grid售票汇总 summary, and entered IDs sit in Grid证件 keyed by
 * kind and session. CountAllTicket rebuilds bundled rows and every total from those two grids, so
 * each edit ends by calling it. BtnCashRec_Click checks the summary, builds a csOrderBuy, has
 * FrmChargeMoneybySevice take payment, then prints every returned ticket and clears the form,
 * while the shared HandleRecMoney flag makes the other handlers refuse work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DotNet.Utilities;
using DotNet.Business;
using System.Media;
using Newtonsoft.Json;
using System.Drawing;
using DevComponents.DotNetBar;
using System.Threading;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using DotNet.Business.OneCard;
using System.Windows;
using Application = System.Windows.Forms.Application;
using System.Data;

namespace DotNet.WinForm
{
    public partial class FrmSaleTicket_TimeLim_Print : BaseForm
    {
        public FrmSaleTicket_TimeLim_Print()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs when the form loads. It opens the customer display when two screens are attached,
        /// frees stock locks this user and terminal left today, builds the tree and clears the
        /// sale, in that order. Any exception ends the sequence at the failing step and is only
        /// logged.
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                Screen[] screens = Screen.AllScreens;
                // Exactly two screens are required; any other count leaves Frm双屏显示 null, and
                // CountAllTicket and EmptyData then skip it.
                if (screens.Length == 2)
                {
                    EventHandler showScreen = delegate
                    {
                        Frm双屏显示 = new Frm双屏显示();
                        Frm双屏显示.SetMsg("欢迎光临 " + GetSystemInfo().AreaNM);
                        Frm双屏显示.SetList(null);
                        Frm双屏显示.Show();
                    };
                    // The field is still null on first load, so the delegate normally runs
                    // directly on the current thread; Invoke is used only when an existing display
                    // reports that it belongs to another thread.
                    if (Frm双屏显示 != null && Frm双屏显示.InvokeRequired)
                    {
                        Frm双屏显示.Invoke(showScreen);
                    }
                    else
                    {
                        showScreen(this, EventArgs.Empty);
                    }
                }
                // Pending locks for today from this user on this terminal are released before
                // anything is selected or loaded.
                TimeLimUseStockCancel();
                LoadTree();
                EmptyData();
            }
            catch (Exception EX)
            {
                // The message goes to the form's message list; the steps after the failing one do
                // not run.
                ListBoxAdd(EX.Message, true);
            }
        }
        /// <summary>
        /// Number of the last successful sale, set in BtnCashRec_Click and used by order tracking
        /// and the receipt reprint. It stays empty until the first sale, and EmptyData does not
        /// clear it, so a reprint after clearing still finds it.
        /// </summary>
        private string Orderno = "";
        /// <summary>
        /// True from the moment payment starts until BtnCashRec_Click's finally block. While it is
        /// set, the grid, clear and print handlers return with a message instead of changing the
        /// sale.
        /// </summary>
        private bool HandleRecMoney = false;
        /// <summary>
        /// Lock object for the test-and-set of HandleRecMoney in BtnCashRec_Click.
        /// </summary>
        private object Mutext = new object();
        /// <summary>
        /// Customer display; null unless FormOnLoad found exactly two screens. The updates this
        /// form makes to it check for null first.
        /// </summary>
        public Frm双屏显示 Frm双屏显示 = null;
        /// <summary>
        /// Stock available to the selected node: 0 when nothing is loaded, 9999 for ticket group
        /// nodes, otherwise the session's remaining count from the pool chosen by ckyuliu.
        /// GetShengYu and GetShengYu2 subtract the quantities already in the summary from it.
        /// </summary>
        public int All库存 = 0;
        /// <summary>
        /// Filtered subset of listgOnit shown while the contact combo is being typed into.
        /// </summary>
        private List<ComboboxItem> listgNew = new List<ComboboxItem>();
        /// <summary>
        /// Full contact list filled by loadGuid; edtpeople_TextUpdate filters from it, so filtering
        /// must never clear it.
        /// </summary>
        private List<ComboboxItem> listgOnit = new List<ComboboxItem>();
        /// <summary>
        /// Buyer unit code sent as SocialNO. EmptyData resets it from BaseSystemInfo.SK; when it is
        /// empty at payment time BtnCashRec_Click asks for a unit first.
        /// </summary>
        private string 单位编号 = string.Empty;
        #region 数据加载,清空等


        /// <summary>
        /// First top-level node of the tree; its tooltip marks it as a ticket group node for
        /// LoadData.
        /// </summary>
        private TreeNode rootNode = null;
        /// <summary>
        /// Rebuilds tvOrganize in two parts: the catalogue branch under '不分时段场次' and, under
        /// '分时段场次', the activities valid today with today's sessions that have a positive
        /// totalCount. It then selects a leaf, the first catalogue leaf or, when any activity kept
        /// a session, the first session leaf, and loads that node's tickets.
        /// </summary>
        private void LoadTree()
        {
            try
            {
                tvOrganize.Nodes.Clear();
                // Painting is suspended until the whole tree is built.
                tvOrganize.BeginUpdate();

                rootNode = new TreeNode();
                rootNode.Text = "不分时段场次";
                rootNode.ToolTipText = "不分时段场次";
                tvOrganize.Nodes.Add(rootNode);
                TreeNode rn = rootNode;
                // Catalogue rows that are not deleted and have one of the listed codes, ordered by
                // ParentID and then SortCode; loadtree receives them with the names of the parent,
                // id and text columns.
                string sql = "select id ,isnull(parentid,0) as parentid,name   from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0  and Code in ('0','3','6','7','8') ";
                sql += " order by ParentID,SortCode";
                // The root's Tag is the string "0"; LoadData recognises the root by its missing
                // Parent, not by this tag.
                rootNode.Tag = "0";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(sql);
                loadtree(rootNode, dt, "parentid", "id", "name", "不分时段场次");
                // Walks FirstNode links to the deepest first descendant, which stays the default
                // selection if no session is found below.
                while (rn.Nodes.Count > 0)
                {
                    rn = rn.FirstNode;
                }
                TreeNode tNode = new TreeNode();
                tNode.Text = "分时段场次";
                // Tags of the two marker nodes are strings, while activity and session nodes carry
                // DataRows. LoadData casts Tag to a DataRow only for nodes whose tooltip is
                // neither marker, so these nodes never reach that cast.
                tNode.Tag = "99999";
                tNode.ToolTipText = "分时段场次";
                tvOrganize.Nodes.Add(tNode);
                // Activities of type 0 that are enabled and not deleted, and either permanent or
                // dated so that bdate has already passed and edate is not before today's date
                // string; sorted by name.
                sql = @"select  id  ,name  ,1 as istimelim  from  tActivity where ActivityType =0 and Enabled =1 and  ISNULL(DeletionStateCode,0)= 0 
                             and (isForever =1 or (isForever=0 and bdate <getdate() and edate>=convert(varchar(10),getdate(),21))) order by Name ";
                // A null or empty result skips the whole timed branch, including the check that
                // removes an empty '分时段场次' node.
                dt = DBServiceHelper.sightareadetailService.GetDataTableBySql(UserInfo, sql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        TreeNode CatalogueNode = new TreeNode();
                        CatalogueNode.Text = dt.Rows[i]["name"].ToString();
                        // Activity nodes carry their DataRow and the tooltip '活动分类', which
                        // LoadData treats as a node with no tickets of its own.
                        CatalogueNode.Tag = dt.Rows[i];
                        CatalogueNode.ToolTipText = "活动分类";
                        // Today's sessions of this activity with totalCount above zero, earliest
                        // ShowOverTime first. The stock column is the unseated capacity minus both
                        // sale counters, and dtnow carries the database time.
                        sql = @"select a.*,(a.noseatnum- a.noseatsaleCount-a.noseatofflinesaleCount) stock,getdate() dtnow from tActivitySession a  
                                where ActivityID ='" + dt.Rows[i]["id"].ToString() + "' and ActivityType=0 and Enabled =1 and DeletionStateCode =0 and bodate =convert(varchar(10),getdate(),21) and totalCount>0 order by ShowOverTime ";
                        DataTable ndt = DBServiceHelper.sightareadetailService.GetDataTableBySql(UserInfo, sql);
                        // An activity node is attached only when it has at least one session.
                        if (ndt.Rows.Count > 0)
                        {
                            tNode.Nodes.Add(CatalogueNode);
                            for (int h = 0; h < ndt.Rows.Count; h++)
                            {
                                TreeNode TypeChilNode = new TreeNode();
                                TypeChilNode.Text = ndt.Rows[h]["name"].ToString();
                                // Session nodes carry their tActivitySession row; LoadData reads
                                // its id column to fetch the entity again.
                                TypeChilNode.Tag = ndt.Rows[h];
                                TypeChilNode.ToolTipText = "时段场次";
                                CatalogueNode.Nodes.Add(TypeChilNode);
                            }
                        }
                        if (CatalogueNode.Nodes.Count == 0)
                        {
                            tNode.Nodes.Remove(CatalogueNode);
                        }
                        else
                        {
                            // Any kept activity resets rn to the first leaf under '分时段场次', so
                            // sessions take precedence over the catalogue default. Because
                            // tNode.FirstNode is always the first kept activity, later activities
                            // do not move the selection.
                            rn = tNode;
                            while (rn.Nodes.Count > 0)
                            {
                                rn = rn.FirstNode;
                            }
                        }
                    }
                    // The '分时段场次' branch is dropped when none of the returned activities kept a
                    // session.
                    if (tNode.Nodes.Count == 0)
                    {
                        tvOrganize.Nodes.Remove(tNode);
                    }
                }
                // Updates resume before the selection is set and the nodes are expanded.
                tvOrganize.EndUpdate();
                // rn starts at rootNode and is only ever replaced by an existing FirstNode, so it
                // is never null and LoadData runs here. Setting SelectedNode also raises
                // tvOrganize_AfterSelect, which loads again only once FormLoaded is true.
                tvOrganize.SelectedNode = rn;
                tvOrganize.ExpandAll();
                if (rn != null)
                    LoadData();
            }
            catch (Exception EE)
            {
                ProcessException(EE);
            }
        }
        /// <summary>
        /// 清空
        /// </summary>
        public void EmptyData()
        {
            // Clearing is refused while payment runs, so a sale in progress keeps its grids.
            // BtnCashRec_Click resets HandleRecMoney before it calls this after a successful sale.
            if (HandleRecMoney)  
            {
                ListBoxAdd_Value = "收款中,操作失败";
                return;
            }
            try
            {
                // Both grids are cleared together, because ID rows are only matched to summary
                // rows by kind and session id.
                Grid售票汇总.Rows.Clear();
                Grid证件.Rows.Clear();
                EdtSaleCount.Text = "";
                EdtTicketCount.Text = "";
                // Contact choices go with the sale; only loadGuid fills the combo again.
                edtpeople.Items.Clear();
                edtpeople.Text = "";
                listgNew.Clear();
                // Re-enables the reserved-stock choice that BtnCashRec_Click disabled and goes
                // back to the normal pool; LoadData below then reads stock from that pool.
                ckyuliu.Enabled = true;
                ckyuliu.Checked = false;
                listgOnit.Clear();
                edtphone.Text = "";
                EdtNeedPay.Text = "";
                Pic_Fail.Visible = false;
                // The buyer unit falls back to the values in BaseSystemInfo on every clear, so a
                // unit picked with button2 lasts until the next clear.
                单位编号 = BaseSystemInfo.SK;
                Edt单位名称.Text = BaseSystemInfo.SKName;
                // The ticket list is reloaded so GridTicket quantities and row colours match the
                // now empty summary.
                LoadData();
                if (Frm双屏显示 != null)
                {
                    // The customer display's list is emptied as well.
                    Frm双屏显示.SetList(null);
                }
            }
            catch (Exception EE)
            {
                // Errors are logged; the fields cleared before the failure stay cleared.
                ListBoxAdd_Value = EE.Message;
            }
        }
        #endregion
        /// <summary>
        /// Queries the ticket kinds sellable for the selected tree node into GridTicket and shows
        /// the session's times and stock. The header fields are reset and All库存 set to 0 first;
        /// with no selected node it stops there and the grid stays unbound. Failures are reported
        /// and leave the state reached so far.
        /// </summary>
        private void LoadData()
        {
            try
            {
                // Unbinding first means a failed query leaves the grid empty rather than showing
                // the previous node's kinds.
                GridTicket.DataSource = null;
                Edt活动时间.Text = "";
                Edt检票时间.Text = "";
                Edt可售时间.Text = "";
                Edt场次ID.Text = "";
                Edt时段场次.Text = "无";
                Edt剩余库存.Text = "不限";
                All库存 = 0;
                if (tvOrganize.SelectedNode == null)
                {
                    return;
                }
                // Base query: kinds not deleted, flagged SankeValibleCard, with VIPMode in the
                // listed set. 需录证件数 is the per-ticket ZjNum (null read as 0), and 已选数量 starts at 0
                // on every row.
                string sql = @"select a.id,a.Name,a.ticketPrice,a.yajin ,
 isnull(a.ZjNum,0)    as 需录证件数,0 as 已选数量
                                from  ticket_kind a
                                where ISNULL(a.DeletionStateCode,0)=0  and  ISNULL(a.SankeValibleCard,0)=1  and isnull(a.VIPMode,0)in(0,2,3,4,6,7,8) ";
                // Nodes with the '不分时段场次' tooltip are ticket group nodes. Below the root they
                // filter by TicketGroup through GetTreeViewNodeFilterStr2, while the root lists
                // all kinds. All库存 becomes 9999 and Edt剩余库存 shows '不限', which makes
                // GridTicket_CellValueChanged skip its stock cap.
                if (tvOrganize.SelectedNode.ToolTipText == "不分时段场次")
                {
                    if (tvOrganize.SelectedNode.Parent != null)
                    {
                        sql += " and  a.TicketGroup in " + GetTreeViewNodeFilterStr2(tvOrganize.SelectedNode);
                    }
                    Edt场次ID.Text = "";
                    Edt时段场次.Text = "无";
                    Edt剩余库存.Text = "不限";
                    All库存 = 9999;

                }
                else if (tvOrganize.SelectedNode.ToolTipText == "活动分类" || tvOrganize.SelectedNode.ToolTipText == "分时段场次")
                {
                    // Activity and branch nodes hold no tickets themselves; 1=2 returns the
                    // columns with no rows, so GridTicket stays bound but empty.
                    sql += " and  1=2  ";
                }
                else
                {
                    // Any other node is taken as a session node whose Tag is the tActivitySession
                    // row set in LoadTree. The entity is fetched again so its times and counters
                    // are current rather than those read when the tree was built.
                    DataRow dr = (DataRow)tvOrganize.SelectedNode.Tag;
                    tActivitySessionEntity t = DBServiceHelper.tActivitySessionService.GetEntity(UserInfo, dr["id"].ToString());
                    if (t == null)
                    {
                        ListBoxAdd_Value = "加载时段场次信息为空，请检查";
                        return;
                    }
                    // Only kinds linked to the session's activity through enabled, undeleted
                    // tActivitySessionTicket rows remain.
                    sql += "  and  a.id in  ( select kind_no from tActivitySessionTicket where  DeletionStateCode=0 and Enabled=1 and ActivityID='" + t.ActivityID + "' )";
                    Edt场次ID.Text = t.Id;
                    // The six times are read with .Value, so a session missing any of them throws
                    // and the catch reports a load error.
                    Edt活动时间.Text = t.ShowBeginTime.Value.ToString("HH:mm:ss") + "至" + t.ShowOverTime.Value.ToString("HH:mm:ss");
                    Edt检票时间.Text = t.TicketCheckBeginTime.Value.ToString("HH:mm:ss") + "至" + t.TicketCheckEndTime.Value.ToString("HH:mm:ss");
                    Edt可售时间.Text = t.TicketSaleBeginTime.Value.ToString("HH:mm:ss") + "至" + t.TicketSaleEndTime.Value.ToString("HH:mm:ss");
                    
                    // Stock comes from one of two pools chosen by ckyuliu. Reserved: YuliuCount
                    // minus the reserved offline and online sales, e.g. 20 − 5 − 3 = 12. Normal:
                    // Noseatnum minus the offline and local sales, e.g. 100 − 20 − 30 = 50. A
                    // negative result is shown as it is.
                    if (ckyuliu.Checked)
                    {
                        All库存 = t.YuliuCount.Value - t.YuliusaleCount.Value - t.YuliuOnlinesaleCount.Value;
                    }
                    else
                    {                  
                        All库存 = t.Noseatnum.Value - t.NoseatofflinesaleCount.Value - t.NoseatsaleCount.Value;
                    }
                    Edt剩余库存.Text = All库存.ToString();
                    Edt时段场次.Text = t.Name;
                }
                // Name filter from EdtCardno, with single quotes doubled inside the LIKE literal.
                if (EdtCardno.Text != "") sql += " and a.name like '%" + EdtCardno.Text.Replace("'", "''") + "%'";
                // Unless the merchant may sell every kind, only kinds assigned to this shop with
                // isunsale 1 and not deleted remain.
                if (GetMerchantInfoEntity().CanSaleAllTicket != 1)
                {
                    sql += " and a.id in (select  kindno    from ticket_kind_Shop where  ShopID =" + UserInfo.MerchantID + " and isunsale =1  and isnull(DeletionStateCode,0) =0)";
                }
                // The fragment returned by GetRoleCanSale is appended after NOT IN.
                sql += " and a.id not in " + GetRoleCanSale();

                sql += "   order by a.SortCode ";
                DataTable db = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                // Automatic columns are off, so only the designer columns show, bound through
                // their DataPropertyName.
                GridTicket.AutoGenerateColumns = false;
                GridTicket.DataSource = db;
                // The query sets every 已选数量 to 0, so summary quantities and row colours are
                // applied again to the new rows.
                SetSelectTicketRowColor();
            }
            catch (Exception EX)
            {
                ListBoxAdd("获取票类可售信息异常:" + EX.Message, true);
            }
        }

        /// <summary>
        /// Fills the contact combo with the distinct People/Phone pairs stored for a buyer unit.
        /// The unit code "SK" loads nothing and leaves the current items in place. Rows with an
        /// empty People value are skipped; each item shows 'People_Phone', keeps the name as Value
        /// and the phone as Tag, and is also kept in listgOnit for filtering.
        /// </summary>
        public void loadGuid(string socialno)
        {
            try
            {
                if (socialno == "SK")
                    return;
                // Single quotes in the unit code are doubled, and null is treated as empty.
                string sql = "select distinct People,Phone from  tpaidfor_main where DeletionStateCode=0 and Enabled =1 and Socialno ='" + (socialno ?? "").Replace("'", "''") + "'";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                edtpeople.Items.Clear();
                listgOnit.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["People"].ToString() != "")
                    {
                        ComboboxItem dr = new ComboboxItem();
                        dr.Text = dt.Rows[i]["People"].ToString() + "_" + dt.Rows[i]["Phone"].ToString();
                        dr.Value = dt.Rows[i]["People"].ToString();
                        dr.Tag = dt.Rows[i]["Phone"].ToString();
                        edtpeople.Items.Add(dr);
                        listgOnit.Add(dr);
                    }
                }
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }
        /// <summary>
        /// Filters the contact combo while the user types. Every master item whose text contains
        /// the typed text, ignoring case, is listed and the list dropped down. With no match a
        /// single blank item is added instead. The caret is set to the end of the text so typing
        /// continues there; exceptions are swallowed.
        /// </summary>
        private void edtpeople_TextUpdate(object sender, EventArgs e)
        {
            try
            {
                edtpeople.Items.Clear();
                listgNew.Clear();
                foreach (var item in listgOnit)
                {
                    if (item.Text.ToUpper().Contains(edtpeople.Text.ToUpper()))
                    {
                        listgNew.Add(item);
                    }
                }
                // DroppedDown is set only when something matched, so text without a match leaves
                // the list closed.
                if (listgNew.Count > 0)
                {
                    edtpeople.Items.AddRange(listgNew.ToArray());
                    edtpeople.SelectionStart = edtpeople.Text.Length;
                    Cursor = Cursors.Default;
                    edtpeople.DroppedDown = true;
                }
                else
                {
                    ComboboxItem item = new ComboboxItem();
                    item.Text = "";
                    item.Value = "";
                    item.Value = "";
                    item.Tag = "";
                    edtpeople.Items.Add(item);
                    edtpeople.SelectionStart = edtpeople.Text.Length;
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Wired to SelectionChangeCommitted. A chosen contact writes its phone into edtphone and
        /// replaces the combo text with the bare name, which BtnCashRec_Click sends as the buyer.
        /// </summary>
        private void edtpeople_SelectedValueChanged(object sender, EventArgs e)
        {
            if (edtpeople.SelectedItem != null)
            {
                var item = (ComboboxItem)edtpeople.SelectedItem;
                edtphone.Text = item.Tag.ToString();
                edtpeople.Text = item.Value.ToString();
                edtpeople.SelectionStart = 0;
            }
        }

        /// <summary>
        /// Handles clicks in the summary grid for two columns: Col一票多人 toggles the
        /// one-ticket-for-many flag when the kind allows it, and Col添加证件 opens the ID dialog for
        /// the row. Ignored while paying.
        /// </summary>
        private void GridSelect_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (HandleRecMoney)  
            {
                ListBoxAdd_Value = "收款中,操作失败";
                return;
            }
            try
            {
                // Header clicks, which have negative indices, are ignored.
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                    return;
                if (Grid售票汇总.CurrentRow == null)
                    return;
                // The current row's kind and session id pick out the Grid证件 rows that belong to
                // it.
                string kindno = Grid售票汇总.CurrentRow.Cells[Col票类ID.Name].Value.ToString();
                string timelim = Grid售票汇总.CurrentRow.Cells[Col场次id.Name].Value.ToString();

                ticketkindEntity ticketkindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, kindno);
                // Each refusal cancels the pending checkbox edit so the cell keeps its value. In
                // order: the kind must have BindHandMsg 1, the row must not be bundled, a kind
                // with Isprint 1 needs SaleTicketType 1, and ZjMaxNum must not exceed 1.
                if (Grid售票汇总.Columns[e.ColumnIndex] == Col一票多人)
                {
                    if (ticketkindEntity.BindHandMsg != 1)
                    {
                        Grid售票汇总.CancelEdit();
                        ListBoxAdd("门票不支持使用一票多人", true);
                        return;
                    }
                    // Col主票类id above 0 marks a bundled row made by DaSaleTicket.
                    int ticketKindNo = DotNet.Utilities.ConvertUtil.ToInt(Grid售票汇总.CurrentRow.Cells[Col主票类id.Name].Value.ToString());
                    if (ticketKindNo > 0)
                    {
                        Grid售票汇总.CancelEdit();
                        ListBoxAdd("保险产品是一证一票，不能使用一票多人", true);
                        return;
                    }
                    if (ticketkindEntity.Isprint == 1 && ticketkindEntity.Isprint == 1 && ticketkindEntity.SaleTicketType != 1)
                    {
                        Grid售票汇总.CancelEdit();
                        ListBoxAdd("实名证件门票不允许一票多人", true);
                        return;
                    }
                    if (ticketkindEntity.ZjMaxNum > 1)
                    {
                        Grid售票汇总.CancelEdit();
                        ListBoxAdd("门票支持录入多个证件，无法使用一票多人", true);
                        return;
                    }
                    // Toggles the cell between 0 and 1. The edit the click began is cancelled, not
                    // committed: Mono would store it over the value as a Boolean.
                    Grid售票汇总.CancelEdit();
                    Grid售票汇总.Rows[e.RowIndex].Cells[Col一票多人.Name].Value = Grid售票汇总.Rows[e.RowIndex].Cells[Col一票多人.Name].Value.ToString() == "1" ? 0 : 1;
                    // The totals depend on the flag, since a row marked 1 counts as one person.
                    CountAllTicket();
                }
                // The ID dialog opens only for kinds with Isprint 1 whose row needs at least one
                // ID; any other click here does nothing.
                if (Grid售票汇总.Columns[e.ColumnIndex] == Col添加证件)
                {
                    FrmCardTypeSaleSelect FrmCardTypeSaleSelect = null;
                    try
                    {
                        // Col需录证件数 is quantity × ZjNum, so a kind with ZjNum 0 never opens the
                        // dialog.
                        int sfzCount = DotNet.Utilities.ConvertUtil.ToInt32(Grid售票汇总.Rows[e.RowIndex].Cells[Col需录证件数.Name].Value.ToString());
                        if (ticketkindEntity.Isprint == 1 && sfzCount > 0)
                        {
                            FrmCardTypeSaleSelect = new FrmCardTypeSaleSelect();
                            FrmCardTypeSaleSelect.CurForm = this.Text;
                            FrmCardTypeSaleSelect.RowIndex = e.RowIndex;
                            // While open, the dialog can change this row's quantity through
                            // setTicketCountHandler, which finds the row by RowIndex.
                            FrmCardTypeSaleSelect.setTicketCountHandler = new FrmCardTypeSaleSelect.setTicketCount(setTicketCountHandler);
                            FrmCardTypeSaleSelect.ticketkindEntity = ticketkindEntity;
                            FrmCardTypeSaleSelect.TimeLim = Grid售票汇总.Rows[e.RowIndex].Cells[Col时段场次.Name].Value.ToString();
                            FrmCardTypeSaleSelect.TimeLimId = Grid售票汇总.Rows[e.RowIndex].Cells[Col场次id.Name].Value.ToString();
                            FrmCardTypeSaleSelect.Pricearea = "";
                            FrmCardTypeSaleSelect.Priceareaid = "";
                            FrmCardTypeSaleSelect.IsSeat = "无座";
                            // The dialog is given the row's current ticket count.
                            FrmCardTypeSaleSelect.购票数量 = DotNet.Utilities.ConvertUtil.ToInt32(Grid售票汇总.Rows[e.RowIndex].Cells[Col数量.Name].Value.ToString());

                            // IDs already entered for the same kind and session are handed in so
                            // the dialog starts from them. The numeric cells are parsed with
                            // Convert.ToInt32, so a non-numeric value throws and the inner catch
                            // reports it.
                            for (int i = 0; i < Grid证件.Rows.Count; i++)
                            {
                                DataGridViewRow dr = Grid证件.Rows[i];
                                if (dr.Cells[0].Value.ToString() == kindno
                                    && dr.Cells[Col证件时段场次id.Name].Value.ToString() == timelim)
                                {
                                    IdnoInfo IdnoInfo = new IdnoInfo();
                                    IdnoInfo.kindno = Convert.ToInt32(dr.Cells[colzj票类ID.Name].Value.ToString());
                                    IdnoInfo.zjid = Convert.ToInt32(dr.Cells[Col折扣方案ID.Name].Value.ToString());
                                    IdnoInfo.staffid = Convert.ToInt32(dr.Cells[Col人员ID.Name].Value.ToString());
                                    IdnoInfo.flag = Convert.ToInt32(dr.Cells[Col已标注.Name].Value.ToString());
                                    IdnoInfo.TimeLim = dr.Cells[Col时段场次2.Name].Value.ToString();
                                    IdnoInfo.idname = dr.Cells[Col证件姓名.Name].Value.ToString();
                                    IdnoInfo.idno = dr.Cells[Col证件号码.Name].Value.ToString();
                                    IdnoInfo.kindname = dr.Cells[Col票类2.Name].Value.ToString();
                                    IdnoInfo.zjguize = dr.Cells[Col证件规则.Name].Value.ToString();
                                    IdnoInfo.zjtype = dr.Cells[Col证件类型.Name].Value.ToString();
                                    IdnoInfo.TimeLimID = dr.Cells[Col证件时段场次id.Name].Value.ToString();
                                    IdnoInfo.Pricearea = "";
                                    IdnoInfo.Priceareaid = "";
                                    IdnoInfo.IsSeat = "无座";
                                    FrmCardTypeSaleSelect.idlist.Add(IdnoInfo);
                                }
                            }

                            FrmCardTypeSaleSelect.TicketPrice = DotNet.Utilities.ConvertUtil.ToDecimal(Grid售票汇总.Rows[e.RowIndex].Cells[Col价格.Name].Value.ToString());

                            // On OK the dialog's list replaces this kind and session's IDs:
                            // matching rows are removed from the end backwards so indices stay
                            // valid, then the GridSFZ rows are appended.
                            if (FrmCardTypeSaleSelect.ShowDialog() == DialogResult.OK)
                            {
                                for (int i = Grid证件.Rows.Count - 1; i >= 0; i--)
                                {
                                    DataGridViewRow dr = Grid证件.Rows[i];
                                    if (dr.Cells[0].Value.ToString() == kindno
                                         && dr.Cells[Col证件时段场次id.Name].Value.ToString() == timelim)
                                    {
                                        Grid证件.Rows.Remove(dr);
                                    }
                                }
                                for (int i = 0; i < FrmCardTypeSaleSelect.GridSFZ.Rows.Count; i++)
                                {
                                    DataGridViewRow dr = FrmCardTypeSaleSelect.GridSFZ.Rows[i];
                                    // Each new row gets one cell cloned from every Grid证件 column
                                    // so the cell types match. Sources follow GridSFZ's column
                                    // order and targets Grid证件's designer order, so a change to
                                    // either order means updating this map and its twin in
                                    // BtnCashRec_Click.
                                    DataGridViewRow d = new DataGridViewRow();
                                    foreach (DataGridViewColumn dc in Grid证件.Columns)
                                    {
                                        d.Cells.Add(dc.CellTemplate.Clone() as DataGridViewCell);
                                    }
                                    d.Cells[0].Value = dr.Cells[0].Value.ToString();
                                    d.Cells[1].Value = dr.Cells[1].Value.ToString();
                                    d.Cells[2].Value = dr.Cells[2].Value.ToString();
                                    d.Cells[3].Value = dr.Cells[3].Value.ToString();
                                    d.Cells[4].Value = dr.Cells[4].Value.ToString();
                                    d.Cells[5].Value = dr.Cells[10].Value.ToString();
                                    d.Cells[6].Value = dr.Cells[7].Value.ToString();
                                    d.Cells[7].Value = dr.Cells[8].Value.ToString();
                                    d.Cells[8].Value = dr.Cells[11].Value.ToString();
                                    d.Cells[9].Value = dr.Cells[12].Value.ToString();
                                    // New IDs start with the 已标注 flag at "0".
                                    d.Cells[10].Value ="0";
                                    Grid证件.Rows.Add(d);
                                }
                                // The recount updates Col已录证件数 from the new ID rows.
                                CountAllTicket();
                            }
                        }
                    }
                    catch (Exception EX)
                    {
                        ListBoxAdd(EX.Message, true);
                        return;
                    }
                    finally
                    {
                        // The dialog is disposed on every path, including the early return from
                        // the catch.
                        if (FrmCardTypeSaleSelect != null) FrmCardTypeSaleSelect.Dispose();
                    }
                }
            }
            catch (Exception EX)
            {
                ListBoxAdd(EX.Message, true);
            }
        }
        /// <summary>
        /// Rebuilds the bundled rows of the summary. Every row with Col主票类id above 0 is removed
        /// first; then, if cksale is checked, each remaining row gets one new row per linked
        /// product whose kind exists and is not deleted. CountAllTicket calls this on every
        /// recount, so bundled rows always follow the current main rows.
        /// </summary>
        private void DaSaleTicket()
        {
            //去掉自己,赠送的票
            for (int i = Grid售票汇总.Rows.Count - 1; i >= 0; i--)
            {
                // The loop runs backwards so removing a row does not skip the next one.
                DataGridViewRow dr = Grid售票汇总.Rows[i];
                int mainticketno = DotNet.Utilities.ConvertUtil.ToInt(dr.Cells[Col主票类id.Name].Value.ToString());
                if (mainticketno > 0)
                {
                    Grid售票汇总.Rows.Remove(dr);
                }
            }

            // With cksale unchecked only main rows remain.
            if (!cksale.Checked)
            {
                return;
            }
            // New rows are collected and added after the loop so the loop never visits them.
            List<DataGridViewRow> NewRow = new List<DataGridViewRow>();
            for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
            {
                DataGridViewRow dr = Grid售票汇总.Rows[i];
                string kindno = dr.Cells[Col票类ID.Name].Value.ToString();
                string ticketname = dr.Cells[Col票类.Name].Value.ToString();
                // The bundle quantity is the main row's required ID count, Col需录证件数; for a kind
                // with ZjNum 2 bought 3 times it is 6.
                int count = Convert.ToInt32(dr.Cells[Col需录证件数.Name].Value);
                // Linked products come from the undeleted ticket_kindspe rows of this kind; a kind
                // without any adds nothing.
                DataTable dtdasale = DBServiceHelper.businessDbHelper.Fill(UserInfo, "select * from ticket_kindspe where DeletionStateCode=0 and kind_no=" + kindno);
                for (int j = 0; j < dtdasale.Rows.Count; j++)
                {
                    ticketkindEntity dsentity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, dtdasale.Rows[j]["sellWithId"].ToString());
                    // Linked products whose entity has no Id or is deleted are skipped.
                    if (dsentity.Id != null && dsentity.DeletionStateCode == 0)
                    {
                        DataGridViewRow dr1 = new DataGridViewRow();
                        foreach (DataGridViewColumn dc in Grid售票汇总.Columns)
                        {
                            dr1.Cells.Add(dc.CellTemplate.Clone() as DataGridViewCell);
                        }
                        // Cells are filled by designer position: 0 kind id, 1 session id, 2
                        // session name, 3 name, 4 price, 5 deposit, 6 quantity, 7 amount, 8 and 9
                        // ID counts, 11 one-ticket flag, 12 main kind, 13 note. The button cell 10
                        // keeps its template.
                        dr1.Cells[0].Value = dsentity.Id.ToString();
                        dr1.Cells[1].Value = dr.Cells[Col场次id.Name].Value.ToString();
                        dr1.Cells[2].Value = dr.Cells[Col时段场次.Name].Value.ToString();
                        dr1.Cells[3].Value = dsentity.Name;
                        dr1.Cells[4].Value = dsentity.TicketPrice.ToString();
                        dr1.Cells[5].Value = dsentity.Yajin.ToString();
                        dr1.Cells[6].Value = count;
                        // Amount is (price + deposit) × quantity with a null deposit read as 0,
                        // e.g. (5 + 0) × 6 = 30.00.
                        dr1.Cells[7].Value = ((decimal)((dsentity.TicketPrice + (dsentity.Yajin ?? 0)) * count)).ToString("N2");
                        dr1.Cells[8].Value = 0;
                        dr1.Cells[9].Value = 0;
                        dr1.Cells[11].Value = 0;
                        // Col主票类id holds the main kind: that is how the next rebuild finds and
                        // removes bundled rows, and how BtnCashRec_Click copies the main row's IDs
                        // to them.
                        dr1.Cells[12].Value = kindno;
                        dr1.Cells[13].Value = "随场次[" + Edt时段场次.Text + "]门票[" + ticketname + "]销售";
                        NewRow.Add(dr1);
                    }
                }
            }
            // Rows are added only when at least one linked product was found.
            if (NewRow.Count > 0)
                Grid售票汇总.Rows.AddRange(NewRow.ToArray());
        }

        /// <summary>
        /// Recomputes every total after any change to the summary or the ID grid. It rebuilds
        /// bundled rows, then writes each row's amount and matching ID count and sums tickets,
        /// persons, amount due and deposit into the bottom fields. If an exception stops it, the
        /// three fields cleared at the start stay blank.
        /// </summary>
        private void CountAllTicket()
        {
            int AllCount = 0;
            int countPerson = 0;
            decimal needpay = 0;
            decimal yajin = 0;
            EdtSaleCount.Text = "";
            EdtTicketCount.Text = "";
            EdtNeedPay.Text = "";
            csOderBuyTicketMain csOderBuyTicketMain = null;
            try
            {
                // Bundles are rebuilt first so the totals include them.
                DaSaleTicket();
                for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
                {
                    DataGridViewRow dr = Grid售票汇总.Rows[i];
                    decimal price = DotNet.Utilities.ConvertUtil.ToDecimal(dr.Cells[Col价格.Name].Value.ToString());
                    decimal yajin1 = DotNet.Utilities.ConvertUtil.ToDecimal(dr.Cells[Colyajin1.Name].Value.ToString());
                    int salenum = DotNet.Utilities.ConvertUtil.ToInt(dr.Cells[Col数量.Name].Value.ToString());
                    string oneout = dr.Cells[Col一票多人.Name].Value.ToString();
                    // The amount includes the deposit: price 50, deposit 10, quantity 3 gives
                    // 180.00 for the row and adds 30 to the deposit total.
                    decimal money = (price + yajin1) * salenum;
                    int sfzcount = 0;
                    // IDs are matched by kind in column 0 and by session id, so one kind under two
                    // sessions keeps two separate counts.
                    for (int j = 0; j < Grid证件.Rows.Count; j++)
                    {
                        if (Grid证件.Rows[j].Cells[0].Value.ToString() == dr.Cells[Col票类ID.Name].Value.ToString()
                            && Grid证件.Rows[j].Cells[Col证件时段场次id.Name].Value.ToString() == dr.Cells[Col场次id.Name].Value.ToString())
                        {
                            sfzcount++;
                        }
                    }
                    AllCount += salenum;
                    // A row flagged 1 counts as one person whatever its quantity: a flagged row of
                    // 3 and an unflagged row of 2 give 5 tickets and 3 persons.
                    if (oneout == "1")
                    {
                        countPerson += 1;
                    }
                    else
                        countPerson += salenum;
                    // Amount and ID count are display values written back on every recount.
                    dr.Cells[Col金额.Name].Value = string.Format("{0:N2}", money);
                    dr.Cells[Col已录证件数.Name].Value = sfzcount;
                    needpay += money;
                    yajin += yajin1 * salenum;
                    // The display list is created once per recount and sent again after each row,
                    // so the display ends with every row's name, price and quantity.
                    if (Frm双屏显示 != null && csOderBuyTicketMain == null)
                    {
                        csOderBuyTicketMain = new csOderBuyTicketMain();
                        csOderBuyTicketMain.csOderBuyTicketLst = new List<csOderBuyTicket>();
                    }
                    if (csOderBuyTicketMain != null)
                    {
                        csOderBuyTicket csOderBuyTicket = new csOderBuyTicket();
                        csOderBuyTicket.price = price;
                        csOderBuyTicket.ticketname = dr.Cells[Col票类.Name].Value.ToString();
                        csOderBuyTicket.salenum = salenum;
                        csOderBuyTicketMain.csOderBuyTicketLst.Add(csOderBuyTicket);
                        Frm双屏显示.SetList(csOderBuyTicketMain);
                    }
                }
                // EdtSaleCount is the ticket total that BtnCashRec_Click later requires to be
                // above 0; EdtTicketCount is the person total.
                EdtSaleCount.Text = AllCount.ToString();
                EdtTicketCount.Text = countPerson.ToString();
                EdtNeedPay.Text = string.Format("{0:N2}", needpay);
                txtyajin.Text = string.Format("{0:N2}", yajin);
            }
            catch (Exception EX)
            {
                ListBoxAdd("计算汇总购票信息异常:" + EX.Message, true);
            }
        }
        /// <summary>
        /// Remaining stock of the current session: All库存 minus the quantities of all summary rows
        /// whose session id equals Edt场次ID.
        /// </summary>
        public int GetShengYu()
        {
            int yetsale = 0;
            for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
            {
                DataGridViewRow dr = Grid售票汇总.Rows[i];
                // With no session selected Edt场次ID is empty and matches the rows added for ticket
                // group nodes, whose session id is also empty.
                if (Edt场次ID.Text == dr.Cells[Col场次id.Name].Value.ToString())
                {
                    yetsale += DotNet.Utilities.ConvertUtil.ToInt(dr.Cells[Col数量.Name].Value.ToString());
                }
            }
            return All库存 - yetsale;
        }
        /// <summary>
        /// Like GetShengYu but leaves out the given kind, giving the most that kind may take. With
        /// All库存 10, another kind holding 4 and this kind holding 3, it returns 6.
        /// </summary>
        public int GetShengYu2(string kindno)
        {
            int yetsale = 0;
            for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
            {
                DataGridViewRow dr = Grid售票汇总.Rows[i];
                if (Edt场次ID.Text == dr.Cells[Col场次id.Name].Value.ToString())
                {
                    if (kindno != dr.Cells[Col票类ID.Name].Value.ToString())
                        yetsale += DotNet.Utilities.ConvertUtil.ToInt(dr.Cells[Col数量.Name].Value.ToString());
                }
            }
            return All库存 - yetsale;
        }
        /// <summary>
        /// Callback from FrmCardTypeSaleSelect. It adds value, a signed change, to the row's
        /// quantity and sets the required ID count to quantity × ZjNum; e.g. 2 + 1 = 3 tickets
        /// needing 3 IDs when ZjNum is 1.
        /// </summary>
        private void setTicketCountHandler(ticketkindEntity ticketkindEntity, int RowIndex, int value)
        {
            if (RowIndex < 0)
                return;
            // Indices at or beyond RowCount are ignored, so a callback for a row that no longer
            // exists does nothing.
            if (RowIndex + 1 > Grid售票汇总.RowCount)
                return;

            int count = DotNet.Utilities.ConvertUtil.ToInt(Grid售票汇总.Rows[RowIndex].Cells[Col数量.Name].Value);
            count += value;
            Grid售票汇总.Rows[RowIndex].Cells[Col数量.Name].Value = count;
            Grid售票汇总.Rows[RowIndex].Cells[Col需录证件数.Name].Value = count * ticketkindEntity.ZjNum;
            // Writes the new quantity into every GridTicket row of that kind; the write raises
            // GridTicket_CellValueChanged, which syncs the summary row of that kind for the
            // session shown in Edt场次ID.
            for (int i = 0; i < GridTicket.Rows.Count; i++)
            {
                string kindno = GridTicket.Rows[i].Cells[0].Value.ToString();
                if (kindno == ticketkindEntity.Id.ToString())
                {
                    GridTicket.Rows[i].Cells[Col已选数量.Name].Value = count;
                }
            }
            // Recount so amounts and ID counts follow the new quantity.
            CountAllTicket();
        }
        /// <summary>
        /// Removes a single ID row when its remove button is clicked and recounts, which lowers
        /// that row's 已录证件数. Refused while paying.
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
                if (e.ColumnIndex < 0)
                    return;
                // Only the remove column acts; other clicks do nothing.
                if (Grid证件.Columns[e.ColumnIndex] == Col移除证件)
                {
                    string kindno = Grid证件.CurrentRow.Cells[0].Value.ToString();
                    string timelim = Grid证件.CurrentRow.Cells[10].Value.ToString();
                    Grid证件.Rows.Remove(Grid证件.CurrentRow);
                    CountAllTicket();
                }
            }
            catch (Exception EX)
            {
                ListBoxAdd(EX.Message, true);
            }
        }
        #region 主界面控制

        /// <summary>
        /// Cancel: rebuilds the tree, which reloads tickets, and clears the sale. During payment
        /// EmptyData refuses, but the tree is rebuilt either way.
        /// </summary>
        private void buttonExtend5_Click(object sender, EventArgs e)
        {
            LoadTree();
            EmptyData();
        }
        /// <summary>
        /// Keypad plus pays, Escape cancels and F1 opens order tracking, each by clicking the menu
        /// item so its guards apply. Every key is marked handled, whatever it is.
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
        /// Passes the last order number to Ticket_ShowBill; Orderno is empty until a sale succeeds.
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
        /// Both tab controls join the saved-style list before the base implementation runs.
        /// </summary>
        public override void DoSaveFormControlStyle()
        {
            SaveStyleControls.Add(this.tabControl1);
            SaveStyleControls.Add(this.tabControl3);
            base.DoSaveFormControlStyle();
        }
        /// <summary>
        /// EdtCardno filters the ticket list; every text change runs the query again.
        /// </summary>
        private void comboBoxExtend3_TextChanged(object sender, EventArgs e)
        {
            LoadData();
        }
        /// <summary>
        /// Tries up to five times to lock stock for the sessions in aclist under a lock code. For
        /// each entry it reads the session once, returns "ERROR" when the session is missing or
        /// short of stock, and adds a lock row for the count; the code is returned once the service
        /// accepts all locks.
        /// </summary>
        private string TimeLimUseStock(List<ActivityCount> aclist)
        {
            string ret = "ERROR";
            int id = 0;
            // One new code serves as both Code and OrderID of every lock row.
            ret = StringUtil.GetNewObjId();
            for (; id < 5; id++)
            {
                try
                {
                    List<tActivitySessionAll> tActivitySessionAlllist = new List<tActivitySessionAll>();
                    foreach (var ac in aclist)
                    {
                            // Entries for the same session share one tActivitySessionAll, so their
                            // lock rows and lockcount add up together.
                            tActivitySessionAll tActivitySessionAll = tActivitySessionAlllist.FirstOrDefault(t => t.tActivitySession.Id == ac.ActivityId);
                            if (tActivitySessionAll == null)
                            {
                                tActivitySessionAll = new tActivitySessionAll();
                                tActivitySessionAll.tActivitySession = DBServiceHelper.tActivitySessionService.GetEntity(UserInfo, ac.ActivityId.ToString());
                                tActivitySessionAlllist.Add(tActivitySessionAll);
                            }
                            if (tActivitySessionAll.tActivitySession == null || tActivitySessionAll.tActivitySession.Id == null)
                            {
                                return "ERROR";
                            }
                            // Unseated capacity minus offline and local sales must cover the
                            // requested count: 100 − (20 + 30) = 50 covers 40 but not 60.
                            if (tActivitySessionAll.tActivitySession.Noseatnum - (tActivitySessionAll.tActivitySession.NoseatofflinesaleCount + tActivitySessionAll.tActivitySession.NoseatsaleCount) < ac.salecount)
                            {
                                return "ERROR";
                            }
                            tActivitySessionAll.lockcount += ac.salecount;
                            tActivitySessionLockEntity tActivitySessionLockEntity = new tActivitySessionLockEntity();
                            tActivitySessionLockEntity.ActivityID = ac.ActivityId;
                            // Bodate is the date part of GetServerDateTime2; both release queries
                            // select locks whose bodate is today's date.
                            tActivitySessionLockEntity.Bodate = GetServerDateTime2(UserInfo).Date;
                            tActivitySessionLockEntity.Activitytype = 0;
                            tActivitySessionLockEntity.IsUseSeat = 0;
                            tActivitySessionLockEntity.Code = ret;
                            // Enabled 0 is what both TimeLimUseStockCancel queries look for, so
                            // locks made here are found by them.
                            tActivitySessionLockEntity.Enabled = 0;
                            tActivitySessionLockEntity.DeletionStateCode = 0;
                            tActivitySessionLockEntity.LockCount = ac.salecount;
                            tActivitySessionLockEntity.OrderID = ret;
                            tActivitySessionLockEntity.Orderno = "";
                            tActivitySessionLockEntity.PlaceAreaID = "";
                            tActivitySessionLockEntity.PlaceID = tActivitySessionAll.tActivitySession.PlaceID;
                            tActivitySessionLockEntity.SeatId = "";
                            // The terminal code lets the parameterless TimeLimUseStockCancel find
                            // the locks this device left.
                            tActivitySessionLockEntity.TerminalNum = Equip_GetEquipCode();
                            if (tActivitySessionAll.locklist == null)
                                tActivitySessionAll.locklist = new List<tActivitySessionLockEntity>();
                            if (tActivitySessionAll.seatlist == null)
                                tActivitySessionAll.seatlist = new List<tActivitySessionSeatEntity>();

                            tActivitySessionAll.locklist.Add(tActivitySessionLockEntity);
                    }
                    // All lock rows go to the service in one call with usetype 1.
                    if (DBServiceHelper.tActivitySessionService.TimeLimUseStock(UserInfo, tActivitySessionAlllist, 1))
                    {
                        return ret;
                    }
                    else
                    {
                        ret = "ERROR";
                    }
                }
                catch (Exception ex)
                {
                    ret = "ERROR";
                    ListBoxAdd_Value = "占用时段场次库存异常" + ex + ",数据:" + JsonConvert.SerializeObject(aclist);
                }
            }
            return ret;
        }
        /// <summary>
        /// Releases today's locks whose orderID equals StockCode, calling the service with usetype
        /// 1; up to five attempts, returning "OK" on success.
        /// </summary>
        private string TimeLimUseStockCancel(string StockCode)
        {
            int id = 0;
            while (id < 5)
            {
                try
                {
                    // Today's pending locks, Enabled 0 and not deleted, of this lock code.
                    string sql = @"select * from tActivitySessionLock where Activitytype = 0 and DeletionStateCode=0 and Enabled =0 and orderID ='" + StockCode + "' and bodate=convert(varchar(10),getdate(),21)";
                    DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                    List<tActivitySessionLockEntity> list = new List<tActivitySessionLockEntity>();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        tActivitySessionLockEntity tActivitySessionLockEntity = new tActivitySessionLockEntity(dt.Rows[i]);
                        list.Add(tActivitySessionLockEntity);
                    }
                    if (DBServiceHelper.tActivitySessionService.TimeLimUseStockCancel(UserInfo, list, 1))
                    {
                        return "OK";
                    }
                }
                catch (Exception ex)
                {
                    StockCode = "ERROR";
                    ListBoxAdd_Value = "按占用编号释放时段场次库存异常" + ex + ",数据:" + StockCode;
                }
                id++;
            }
            return StockCode;
        }
        /// <summary>
        /// Releases every pending lock that this user created today on this terminal. Up to five
        /// attempts; returns "OK" when the service reports success and "ERROR" otherwise, also when
        /// the service only returns false five times. An empty set is still passed to the service.
        /// </summary>
        private string TimeLimUseStockCancel()
        {
            string ret = "ERROR";
            int id = 0;
            while (id < 5)
            {
                try
                {
                    string sql = @"select * from tActivitySessionLock where Activitytype=0 and DeletionStateCode=0 and Enabled =0 and CreateUserId ='" + UserInfo.Id + "' and bodate=convert(varchar(10),getdate(),21) and TerminalNum ='" + Equip_GetEquipCode() + "'";
                    DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                    List<tActivitySessionLockEntity> list = new List<tActivitySessionLockEntity>();
                    int usetype = 1;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        tActivitySessionLockEntity tActivitySessionLockEntity = new tActivitySessionLockEntity(dt.Rows[i]);
                        // One lock with OfflineUse 2 makes the whole batch use usetype 2.
                        if (tActivitySessionLockEntity.OfflineUse == 2)
                            usetype = 2;
                        list.Add(tActivitySessionLockEntity);
                    }
                    if (DBServiceHelper.tActivitySessionService.TimeLimUseStockCancel(UserInfo, list, usetype))
                    {
                        return "OK";
                    }
                }
                catch (Exception ex)
                {
                    ret = "ERROR";
                    ListBoxAdd_Value = "按当前用户和设备编号释放时段场次库存异常" + ex;
                }
                id++;
            }
            return ret;
        }
        /// <summary>
        /// Takes payment for the summary and prints the result. It makes sure a buyer unit is set,
        /// claims HandleRecMoney, checks each row's flags and IDs, recounts, builds the order, asks
        /// for reserved-stock authorisation if needed, runs the payment dialog, then prints
        /// tickets, binds IC cards, captures faces and prints the receipt. Every return after the
        /// outer try starts passes through its finally.
        /// </summary>
        private void BtnCashRec_Click(object sender, EventArgs e)
        {
            bool salesuc = false;
            if (HandleRecMoney)
            {
                ListBoxAdd_Value = "收款中,操作失败";
                return;
            }
            try
            {
                Edt单位名称.Focus();
                Pic_Suc.Visible = false;
                Pic_Fail.Visible = false;
                // With no unit code the operator must choose one; cancelling ends the attempt
                // before HandleRecMoney is claimed.
                if (string.IsNullOrEmpty(单位编号))
                {
                    FrmSelectSocial FrmSelectSocial = null;
                    try
                    {
                        FrmSelectSocial = new FrmSelectSocial();
                        if (FrmSelectSocial.ShowDialog() == DialogResult.OK)
                        {
                            单位编号 = FrmSelectSocial.单位编号;
                            Edt单位名称.Text = FrmSelectSocial.单位名称;
                        }
                        else
                        {
                            ListBoxAdd("请选择购票单位", true);
                            return;
                        }
                    }
                    catch (Exception EX)
                    {
                        ListBoxAdd_Value = "选择购票单位失败:" + EX.Message;
                        return;
                    }
                    finally
                    {
                        if (FrmSelectSocial != null) FrmSelectSocial.Dispose();
                    }
                }
                // The flag is tested again inside the lock so only one caller sets it; a second
                // caller returns without a message.
                lock (Mutext)
                {
                    if (HandleRecMoney)   
                    { return; }
                    HandleRecMoney = true;
                }
                // The stock pool cannot be switched during the sale. After a failed or cancelled
                // payment the box stays disabled until EmptyData runs.
                ckyuliu.Enabled = false;
                string stationid = 单位编号;
                string stationname = Edt单位名称.Text;
                Cursor = Cursors.WaitCursor;
                List<ActivityCount> aclist = new List<ActivityCount>();
                // First pass over the summary: only rows with a quantity above 0 are checked, and
                // they may be changed before the order is built.
                for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
                {
                    int salecount = DotNet.Utilities.ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col数量.Name].Value.ToString());
                    int count = DotNet.Utilities.ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col需录证件数.Name].Value.ToString());
                    string kindno = Grid售票汇总.Rows[i].Cells[Col票类ID.Name].Value.ToString();
                    ticketkindEntity ticketkindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, kindno);
                    string timelimid = Grid售票汇总.Rows[i].Cells[Col场次id.Name].Value.ToString();
                    int sfzcount = DotNet.Utilities.ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col已录证件数.Name].Value.ToString());
                    if (salecount > 0)
                    {
                        int mainticketno = DotNet.Utilities.ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col主票类id.Name].Value.ToString());
                        // A bundled row flagged as one ticket for many stops the whole payment
                        // with a message.
                        if (mainticketno > 0
                            && Grid售票汇总.Rows[i].Cells[Col一票多人.Name].Value.ToString() == "1")
                        {
                            ListBoxAdd("保险产品[" + Grid售票汇总.Rows[i].Cells[Col票类.Name].Value.ToString() + "]是一证一票，不能使用一票多人", true);
                            return;
                        }
                        // Quantities are summed per session id into aclist; rows without a
                        // session, empty or "0", are left out.
                        if (!string.IsNullOrEmpty(timelimid) && timelimid != "0")
                        {
                            var ac = aclist.FirstOrDefault(t => t.ActivityId == timelimid);
                            if (ac == null)
                            {
                                ac = new ActivityCount();
                                ac.ActivityId = timelimid;
                                ac.salecount = salecount;
                                aclist.Add(ac);
                            }
                            else
                            {
                                ac.salecount += salecount;
                            }
                        }
                        // Above the system's one-ticket limit, when that limit is set and
                        // non-zero, a row whose kind allows it, not yet flagged, needing no IDs
                        // and not bundled brings up a question; OK flags it. With limit 10, a
                        // quantity of 12 asks.
                        if (salecount > SystemInfoEntity.OnetTicketInAllLimit
                            && SystemInfoEntity.OnetTicketInAllLimit != 0 && SystemInfoEntity.OnetTicketInAllLimit != null
                            && ticketkindEntity.BindHandMsg == 1
                            && Grid售票汇总.Rows[i].Cells[Col一票多人.Name].Value.ToString() == "0"
                            && count == 0
                            && mainticketno <= 0)
                        {
                            if (FrmShowMessage.Show("票类[" + Grid售票汇总.Rows[i].Cells[Col票类.Name].Value.ToString() + "]是否启用【一票多人】打印？", ShowMessageButton.OKCancel) == DialogResult.OK)
                            {
                                Grid售票汇总.Rows[i].Cells[Col一票多人.Name].Value = "1";
                            }
                        }
                        #region 实名制判断
                        // Real-name rows must end with exactly the required number of IDs: too
                        // many is refused, too few opens the ID dialog with the IDs entered so
                        // far.
                        if (count > 0 && sfzcount > count)
                        {
                            ListBoxAdd("票类[" + Grid售票汇总.Rows[i].Cells[Col票类.Name].Value.ToString() + "]已录证件数大于需证件数,请到录入证件列表里删除多余证件", true);
                            return;
                        }
                        if (count > 0 && sfzcount < count)
                        {
                            FrmCardTypeSaleSelect FrmCardTypeSaleSelect = null;
                            try
                            {
                                FrmCardTypeSaleSelect = new FrmCardTypeSaleSelect();
                                FrmCardTypeSaleSelect.CurForm = this.Text;
                                FrmCardTypeSaleSelect.ticketkindEntity = ticketkindEntity;
                                FrmCardTypeSaleSelect.购票数量 = salecount;
                                FrmCardTypeSaleSelect.RowIndex = i;
                                FrmCardTypeSaleSelect.setTicketCountHandler = new FrmCardTypeSaleSelect.setTicketCount(setTicketCountHandler);
                                FrmCardTypeSaleSelect.TimeLim = Grid售票汇总.Rows[i].Cells[Col时段场次.Name].Value.ToString();
                                FrmCardTypeSaleSelect.TimeLimId = Grid售票汇总.Rows[i].Cells[Col场次id.Name].Value.ToString();
                                FrmCardTypeSaleSelect.Pricearea = "";
                                FrmCardTypeSaleSelect.Priceareaid = "";
                                FrmCardTypeSaleSelect.IsSeat = "无座";
                                for (int j = 0; j < Grid证件.Rows.Count; j++)
                                {
                                    DataGridViewRow dr = Grid证件.Rows[j];
                                    if (dr.Cells[colzj票类ID.Name].Value.ToString() == kindno
                                        && dr.Cells[Col证件时段场次id.Name].Value.ToString() == timelimid)
                                    {
                                        IdnoInfo IdnoInfo = new IdnoInfo();
                                        IdnoInfo.kindno = Convert.ToInt32(dr.Cells[colzj票类ID.Name].Value.ToString());
                                        IdnoInfo.zjid = Convert.ToInt32(dr.Cells[Col折扣方案ID.Name].Value.ToString());
                                        IdnoInfo.staffid = Convert.ToInt32(dr.Cells[Col人员ID.Name].Value.ToString());
                                        IdnoInfo.flag = Convert.ToInt32(dr.Cells[Col已标注.Name].Value.ToString());
                                        IdnoInfo.TimeLim = dr.Cells[Col时段场次2.Name].Value.ToString();
                                        IdnoInfo.idname = dr.Cells[Col证件姓名.Name].Value.ToString();
                                        IdnoInfo.idno = dr.Cells[Col证件号码.Name].Value.ToString();
                                        IdnoInfo.kindname = dr.Cells[Col票类2.Name].Value.ToString();
                                        IdnoInfo.zjguize = dr.Cells[Col证件规则.Name].Value.ToString();
                                        IdnoInfo.zjtype = dr.Cells[Col证件类型.Name].Value.ToString();
                                        IdnoInfo.TimeLimID = dr.Cells[Col证件时段场次id.Name].Value.ToString();
                                        IdnoInfo.Pricearea = "";
                                        IdnoInfo.Priceareaid = "";
                                        IdnoInfo.IsSeat = "无座";
                                        FrmCardTypeSaleSelect.idlist.Add(IdnoInfo);
                                    }
                                }
                                FrmCardTypeSaleSelect.TicketPrice = DotNet.Utilities.ConvertUtil.ToDecimal(Grid售票汇总.Rows[i].Cells[Col价格.Name].Value.ToString());

                                // OK replaces this kind and session's IDs as in
                                // GridSelect_CellContentClick. Cancelling is refused only when the
                                // dialog's b跳过 is set and the kind's BindIDNumber is not -1;
                                // otherwise the sale goes on with fewer IDs.
                                if (FrmCardTypeSaleSelect.ShowDialog() == DialogResult.OK)
                                {
                                    for (int j = Grid证件.Rows.Count - 1; j >= 0; j--)
                                    {
                                        DataGridViewRow dr = Grid证件.Rows[j];
                                        if (dr.Cells[0].Value.ToString() == kindno
                                             && dr.Cells[Col证件时段场次id.Name].Value.ToString() == timelimid)
                                        {
                                            Grid证件.Rows.Remove(dr);
                                        }
                                    }
                                    for (int j = 0; j < FrmCardTypeSaleSelect.GridSFZ.Rows.Count; j++)
                                    {
                                        DataGridViewRow dr = FrmCardTypeSaleSelect.GridSFZ.Rows[j];
                                        DataGridViewRow d = new DataGridViewRow();
                                        foreach (DataGridViewColumn dc in Grid证件.Columns)
                                        {
                                            d.Cells.Add(dc.CellTemplate.Clone() as DataGridViewCell);
                                        }
                                        d.Cells[0].Value = dr.Cells[0].Value.ToString();
                                        d.Cells[1].Value = dr.Cells[1].Value.ToString();
                                        d.Cells[2].Value = dr.Cells[2].Value.ToString();
                                        d.Cells[3].Value = dr.Cells[3].Value.ToString();
                                        d.Cells[4].Value = dr.Cells[4].Value.ToString();
                                        d.Cells[5].Value = dr.Cells[10].Value.ToString();
                                        d.Cells[6].Value = dr.Cells[7].Value.ToString();
                                        d.Cells[7].Value = dr.Cells[8].Value.ToString();
                                        d.Cells[8].Value = dr.Cells[11].Value.ToString();
                                        d.Cells[9].Value = dr.Cells[12].Value.ToString();
                                        d.Cells[10].Value = "0";
                                        Grid证件.Rows.Add(d);
                                    }
                                    CountAllTicket();
                                }
                                else
                                {
                                    if (FrmCardTypeSaleSelect.b跳过 && ticketkindEntity.BindIDNumber != -1 )
                                    {
                                        ListBoxAdd("实名购票，需证件数必须等于录入证件数,请先录入证件，收款失败", true);
                                        return;
                                    }
                                }
                            }
                            catch (Exception EX)
                            {
                                ListBoxAdd(EX.Message, true);
                                return;
                            }
                            finally
                            {
                                if (FrmCardTypeSaleSelect != null) FrmCardTypeSaleSelect.Dispose();
                                // DoEvents lets the form repaint after the dialog closes before
                                // the loop continues.
                                Application.DoEvents();
                            }
                        }
                        #endregion

                    }
                }
                // The recount after all dialogs includes quantities changed through
                // setTicketCountHandler and rebuilds bundled rows.
                CountAllTicket();
                // A zero total stops here. If the recount failed the box is blank, Convert.ToInt32
                // throws and the outer catch reports it.
                if (Convert.ToInt32(EdtSaleCount.Text) <= 0)
                {
                    ListBoxAdd("请输入购票数量", true);
                    return;
                }
                // A blank amount becomes "0" before the payment dialog parses it.
                if ((EdtNeedPay.Text.Trim() == ""))
                {
                    EdtNeedPay.Text = "0";
                }
                csOrderBuy orderBuy = new csOrderBuy();
                // token joins the user's id and code with '#'.
                orderBuy.token = UserInfo.Id + "#" + UserInfo.Code;
                orderBuy.Buyer = edtpeople.Text;
                orderBuy.BuyerPhone = edtphone.Text;
                orderBuy.SocialNO = stationid;
                orderBuy.paidtype = 0;
                orderBuy.totalnum = DotNet.Utilities.ConvertUtil.ToInt(EdtSaleCount.Text);
                orderBuy.remark = this.Text;
                orderBuy.saleticketlist = new List<csOderBuyTicket>();
                // Second pass: one csOderBuyTicket per summary row in grid order. DaSaleTicket
                // appends bundled rows after all main rows, so each main row's entry is already in
                // saleticketlist when its bundles are built below.
                for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
                {
                    csOderBuyTicket csOderBuyTicket = new csOderBuyTicket();
                    DataGridViewRow dr = Grid售票汇总.Rows[i];
                    int mainticketno = DotNet.Utilities.ConvertUtil.ToInt(dr.Cells[Col主票类id.Name].Value.ToString());
                    int kindno = DotNet.Utilities.ConvertUtil.ToInt(dr.Cells[0].Value.ToString());
                    // Each kind is read again for its Id, Name, ZjNum and Isprint.
                    ticketkindEntity ticketkindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, kindno.ToString());
                    int salenum = DotNet.Utilities.ConvertUtil.ToInt(dr.Cells[Col数量.Name].Value.ToString());
                    decimal price = DotNet.Utilities.ConvertUtil.ToDecimal(dr.Cells[Col价格.Name].Value.ToString());
                    decimal yahu = DotNet.Utilities.ConvertUtil.ToDecimal(dr.Cells[Colyajin1.Name].Value.ToString());
                    decimal money = price * salenum;
                    csOderBuyTicket.ticketno = ticketkindEntity.Id.ToString();
                    csOderBuyTicket.ticketname = ticketkindEntity.Name;
                    csOderBuyTicket.price = price;
                    csOderBuyTicket.yajin = yahu;
                    csOderBuyTicket.oneout = DotNet.Utilities.ConvertUtil.ToInt32(dr.Cells[Col一票多人.Name].Value);
                    csOderBuyTicket.MainKindno = mainticketno;
                    csOderBuyTicket.salenum = salenum;
                    csOderBuyTicket.idlist = new List<csOderBuyTicketIDMsg>();
                    //一票多人 赠送的不用注意
                    int onekindcount = 0;
                    // onekindcount is how many IDs share one ticket number: the whole quantity for
                    // a flagged row, else the kind's ZjNum.
                    if (csOderBuyTicket.oneout == 1)
                    {
                        onekindcount = salenum;
                    }
                    else
                    {
                        onekindcount = (int)ticketkindEntity.ZjNum;
                    }
                    #region 票类存在实名制票种,非赠送
                    // Main rows of kinds with Isprint 1 send one entry per ID row of the same kind
                    // and session.
                    if (ticketkindEntity.Isprint == 1 && mainticketno <= 0)
                    {
                        int onekindcnt = 1;
                        int pp = 0;
                        for (int j = 0; j < Grid证件.Rows.Count; j++)
                        {
                            DataGridViewRow sfz = Grid证件.Rows[j];
                            if (sfz.Cells[0].Value.ToString() == csOderBuyTicket.ticketno.ToString()
                                && sfz.Cells[Col证件时段场次id.Name].Value.ToString() == dr.Cells[Col场次id.Name].Value.ToString())
                            {
                                csOderBuyTicketIDMsg csOderBuyTicketIDMsg = new csOderBuyTicketIDMsg();
                                csOderBuyTicketIDMsg.idname = sfz.Cells[Col证件姓名.Name].Value.ToString();
                                csOderBuyTicketIDMsg.idno = sfz.Cells[Col证件号码.Name].Value.ToString();
                                csOderBuyTicketIDMsg.StaffID = sfz.Cells[Col人员ID.Name].Value.ToString();
                                // idtype is "0" when the number passes CheckIDCard18, else "1".
                                csOderBuyTicketIDMsg.idtype = StringUtil.CheckIDCard18(csOderBuyTicketIDMsg.idno) ? "0" : "1";
                                csOderBuyTicketIDMsg.idname = sfz.Cells[Col证件姓名.Name].Value.ToString();
                                csOderBuyTicketIDMsg.oneout = csOderBuyTicket.oneout;
                                csOderBuyTicketIDMsg.phone = "";
                                csOderBuyTicketIDMsg.IsSeat = "";
                                csOderBuyTicketIDMsg.PlaceAreaID = "";
                                csOderBuyTicketIDMsg.salenum = 1;
                                // isyuliu on every entry tells the order which stock pool to draw
                                // from.
                                csOderBuyTicketIDMsg.isyuliu = ckyuliu.Checked ? 1 : 0;
                                csOderBuyTicketIDMsg.price = csOderBuyTicket.price;
                                string kindnum = sfz.Cells[Col证件时段场次id.Name].Value.ToString();
                                if (string.IsNullOrEmpty(kindnum))
                                {
                                    kindnum = "0";
                                }
                                // kindnum groups IDs into tickets as session_kind_n, starting a
                                // new n after every onekindcount IDs. With ZjNum 2 and four IDs,
                                // pp goes 0, 1, then resets, giving n = 1, 1, 2, 2. An empty
                                // session id becomes "0" in this key.
                                if (pp < onekindcount)
                                {
                                    csOderBuyTicketIDMsg.kindnum = kindnum + "_" + ticketkindEntity.Id + "_" + onekindcnt;
                                    pp++;
                                }
                                else
                                {
                                    onekindcnt++;
                                    pp = 0;
                                    csOderBuyTicketIDMsg.kindnum = kindnum + "_" + ticketkindEntity.Id + "_" + onekindcnt;
                                    pp++;
                                }
                                #region 时段场次类型
                                csOderBuyTicketIDMsg.SelectSessionid = sfz.Cells[Col证件时段场次id.Name].Value.ToString();
                                csOderBuyTicketIDMsg.SelectSessionName = sfz.Cells[Col时段场次2.Name].Value.ToString();
                                // Session "0" means no session and is sent as an empty id and
                                // name.
                                if (csOderBuyTicketIDMsg.SelectSessionid == "0")
                                {
                                    csOderBuyTicketIDMsg.SelectSessionid = "";
                                    csOderBuyTicketIDMsg.SelectSessionName = "";
                                }
                                #endregion
                                csOderBuyTicket.idlist.Add(csOderBuyTicketIDMsg);
                            }
                        }
                    }
                    #endregion
                    #region 票类不需要实名
                    else
                    {
                        // Other rows with a session send one entry per ticket, kindnum being its
                        // index 0 to salenum − 1; rows without a session send an empty list.
                        if (dr.Cells[Col场次id.Name].Value.ToString() != "0" && dr.Cells[Col场次id.Name].Value.ToString() != "")
                        {
                            for (int j = 0; j < salenum; j++)
                            {
                                csOderBuyTicketIDMsg csOderBuyTicketIDMsg = new csOderBuyTicketIDMsg();
                                csOderBuyTicketIDMsg.idname = "";
                                csOderBuyTicketIDMsg.idno = "";
                                csOderBuyTicketIDMsg.StaffID = "0";
                                csOderBuyTicketIDMsg.idtype = "0";
                                csOderBuyTicketIDMsg.oneout = csOderBuyTicket.oneout;
                                csOderBuyTicketIDMsg.phone = "";
                                csOderBuyTicketIDMsg.IsSeat = "";
                                csOderBuyTicketIDMsg.PlaceAreaID = "";
                                csOderBuyTicketIDMsg.salenum = 1;
                                csOderBuyTicketIDMsg.price = csOderBuyTicket.price;
                                csOderBuyTicketIDMsg.kindnum = j.ToString();
                                csOderBuyTicketIDMsg.isyuliu = ckyuliu.Checked ? 1 : 0;

                                csOderBuyTicketIDMsg.SelectSessionid = dr.Cells[Col场次id.Name].Value.ToString();
                                csOderBuyTicketIDMsg.SelectSessionName = dr.Cells[Col时段场次.Name].Value.ToString();
                                if (csOderBuyTicketIDMsg.SelectSessionid == "0")
                                {
                                    csOderBuyTicketIDMsg.SelectSessionid = "";
                                    csOderBuyTicketIDMsg.SelectSessionName = "";
                                }

                                csOderBuyTicket.idlist.Add(csOderBuyTicketIDMsg);
                            }
                        }
                    }
                    #endregion
                    // Bundled rows drop what was built above and copy the entries of the main kind
                    // that have the same session, empty and "0" counting as equal. They are
                    // numbered kind_1, kind_2 and so on, without a session prefix.
                    if (mainticketno > 0)
                    {
                        csOderBuyTicket.idlist.Clear();
                        int sn = 1;
                        foreach (var closeid in orderBuy.saleticketlist)
                        {
                            if (closeid.ticketno == mainticketno.ToString())
                            {
                                foreach (var item in closeid.idlist)
                                {
                                    string tempsess = item.SelectSessionid;
                                    if (string.IsNullOrEmpty(tempsess))
                                        tempsess = "0";
                                    string sesssid = dr.Cells[Col场次id.Name].Value.ToString();
                                    if (string.IsNullOrEmpty(sesssid))
                                        sesssid = "0";
                                    if (tempsess == sesssid)
                                    {
                                        csOderBuyTicketIDMsg csOderBuyTicketIDMsg = new csOderBuyTicketIDMsg();
                                        csOderBuyTicketIDMsg.idname = item.idname;
                                        csOderBuyTicketIDMsg.idno = item.idno;
                                        csOderBuyTicketIDMsg.StaffID = item.StaffID;
                                        csOderBuyTicketIDMsg.idtype = item.idtype;
                                        csOderBuyTicketIDMsg.oneout = csOderBuyTicket.oneout;
                                        csOderBuyTicketIDMsg.phone = item.phone;
                                        csOderBuyTicketIDMsg.IsSeat = "";
                                        csOderBuyTicketIDMsg.PlaceAreaID = "";
                                        csOderBuyTicketIDMsg.salenum = 1;
                                        csOderBuyTicketIDMsg.isyuliu = (ckyuliu.Checked ? 1 : 0);
                                        csOderBuyTicketIDMsg.price = csOderBuyTicket.price;
                                        csOderBuyTicketIDMsg.kindnum = ticketkindEntity.Id + "" + "_" + sn;
                                        sn++;
                                        csOderBuyTicketIDMsg.SelectSessionid = dr.Cells[Col场次id.Name].Value.ToString();
                                        csOderBuyTicketIDMsg.SelectSessionName = dr.Cells[Col时段场次.Name].Value.ToString();
                                        if (csOderBuyTicketIDMsg.SelectSessionid == "0")
                                        {
                                            csOderBuyTicketIDMsg.SelectSessionid = "";
                                            csOderBuyTicketIDMsg.SelectSessionName = "";
                                        }
                                        csOderBuyTicket.idlist.Add(csOderBuyTicketIDMsg);
                                    }
                                }
                            }
                        }
                    }

                    orderBuy.saleticketlist.Add(csOderBuyTicket);
                }
                // Reserved stock needs the TicketAuthorize_YuliuSale right; holders and
                // administrators skip the prompt, anyone else needs another user's approval in
                // FrmBackTicket_Authorize or the sale ends.
                if (ckyuliu.Checked)
                {
                    string userid = UserInfo.Id;
                    string username = UserInfo.RealName;
                    if (!IsAuthorized("TicketAuthorize_YuliuSale", "预留票授权销售")
                        && !UserInfo.IsAdministrator && !UserInfo.IsSuperAdministrator)
                    {
                        FrmBackTicket_Authorize FrmBackTicket_Authorize = null;
                        try
                        {
                            FrmBackTicket_Authorize = new FrmBackTicket_Authorize();
                            FrmBackTicket_Authorize.AuthorizeCode = "TicketAuthorize_YuliuSale";
                            FrmBackTicket_Authorize.AuthorizeText = "预留票授权销售";
                            FrmBackTicket_Authorize.ParentName = this.Name;
                            FrmBackTicket_Authorize.ParentText = this.Text;
                            if (FrmBackTicket_Authorize.ShowDialog() == DialogResult.OK)
                            {
                                userid = FrmBackTicket_Authorize.AuthorizeUserID;
                                username = FrmBackTicket_Authorize.AuthorizeUserNM;
                                ListBoxAdd_Value = username + "已授权,预留票销售";
                            }
                            else
                            {
                                ListBoxAdd_Value = "预留票授权销售,未授权";
                                return;
                            }
                        }
                        catch (Exception EX)
                        {
                            ListBoxAdd_Value = EX.Message;
                            return;
                        }
                        finally
                        {
                            if (FrmBackTicket_Authorize != null) FrmBackTicket_Authorize.Dispose();
                        }
                    }
                }
                FrmChargeMoneybySevice FrmChargeMoneybySevice = null;
                try
                {
                    FrmChargeMoneybySevice = new FrmChargeMoneybySevice();
                    // The payment dialog gets the amount due from EdtNeedPay, the number of
                    // summary rows, the built order and the customer display.
                    FrmChargeMoneybySevice.sWhere = " and DYSK=1 ";
                    FrmChargeMoneybySevice.ChargeMoney = DotNet.Utilities.ConvertUtil.ToDecimal(EdtNeedPay.Text);
                    FrmChargeMoneybySevice.SaleTicketTypeCount = Grid售票汇总.Rows.Count;
                    FrmChargeMoneybySevice.orderBuy = orderBuy;
                    FrmChargeMoneybySevice.ParentText = this.Text;
                    FrmChargeMoneybySevice.Frm双屏显示 = Frm双屏显示;
                    ListBoxAdd("开始收款", true);
                    if (!(FrmChargeMoneybySevice.ShowDialog() == DialogResult.OK))
                    {
                        ListBoxAdd("收款取消", true);
                        return;
                    }
                    tMobileBillMainEntity tMobileBillMainEntity_成功 = FrmChargeMoneybySevice.tMobileBillMainEntity_成功;
                    // A non-null success bill means the order was paid and issued, and the
                    // result's TicketList drives printing. A null bill after OK is reported as
                    // failed and salesuc stays false.
                    if (tMobileBillMainEntity_成功 != null)
                    {
                        csOrderPayQueryRes csOrderPayQueryRes = FrmChargeMoneybySevice.csOrderPayQueryRes;
                        ListBoxAdd("销售成功,销售单号为[" + csOrderPayQueryRes.orderno + "]", true);
                        // Orderno is kept for order tracking and the receipt reprint after the
                        // form is cleared.
                        Orderno = csOrderPayQueryRes.orderno.ToString();
                        bool isIcCard = false;
                        bool isNeedImage = false;
                        // The IN list starts with '-1' so it is valid before any card number is
                        // appended with a leading comma.
                        string sqlinWhere = "'-1'";
                        salesuc = true;
                        for (int i = 0; i < csOrderPayQueryRes.TicketList.Count; i++)
                        {
                            #region 打印
                            csOrderPayQueryResTicket csOrderPayQueryResTicket = csOrderPayQueryRes.TicketList[i];
                            PrintCardNoMsg printMessage = new PrintCardNoMsg();
                            // Kind details are read for each ticket and combined with the payment
                            // result and the buyer entered here.
                            ticketkindEntity tk = DBServiceHelper.ticketkindService.GetEntity(UserInfo, csOrderPayQueryResTicket.ticketno.ToString());
                            printMessage.Cardno = csOrderPayQueryResTicket.cardno;
                            printMessage.票ID = csOrderPayQueryResTicket.票ID;
                            printMessage.KindNo = csOrderPayQueryResTicket.ticketno;
                            printMessage.ReportID = tk.Report_ID;
                            printMessage.票类名称 = tk.Name;
                            printMessage.游玩项目 = tk.Description;
                            printMessage.价格分组 = csOrderPayQueryResTicket.PlaceArea;
                            printMessage.包含人次 = csOrderPayQueryResTicket.salenum.ToString();
                            printMessage.区域 = csOrderPayQueryResTicket.PlaceArea;
                            printMessage.场次时段 = csOrderPayQueryResTicket.SelectSessionName;
                            printMessage.场次时段类型 = csOrderPayQueryResTicket.SelecttActivityName;
                            // 实收金额 is price × salenum from the result ticket; 优惠金额 is always "0".
                            printMessage.实收金额 = System.Convert.ToString(csOrderPayQueryResTicket.price * csOrderPayQueryResTicket.salenum);
                            printMessage.优惠金额 = "0";
                            printMessage.游玩日期 = csOrderPayQueryResTicket.bodate.ToString("yyyy-MM-dd");
                            printMessage.座位 = csOrderPayQueryResTicket.seatName;
                            printMessage.有效期始 = csOrderPayQueryResTicket.bdate;
                            printMessage.有效期至 = csOrderPayQueryResTicket.edate;
                            printMessage.打印时间 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            printMessage.票价 = csOrderPayQueryResTicket.price.ToString();
                            printMessage.押金 = csOrderPayQueryResTicket.yajinprice.ToString();
                            printMessage.证件号码 = csOrderPayQueryResTicket.idno;
                            printMessage.证件姓名 = csOrderPayQueryResTicket.idnm;
                            printMessage.销售单号 = this.Orderno;
                            printMessage.销售单位 = csOrderPayQueryResTicket.销售单位;
                            printMessage.联系人 = orderBuy.Buyer;
                            printMessage.售票员 = this.UserInfo.RealName;
                            printMessage.售票员id = this.UserInfo.Id;

                            printMessage.场次开始时间 = csOrderPayQueryResTicket.场次开始时间;
                            printMessage.场次开始检票时间 = csOrderPayQueryResTicket.场次开始检票时间;
                            printMessage.场次截止时间 = csOrderPayQueryResTicket.场次截止时间;
                            printMessage.场次截止检票时间 = csOrderPayQueryResTicket.场次截止检票时间;

                            decimal SellInsurMent = new decimal(0);

                            // Result tickets whose sellWithId equals this card number and whose
                            // VIPMode is 5 are summed into 保险金额; 保险价格 keeps the price of the last
                            // match.
                            foreach (var item in csOrderPayQueryRes.TicketList)
                            {
                                if (item.sellWithId == csOrderPayQueryResTicket.cardno && item.VIPMode == 5)
                                {
                                    printMessage.是否含保险 = "含保险";
                                    printMessage.保险价格 = item.price.ToString();
                                    SellInsurMent += item.price;
                                }
                            }
                            printMessage.保险金额 = SellInsurMent.ToString();
                            #region 打印
                            // A ticket is printed only when its kind has NoPrint 1 and a non-empty
                            // Report_ID, followed by a 600 ms pause.
                            if (tk.NoPrint == 1 && tk.Report_ID != "")
                            {
                                ListBoxAdd_Value = "打印凭证[" + printMessage.Cardno.ToString() + "]";
                                TicketCode.PrintTicket(printMessage);
                                System.Threading.Thread.Sleep(600);
                            }
                            #endregion
                            if (tk.BindICCard == 1)
                            {
                                isIcCard = true;
                            }
                            // Kinds with IsFeatures 1 and FeaturesType '人脸' need a face when the
                            // ticket carries an ID number; their card numbers are collected for
                            // the query below.
                            if (tk.IsFeatures == 1 && tk.FeaturesType == "人脸" && !string.IsNullOrEmpty(printMessage.证件号码))
                            {
                                isNeedImage = true;
                                sqlinWhere = sqlinWhere + ",'" + printMessage.Cardno + "'";
                            }
                            #endregion
                            System.Windows.Forms.Application.DoEvents();
                        }
                        #region 进入详情绑定设备
                        // IC card binding runs once for the whole order, after all tickets are
                        // printed, if any kind had BindICCard 1.
                        if (isIcCard)
                        {
                            FrmBindOtherMsg_ICCard FrmBindOtherMsg_ICCard = null;
                            try
                            {
                                FrmBindOtherMsg_ICCard = new FrmBindOtherMsg_ICCard();
                                FrmBindOtherMsg_ICCard.ParentText = this.Text;
                                // Orderno is converted with Convert.ToInt32; a failure is caught
                                // and logged and the sale still counts as successful.
                                FrmBindOtherMsg_ICCard.售票单 = System.Convert.ToInt32(Orderno);
                                FrmBindOtherMsg_ICCard.ShowDialog();
                            }
                            catch (Exception ex)
                            {
                                ListBoxAdd_Value = ex.Message;
                            }
                            finally
                            {
                                if (FrmBindOtherMsg_ICCard != null) FrmBindOtherMsg_ICCard.Dispose();
                            }
                        }
                        #endregion
                        #region 采集所有人的照片信息
                        if (isNeedImage)
                        {
                            ListBoxAdd_Value = "开始采集人员的人脸信息...";
                            // People bound to the collected card numbers of this order, with their
                            // current FaceID.
                            string sql = "select a.IDNumber,a.Name,a.PeopleID,b.FaceID from t_CardNoAndPeople a left join BaseStaffNew b on a.PeopleID =b.id where a.cardno in (" + sqlinWhere + ") and a.orderno=" + this.Orderno;
                            DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                try
                                {
                                    tFaceFingerInfoEntity tFaceFingerInfoEntity = null;
                                    string strmsg = "";
                                    // People who already have a FaceID are skipped. Others get an
                                    // image from Pic_SaveImageMsg and, when it returns an Id above
                                    // 0, their BaseStaffNew row is updated; one person's failure
                                    // is logged without stopping the rest.
                                    if (ConvertUtil.ToInt(dt.Rows[i]["FaceID"]) > 0)
                                    {
                                        ListBoxAdd_Value = "售票," + "【" + dt.Rows[i]["Name"].ToString() + "】已采集人脸,不需要再次采集";
                                        continue;
                                    }
                                    tFaceFingerInfoEntity = new tFaceFingerInfoEntity();
                                    tFaceFingerInfoEntity.Name = dt.Rows[i]["Name"].ToString();
                                    tFaceFingerInfoEntity = this.Pic_SaveImageMsg(tFaceFingerInfoEntity, dt.Rows[i]["IDNumber"].ToString(), 2, out strmsg);
                                    if (tFaceFingerInfoEntity.Id != null && tFaceFingerInfoEntity.Id > 0)
                                    {
                                        // BCopyInServer is reset to 0 along with the new FaceID.
                                        DBServiceHelper.businessDbHelper.ExecuteNonQuery(UserInfo, "update BaseStaffNew set BCopyInServer = 0, FaceID=" + tFaceFingerInfoEntity.Id + " where id =" + dt.Rows[i]["PeopleID"].ToString());
                                    }
                                    ListBoxAdd_Value = "售票," + "【" + dt.Rows[i]["Name"].ToString() + "】采集人脸成功";
                                }
                                catch (Exception ex)
                                {
                                    ListBoxAdd(ex.Message, true);
                                }
                            }
                        }
                        #endregion
                        // The sale receipt is printed last, after the binding and capture dialogs
                        // close.
                        TicketCode.PrintSaleOrder(Orderno);
                    }
                    else
                    {
                        ListBoxAdd("出票失败", true);
                    }
                }
                catch (Exception EX)
                {
                    // Payment errors end the attempt without clearing the form, so the operator
                    // can try again.
                    ListBoxAdd("支付异常:" + EX.Message, true);
                    return;
                }
                finally
                {
                    if (FrmChargeMoneybySevice != null) FrmChargeMoneybySevice.Dispose();
                }
            }
            catch (Exception EX)
            {
                ListBoxAdd_Value = EX.Message;
            }
            finally
            {
                // The flag is cleared before EmptyData, which would otherwise refuse. After a
                // success the form is cleared and the list reloaded so stock and quantities start
                // fresh.
                HandleRecMoney = false;
                if (salesuc == true)
                {
                    EmptyData();
                    LoadData();
                }
                // One of the two pictures is shown on every exit, so cancelling the unit or
                // payment dialog also shows Pic_Fail.
                Pic_Suc.Visible = salesuc;
                Pic_Fail.Visible = !salesuc;
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Reloads tickets for a newly chosen node once the form has finished loading; during
        /// loading LoadTree loads the data itself.
        /// </summary>
        private void tvOrganize_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (FormLoaded)
            {
                Edt场次ID.Text = "";
                Edt活动时间.Text = "";
                Edt检票时间.Text = "";
                Edt可售时间.Text = "";
                Edt剩余库存.Text = "";
                Edt时段场次.Text = "无";
                if (tvOrganize.SelectedNode != null)
                {
                    LoadData();
                }
                else
                {
                    GridTicket.DataSource = null;
                }
            }
        }
        /// <summary>
        /// Changes a GridTicket row's quantity by value. Increases must pass CheckStock for the new
        /// total; decreases stop at 0, e.g. an empty cell minus 1 gives 0. Writing the cell raises
        /// GridTicket_CellValueChanged, which updates the summary; the cell is then selected and
        /// put into edit mode.
        /// </summary>
        private void GridTicketADD(int RowIndex, int value)
        {
            if (value > 0)
            {
                // An empty cell counts as 0.
                string count = GridTicket.Rows[RowIndex].Cells[Col已选数量.Name].Value.ToString();
                if (count == "")
                    count = "0";
                string kindno = GridTicket.Rows[RowIndex].Cells[Colid.Name].Value.ToString();
                string outMsg = "";
                // CheckStock receives the total, not the increment; when it refuses nothing
                // changes and outMsg is not shown here.
                if (!CheckStock(UserInfo, kindno, DotNet.Utilities.ConvertUtil.ToInt(count) + value, out outMsg))
                    return;
                GridTicket.Rows[RowIndex].Cells[Col已选数量.Name].Value = DotNet.Utilities.ConvertUtil.ToInt(count) + value;
                GridTicket.Rows[RowIndex].Cells[Col已选数量.Name].Selected = true;
                GridTicket.BeginEdit(true);
                Pic_Suc.Visible = false;
                Pic_Fail.Visible = false;
                System.Windows.Forms.Application.DoEvents();
            }
            else
            {
                string count = GridTicket.Rows[RowIndex].Cells[Col已选数量.Name].Value.ToString();
                if (count == "")
                    count = "0";
                int temp = DotNet.Utilities.ConvertUtil.ToInt(count) + value;
                temp = temp < 0 ? 0 : temp;
                GridTicket.Rows[RowIndex].Cells[Col已选数量.Name].Value = temp;
                GridTicket.Rows[RowIndex].Cells[Col已选数量.Name].Selected = true;
                GridTicket.BeginEdit(true);
                Pic_Suc.Visible = false;
                Pic_Fail.Visible = false;
                System.Windows.Forms.Application.DoEvents();
            }
        }
        /// <summary>
        /// Routes clicks on the add, subtract and quantity columns; refused while paying. The
        /// result pictures are hidden because the sale is changing.
        /// </summary>
        private void GridTicket_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (HandleRecMoney)  
            {
                ListBoxAdd_Value = "收款中,操作失败";
                return;
            }
            try
            {
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                    return;
                Pic_Suc.Visible = false;
                Pic_Fail.Visible = false;
                if (this.GridTicket.Columns[e.ColumnIndex] == this.Col增加)
                {
                    GridTicketADD(e.RowIndex, 1);
                }
                if (this.GridTicket.Columns[e.ColumnIndex] == this.Col减少)
                {
                    GridTicketADD(e.RowIndex, -1);
                }
                // Clicking the quantity column only opens the editor; the value is handled when it
                // changes.
                if (GridTicket.Columns[e.ColumnIndex] == Col已选数量)
                {
                    GridTicket.BeginEdit(true);
                    Pic_Suc.Visible = false;
                    Pic_Fail.Visible = false;
                }
            }
            catch (Exception EX)
            {
                ListBoxAdd("选择购买异常:" + EX.Message, true);
            }
            finally
            {
                // Refresh runs even after an exception so the grid shows its final values.
                GridTicket.Refresh();
            }
        }
        /// <summary>
        /// Keeps the summary in step with a GridTicket quantity for the current session. A negative
        /// value is reset to 0, which raises this handler again and removes the row. A positive
        /// value is capped by remaining session stock, then updates the matching summary row or
        /// adds one; 0 removes the match. Ignored while paying.
        /// </summary>
        private void GridTicket_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (HandleRecMoney)  
            {
                return;
            }
            try
            {
                if (GridTicket.CurrentRow == null)
                    return;
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                    return;
                if (GridTicket.Columns[e.ColumnIndex] == Col已选数量)
                {
                    string kindno = GridTicket.Rows[e.RowIndex].Cells[0].Value.ToString();
                    string count = GridTicket.Rows[e.RowIndex].Cells[Col已选数量.Name].Value.ToString();
                    // A blank value counts as 0.
                    count = count.Trim() == "" ? "0" : count;
                    int intcount = DotNet.Utilities.ConvertUtil.ToInt(count);
                    if (intcount < 0)
                    {
                        GridTicket.Rows[e.RowIndex].Cells[Col已选数量.Name].Value = "0";
                        return;
                    }
                    if (intcount > 0)
                    {
                        bool isexit = false;
                        // The cap applies only when a session is selected. The summary gets the
                        // capped value, and SetSelectTicketRowColor in finally copies it back into
                        // GridTicket.
                        if (Edt剩余库存.Text != "不限")
                        {
                            int syOrk = GetShengYu2(kindno);
                            if (syOrk < intcount)
                            {
                                ListBoxAdd("总库存剩余数量为[" + syOrk + "],票类[" + GridTicket.Rows[e.RowIndex].Cells[ColCardType.Name].Value.ToString() + "]购买数量不能超过[" + syOrk + "]", true);
                                intcount = syOrk;
                            }
                        }
                        // The kind is read before the summary is touched; an unknown kind leaves
                        // the summary unchanged.
                        ticketkindEntity tk = DBServiceHelper.ticketkindService.GetEntity(UserInfo, kindno);
                        if (tk == null)
                        {
                            ListBoxAdd("找不到票类[" + GridTicket.Rows[e.RowIndex].Cells[1].Value.ToString() + "]信息", true);
                            return;
                        }
                        // Summary rows are keyed by kind and Edt场次ID, so one kind bought for two
                        // sessions gives two rows.
                        for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
                        {
                            if (Grid售票汇总.Rows[i].Cells[0].Value.ToString() == kindno
                                && Grid售票汇总.Rows[i].Cells[Col场次id.Name].Value.ToString() == Edt场次ID.Text)
                            {
                                if (intcount != DotNet.Utilities.ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col数量.Name].Value.ToString()))
                                {
                                    Grid售票汇总.Rows[i].Cells[Col数量.Name].Value = intcount;
                                    Grid售票汇总.Rows[i].Cells[Col需录证件数.Name].Value = tk.ZjNum * intcount;
                                }
                                isexit = true;
                                break;
                            }
                        }
                        if (!isexit)
                        {
                            // TicketPrice is read with .Value, so a kind without a price throws
                            // and is reported; a missing deposit counts as 0.
                            decimal price = tk.TicketPrice.Value;
                            decimal yajin = tk.Yajin == null ? 0 : tk.Yajin.Value;
                            #region 使用金额
                            // For VIPMode 8 the operator enters the price; a non-positive amount
                            // or a cancel resets the quantity to 0 and adds no row.
                            if (tk.VIPMode == 8)
                            {
                                FrmInputDecimalBox FrmInputDecimalBox = new FrmInputDecimalBox(price, "请输入收款金额");
                                if (FrmInputDecimalBox.ShowDialog() == DialogResult.OK)
                                {
                                    price = FrmInputDecimalBox.inputValue;
                                    if (price <= 0)
                                    {
                                        GridTicket.Rows[e.RowIndex].Cells[Col已选数量.Name].Value = 0;
                                        FrmInputDecimalBox.Dispose();
                                        return;
                                    }
                                    FrmInputDecimalBox.Dispose();
                                }
                                else
                                {
                                    GridTicket.Rows[e.RowIndex].Cells[Col已选数量.Name].Value = 0;
                                    FrmInputDecimalBox.Dispose();
                                    return;
                                }
                            }
                            #endregion
                            // Cells are filled by designer position as in DaSaleTicket; Col主票类id 0
                            // marks a main row and the one-ticket flag starts at 0. Price 30,
                            // deposit 5 and quantity 2 give an amount of 70.00.
                            DataGridViewRow dr = new DataGridViewRow();
                            foreach (DataGridViewColumn dc in Grid售票汇总.Columns)
                            {
                                dr.Cells.Add(dc.CellTemplate.Clone() as DataGridViewCell);
                            }
                            dr.Cells[0].Value = tk.Id.ToString();
                            dr.Cells[1].Value = Edt场次ID.Text;
                            dr.Cells[2].Value = Edt时段场次.Text;
                            dr.Cells[3].Value = tk.Name;
                            dr.Cells[4].Value = price.ToString();
                            dr.Cells[5].Value = yajin.ToString();
                            dr.Cells[6].Value = intcount;
                            dr.Cells[7].Value = ((price + yajin) * intcount).ToString("N2");
                            dr.Cells[8].Value = tk.ZjNum * intcount;
                            dr.Cells[9].Value = 0;
                            dr.Cells[11].Value = 0;
                            dr.Cells[12].Value = 0;
                            dr.Cells[13].Value = "";
                            Grid售票汇总.Rows.Add(dr);
                        }
                    }
                    else
                    {
                        // Only the first matching row is removed.
                        for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
                        {
                            if (Grid售票汇总.Rows[i].Cells[0].Value.ToString() == kindno
                                && Grid售票汇总.Rows[i].Cells[Col场次id.Name].Value.ToString() == Edt场次ID.Text)
                            {
                                Grid售票汇总.Rows.RemoveAt(i);
                                break;
                            }
                        }
                    }
                    CountAllTicket();
                }
            }
            catch (Exception EX)
            {
                ListBoxAdd("选择购买异常:" + EX.Message, true);
            }
            finally
            {
                // The finally repaints row colours and copies summary quantities back into
                // GridTicket, so a capped value shows as the capped number.
                Application.DoEvents();
                SetSelectTicketRowColor();
                GridTicket.Refresh();
            }
        }
        /// <summary>
        /// Toggling bundled sales adds or removes bundle rows through the recount.
        /// </summary>
        private void cksale_CheckedChanged(object sender, EventArgs e)
        {
            CountAllTicket();
        }
        /// <summary>
        /// Shows the deposit column only if some listed kind has a deposit above 0. Rows already in
        /// the summary for the current session turn Khaki and take the summary's quantity; other
        /// rows alternate WhiteSmoke and White by index.
        /// </summary>
        private void SetSelectTicketRowColor()
        {
            try
            {
                Colyajin.Visible = false;
                for (int i = 0; i < GridTicket.Rows.Count; i++)
                {
                    if (DotNet.Utilities.ConvertUtil.ToDecimal(GridTicket.Rows[i].Cells[Colyajin.Name].Value) > 0)
                        Colyajin.Visible = true;
                    bool isexit = false;
                    for (int j = 0; j < Grid售票汇总.Rows.Count; j++)
                    {
                        if (GridTicket.Rows[i].Cells[Colid.Name].Value.ToString() == Grid售票汇总.Rows[j].Cells[Col票类ID.Name].Value.ToString()
                            && Edt场次ID.Text == Grid售票汇总.Rows[j].Cells[Col场次id.Name].Value.ToString())
                        {
                            GridTicket.Rows[i].DefaultCellStyle.BackColor = Color.Khaki;
                            // The quantity is written only when it differs, since the write raises
                            // GridTicket_CellValueChanged.
                            if (DotNet.Utilities.ConvertUtil.ToInt(GridTicket.Rows[i].Cells[Col已选数量.Name].Value.ToString()) != DotNet.Utilities.ConvertUtil.ToInt(Grid售票汇总.Rows[j].Cells[Col数量.Name].Value.ToString()))
                                GridTicket.Rows[i].Cells[Col已选数量.Name].Value = Grid售票汇总.Rows[j].Cells[Col数量.Name].Value.ToString();
                            isexit = true;
                            break;
                        }
                    }
                    if (!isexit)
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
                // DoEvents lets the new colours paint before control returns.
                Application.DoEvents();
            }
            catch (Exception EX)
            {
                ListBoxAdd("异常:" + EX.Message, true);
            }
        }
        /// <summary>
        /// Removes every entered ID for all rows and recounts.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Grid证件.Rows.Clear();
            CountAllTicket();
        }
        /// <summary>
        /// Lets the operator pick the buyer unit from units whose clienttype is neither 'gys' nor
        /// 'ziyin'; cancelling keeps the current unit.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            FrmSelectSocial FrmSelectSocial = null;
            try
            {
                FrmSelectSocial = new FrmSelectSocial();
                FrmSelectSocial.swhere = " and clienttype !='gys' and clienttype !='ziyin'";
                if (FrmSelectSocial.ShowDialog() == DialogResult.OK)
                {
                    单位编号 = FrmSelectSocial.单位编号;
                    Edt单位名称.Text = FrmSelectSocial.单位名称;
                }
            }
            catch (Exception EX)
            {
                ListBoxAdd_Value = EX.Message;
            }
            finally
            {
                if (FrmSelectSocial != null) FrmSelectSocial.Dispose();
            }

        }
        /// <summary>
        /// GridTicket column index that the key filter and the cell validation below apply to.
        /// </summary>
        private int idx = 4;
        /// <summary>
        /// Editing control of that column, kept from GridTicket_EditingControlShowing.
        /// </summary>
        public DataGridViewTextBoxEditingControl CellEdit = null;
        /// <summary>
        /// When an editor opens in column idx, its text is selected so typing replaces it, and
        /// Cells_KeyPress is attached to it.
        /// </summary>
        private void GridTicket_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (GridTicket.CurrentCellAddress.X == idx)
            {
                CellEdit = (DataGridViewTextBoxEditingControl)e.Control;
                CellEdit.SelectAll();
                CellEdit.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
            }
        }

        /// <summary>
        /// While the current cell is in column idx, only digits and backspace (char 8) get through.
        /// </summary>
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (GridTicket.CurrentCellAddress.X == idx)
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                    e.Handled = true;
                if (e.KeyChar == (char)8)
                    e.Handled = false;
            }
        }

        /// <summary>
        /// Non-empty text in column idx must parse as a non-negative integer, or the edit is
        /// cancelled and the editor stays open; empty text passes.
        /// </summary>
        private void GridTicket_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (GridTicket.Rows[e.RowIndex].IsNewRow)
                return;
            if (e.ColumnIndex == idx)
            {
                if (e.FormattedValue != null && e.FormattedValue.ToString().Length > 0)
                {
                    int result;
                    if (!int.TryParse(e.FormattedValue.ToString(), out result) || result < 0)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }
        /// <summary>
        /// A value the grid cannot convert becomes 0 instead of raising the grid's default error
        /// dialog.
        /// </summary>
        private void GridTicket_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            GridTicket.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
        }

        /// <summary>
        /// Prints the receipt of the last successful sale again; does nothing before the first one.
        /// </summary>
        private void 打印销售小票ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Orderno))
                return;
            TicketCode.PrintSaleOrder(Orderno);
        }
        /// <summary>
        /// Switching between normal and reserved stock reloads the list so Edt剩余库存 and All库存 come
        /// from the chosen pool.
        /// </summary>
        private void ckyuliu_Click(object sender, EventArgs e)
        {
            if (tvOrganize.SelectedNode != null)
            {
                LoadData();
            }
        }
        #endregion
    }
}
