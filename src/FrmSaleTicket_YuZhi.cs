/*
 * Runs the sales window for pre-printed tickets. On load it builds a tree of ticket catalogues and
 * of today's activity sessions whose sale window includes the server's current time, then lists
 * the sellable ticket kinds for the selected node in GridTicket and fills the social-unit picker.
 * The plus and minus buttons in GridTicket add to or take from one row per ticket kind and session
 * in Grid售票汇总. They check session stock, keep the required count of ID documents in step, and trim
 * Grid证件 when a row is removed. HandleRecMoney blocks clearing and editing while payment is under
 * way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using System.Linq;
namespace DotNet.WinForm
{
    /// <summary>
    /// 预制票售票界面
    /// </summary>
    public partial class FrmSaleTicket_YuZhi : BaseForm
    {
        private Panel panel4;
        private Panel PnlPrint;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private DataGridViewExtend Grid售票汇总;
        private Splitter splitter1;
        private Panel panel7;
        private TabPage tabPage2;
        private TextBoxExtend textBoxExtend2;
        private TextBoxExtend EdtSaleCount;
        private TextBoxExtend EdtNeedPay;
        private TextBoxExtend textBoxExtend1;
        private LabelExtend labelExtend5;
        private LabelExtend labelExtend8;
        private TextBoxExtend EdtTicketCount;
        private LabelExtend labelExtend4;
        private LabelExtend labelExtend6;
        private LabelExtend labelExtend7;
        private DataGridViewExtend Grid证件;
        private Splitter splitter2;
        private TabControl tabControl3;
        private TabPage tabPage3;
        private TreeView tvOrganize;  //树
        private ToolStripMenuItem btnPay;
        private ToolStripMenuItem btnCancel;
        private ToolStripMenuItem btnOrder;
        private string Orderno = "";
        private Splitter splitter3;
        private TabPage tabPage4;
        private DataGridViewExtend Grid预制票号;
        private ToolStripMenuItem 打印销售小票ToolStripMenuItem;
        private Panel panel1;
        private TextBoxExtend textBoxExtend3;
        private TextBoxExtend textBoxExtend4;
        private LabelExtend labelExtend13;
        private Label label4;
        /// <summary>
        /// While true, EmptyData and the plus/minus clicks in GridTicket refuse to act and only
        /// post a "收款中,操作失败" message, so the order being paid for cannot change underneath the
        /// payment.
        /// </summary>
        private bool HandleRecMoney = false;
        private MenuStrip menuStrip2;
        private ToolStripMenuItem buttonExtend5;
        private object Mutext = new object();
        private Timer t_ReadCard;
        private Splitter splitter4;
        private DataGridViewExtend Grid录入汇总;
        private DataGridViewTextBoxColumn Col票类3;
        private DataGridViewTextBoxColumn Col录入数量;
        private TextBoxExtend edtpeople;
        private TextBoxExtend edtphone;
        private MenuStrip menuStrip1;
        private LabelExtend labelExtend2;
        private LabelExtend labelExtend3;
        private ComboBox cbsocial;
        private LabelExtend labelExtend1;
        private TabControl tabControl2;
        private TabPage tabPage6;
        private DataGridViewExtend GridTicket;
        private Panel panel2;
        private Label label1;
        private TextBoxExtend EdtCardno;
        private LabelExtend lHint;
        private DataGridViewTextBoxColumn Colid;
        private DataGridViewTextBoxColumn Colactivityid2;
        private DataGridViewTextBoxColumn ColCardType;
        private DataGridViewTextBoxColumn ColPrice;
        private DataGridViewCheckBoxColumn Col实名购票;
        private DataGridViewTextBoxColumn Coltimelim;
        private DataGridViewTextBoxColumn Colstock;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col增加;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col减少;
        /// <summary>
        /// Kept so LoadTree can reselect the untimed root after rebuilding the tree; its Tag is "0"
        /// and its tooltip is the marker LoadData tests for.
        /// </summary>
        private TreeNode rootNode = null;
        private CheckBox checkBox1;
        private ComboBoxExtend cbtime;
        private LabelExtend labelExtend9;
        private DataGridViewTextBoxColumn Col票号ID;
        private DataGridViewTextBoxColumn Col票类ID2;
        private DataGridViewTextBoxColumn Col票号;
        private DataGridViewTextBoxColumn Col票类2;
        private DataGridViewTextBoxColumn Col价格2;
        private DataGridViewTextBoxColumn Col售票时段;
        private DataGridViewTextBoxColumn Col售票时段id;
        private DataGridViewTextBoxColumn Col票类ID;
        private DataGridViewTextBoxColumn Col票类;
        private DataGridViewTextBoxColumn Col价格;
        private DataGridViewTextBoxColumn Col购买数量;
        private DataGridViewTextBoxColumn Col应收金额;
        private DataGridViewCheckBoxColumn Col实名购票2;
        private DataGridViewTextBoxColumn Col优惠金额;
        private DataGridViewTextBoxColumn Col实收金额;
        private DataGridViewTextBoxColumn Col时段场次;
        private DataGridViewTextBoxColumn Col需录证件数;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col添加证件;
        private DataGridViewCheckBoxColumn Col一票多人;
        private DataGridViewTextBoxColumn Col场次id;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col移除;
        private DataGridViewTextBoxColumn colzj票类ID;
        private DataGridViewTextBoxColumn Col折扣方案ID;
        private DataGridViewTextBoxColumn Col人员ID;
        private DataGridViewTextBoxColumn col证件票类;
        private DataGridViewTextBoxColumn Col证件时段场次;
        private DataGridViewTextBoxColumn Col证件规则;
        private DataGridViewTextBoxColumn Col证件姓名;
        private DataGridViewTextBoxColumn Col证件号码;
        private DataGridViewTextBoxColumn Col门票序号;
        private DataGridViewTextBoxColumn Col证件类型;
        private DataGridViewTextBoxColumn Col证件时段场次id;
        private DataGridViewTextBoxColumn Col已标注;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col移除证件;

        /// <summary>
        /// Holds the social units matching the text typed into cbsocial; rebuilt from listOnit on
        /// every text update.
        /// </summary>
        private System.Collections.Generic.List<ComboboxItem> listNew = new System.Collections.Generic.List<ComboboxItem>();
        /// <summary>
        /// Full list of social-unit items loaded by loadsocial, starting with the default SK entry;
        /// cbsocial_TextUpdate filters this list rather than the combo box items.
        /// </summary>
        private System.Collections.Generic.List<ComboboxItem> listOnit = new System.Collections.Generic.List<ComboboxItem>();
        private System.ComponentModel.IContainer components = null;
        public FrmSaleTicket_YuZhi()
        {
            InitializeComponent();
            // Detaching the page from its TabControl hides the tab while leaving its controls,
            // including GridTicket, usable by the code.
            tabPage6.Parent = null;
        }

        /// <summary>
        /// 初始化操作
        /// </summary>
        public override void FormOnLoad()
        {
            // The order matters: LoadTree selects rootNode, which LoadData reads to build its
            // query, and LoadData calls loadsocial to fill cbsocial before EmptyData sets its
            // SelectedIndex to 0.
            try
            {
                TimeLimUseStockCancel();
                LoadTree();
                LoadData();
                EmptyData();
            }
            catch (Exception Ex)
            {
                ListBoxAdd(Ex.Message, true);
            }
        }

        /// <summary>
        /// 加载树形
        /// </summary>
        private void LoadTree()
        {
            try
            {
                // Both the tree and the session combo are rebuilt from scratch, so calling this
                // again does not duplicate nodes or items.
                tvOrganize.Nodes.Clear();
                cbtime.Items.Clear();
                tvOrganize.BeginUpdate();
                rootNode = new TreeNode();
                // The tooltip text, not the node text, is what LoadData compares to pick its
                // query, so "不分时段场次" acts as a type marker here.
                rootNode.Text = "不分时段场次";
                rootNode.ToolTipText = "不分时段场次";
                tvOrganize.Nodes.Add(rootNode);
                // Catalogue rows of type '游玩门票' that are not deleted, ordered by parent then sort
                // code so that parents come before their children.
                string strSql = "select id ,isnull(parentid,0) as parentid,name   from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0  and sType='游玩门票'";
                strSql += " order by ParentID,SortCode";
                rootNode.Tag = "0";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(strSql);
                loadtree(rootNode, dt, "parentid", "id", "name", "不分时段场次");



                // Second root for timed sales; it is only kept if at least one activity has a
                // session open for sale right now.
                TreeNode rootTimelim = new TreeNode();
                rootTimelim.Text = "分时段场次";
                rootTimelim.Tag = "99999";
                rootTimelim.ToolTipText = "分时段场次";

                // Enabled, undeleted activities of type 0 that are either permanent or whose date
                // range covers today: bdate before now and edate on or after today's date string.
                strSql = "select  id  ,name  ,1 as istimelim  from  tActivity where ActivityType =0 and Enabled =1 and  ISNULL(DeletionStateCode,0)= 0 and (isForever =1 or (isForever=0 and bdate <getdate() and edate>=convert(varchar(10),getdate(),21))) order by Name ";
                dt = DBServiceHelper.sightareadetailService.GetDataTableBySql(UserInfo, strSql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    cbtime.Items.Clear();
                    // A blank first entry lets cbtime show no session; it is added only when there
                    // are activities, and EmptyData and LoadTree select index 0, which lands on
                    // it.
                    ComboboxItem item1 = new ComboboxItem();
                    item1.Value = "";
                    item1.Tag = "";
                    item1.Text = "";
                    cbtime.Items.Add(item1);
                    tvOrganize.Nodes.Add(rootTimelim);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        TreeNode Node = new TreeNode();
                        Node.Text = dt.Rows[i]["name"].ToString();
                        Node.Tag = dt.Rows[i];
                        Node.ToolTipText = "活动分类";

                        // Today's sessions of the activity, with stock computed as seat count
                        // minus online sales minus offline sales, and dtnow taken from the
                        // database server so the time check below uses server time rather than the
                        // till's clock.
                        strSql = @"select a.*,(a.noseatnum- a.noseatsaleCount-a.noseatofflinesaleCount) stock,getdate() dtnow from tActivitySession a  
                                where ActivityID ='" + dt.Rows[i]["id"].ToString().Replace("'", "''") + "' and ActivityType=0 and Enabled =1 and DeletionStateCode =0 and bodate =convert(varchar(10),getdate(),21) order by ShowOverTime ";
                        DataTable dt1 = DBServiceHelper.sightareadetailService.GetDataTableBySql(UserInfo, strSql);
                        if (dt1.Rows.Count > 0)
                        {
                            rootTimelim.Nodes.Add(Node);
                            for (int ir = 0; ir < dt1.Rows.Count; ir++)
                            {
                                // Each time is cut down to HH:mm:ss and parsed back, which places
                                // all three on the same date, so only the time of day is compared.
                                string date1s = Convert.ToDateTime(dt1.Rows[ir]["TicketSaleBeginTime"]).ToString("HH:mm:ss");
                                string date1e = Convert.ToDateTime(dt1.Rows[ir]["TicketSaleEndTime"]).ToString("HH:mm:ss");
                                string date1now = Convert.ToDateTime(dt1.Rows[ir]["dtnow"]).ToString("HH:mm:ss");
                                DateTime date1old = Convert.ToDateTime(date1s);
                                DateTime date1new = Convert.ToDateTime(date1e);
                                DateTime date1 = Convert.ToDateTime(date1now);
                                // Inclusive at both ends: with a window of 08:30:00 to 17:00:00, a
                                // server time of 12:15:00 or exactly 17:00:00 adds the session,
                                // while 17:00:01 leaves it out.
                                if (((DateTime.Compare(date1, date1old)) >= 0 && (DateTime.Compare(date1new, date1)) >= 0))
                                {
                                    TreeNode childNode = new TreeNode();
                                    childNode.Text = dt1.Rows[ir]["name"].ToString();
                                    // The whole session DataRow is stored in the Tag; LoadData
                                    // later reads its name, stock, id and ActivityID columns from
                                    // it.
                                    childNode.Tag = dt1.Rows[ir];
                                    childNode.ToolTipText = "时段场次";
                                    Node.Nodes.Add(childNode);
                                    ComboboxItem item = new ComboboxItem();
                                    item.Value = dt1.Rows[ir]["id"].ToString();
                                    item.Tag = dt1.Rows[ir];
                                    // The combo text shows the remaining stock as it was when the
                                    // tree was built, for example "上午场,余量:120"; it is not
                                    // refreshed as tickets are sold.
                                    item.Text = dt1.Rows[ir]["name"].ToString() + ",余量:" + dt1.Rows[ir]["stock"].ToString();
                                    cbtime.Items.Add(item);
                                }
                            }
                        }
                        // An activity with no session currently inside its sale window is dropped,
                        // so every activity node left in the tree has at least one session child.
                        if (Node.Nodes.Count == 0)
                        {
                            rootTimelim.Nodes.Remove(Node);
                        }
                    }
                    if (rootTimelim.Nodes.Count == 0) tvOrganize.Nodes.Remove(rootTimelim);
                }
                if (cbtime.Items.Count > 0)
                {
                    cbtime.SelectedIndex = 0;
                }
                tvOrganize.EndUpdate();
                // Selecting the untimed root gives LoadData a non-null SelectedNode to build its
                // query from.
                tvOrganize.SelectedNode = rootNode;
                tvOrganize.ExpandAll();
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }
        /// <summary>
        /// 清空数据
        /// </summary>
        public void EmptyData()
        {
            // During payment nothing is cleared, so the grids stay in line with the amount being
            // collected.
            if (HandleRecMoney)
            {
                this.ListBoxAdd_Value = "收款中,操作失败";
            }
            else
            {
                try
                {
                    Grid售票汇总.Rows.Clear();
                    Grid预制票号.Rows.Clear();
                    Grid证件.Rows.Clear();
                    Grid录入汇总.Rows.Clear();

                    EdtSaleCount.Text = "";
                    EdtTicketCount.Text = "";
                    textBoxExtend2.Text = "";
                    textBoxExtend1.Text = "";
                    EdtNeedPay.Text = "";
                    // This throws if cbsocial has no items; the catch turns that into a message,
                    // which is why EmptyData is called only after loadsocial has run.
                    cbsocial.SelectedIndex = 0;
                    cbtime.Enabled = true;
                    if (cbtime.Items.Count > 0)
                    {
                        cbtime.SelectedIndex = 0;
                    }
                }
                catch (Exception Ex)
                {
                    this.ListBoxAdd_Value = Ex.Message;
                }
            }
        }

        #region 刷新票种信息
        /// <summary>
        /// 刷新票种信息
        /// </summary>
        private void LoadData()
        {
            try
            {
                string SqlWhere = "";
                if (tvOrganize.SelectedNode != null)
                {
                    // The query is chosen by the selected node's tooltip: the untimed catalogue
                    // nodes, the activity or timed-root nodes, or anything else, which is handled
                    // as a session node.
                    if (tvOrganize.SelectedNode.ToolTipText == "不分时段场次")
                    {
                        // Untimed kinds get constant columns: timelim '无', stock '不限' and an empty
                        // session id. The plus button reads '不限' as unlimited stock, and the empty
                        // id keeps these rows apart from timed ones in Grid售票汇总.
                        SqlWhere = @"select a.id,a.Name,a.ticketPrice ,isnull(a.Isprint,0) as 实名购票 ,'无' timelim,'不限' stock,'' as ActivitySessionID
                                from  ticket_kind a
                                where ISNULL(a.DeletionStateCode,0)=0 and ISNULL(a.SankeValibleCard,0)=1 ";
                        // Only the root has no parent; any catalogue node below it narrows the
                        // list to its ticket groups, while the root lists every valid kind.
                        if (tvOrganize.SelectedNode.Parent != null)
                        {
                            SqlWhere = SqlWhere + " and  a.TicketGroup in " + GetTreeViewNodeFilterStr2(tvOrganize.SelectedNode);
                        }
                    }
                    else if (tvOrganize.SelectedNode.ToolTipText == "活动分类" || tvOrganize.SelectedNode.ToolTipText == "分时段场次")
                    {
                        // "1=2" returns no rows but keeps the same columns, so GridTicket stays
                        // bound with its layout intact when an activity or the timed root itself
                        // is selected.
                        SqlWhere = @"select a.id,a.Name,a.ticketPrice ,isnull(a.Isprint,0) as 实名购票 ,'无' timelim,'不限' stock,'' as ActivitySessionID
                                from  ticket_kind a
                                where 1=2  ";

                    }
                    else
                    {
                        // Any other node is a session node whose Tag is the tActivitySession row
                        // set in LoadTree.
                        DataRow row = (DataRow)tvOrganize.SelectedNode.Tag;
                        string timelim = row["name"].ToString().Replace("'", "''");
                        string stock = row["stock"].ToString().Replace("'", "''");
                        string id = row["id"].ToString().Replace("'", "''");
                        // The session's name, stock and id are embedded as constant columns on
                        // every kind, with single quotes doubled, so each grid row carries its
                        // session context to the click handler.
                        SqlWhere = @"select a.id,a.Name,a.ticketPrice ,isnull(a.Isprint,0) as 实名购票 ,'" + timelim + "' timelim,'" + stock + "' stock, '" + id + @"' ActivitySessionID  from  ticket_kind a  where ISNULL(a.DeletionStateCode,0)=0 and ISNULL(a.SankeValibleCard,0)=1 ";
                        // Kinds are limited to those linked to the session's activity in
                        // tActivitySessionTicket, matched by ActivityID rather than by session id.
                        SqlWhere = SqlWhere + " and  a.id in( select kind_no from tActivitySessionTicket where  DeletionStateCode=0 and Enabled=1 and ActivityID='" + row["ActivityID"].ToString().Replace("'", "''") + "' )";

                    }

                }
                // The name filter is appended with "and", which fits after each of the WHERE
                // clauses built above.
                if (EdtCardno.Text != "")
                    SqlWhere = SqlWhere + " and a.name like '%" + EdtCardno.Text.Replace("'", "''") + "%'";
                SqlWhere = SqlWhere + "   order by a.SortCode ";
                DataTable dt;
                dt = dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, SqlWhere);
                // Columns are not generated from the table, so only the grid's own columns show
                // the result.
                GridTicket.AutoGenerateColumns = false;
                GridTicket.DataSource = dt;
                // The social-unit list is reloaded on every refresh of the ticket list.
                loadsocial();
            }
            catch (Exception Ex)
            {
                ListBoxAdd("获取票类可售信息异常:" + Ex.Message, true);
            }
        }
        #endregion

        #region 社会单位加载
        /// <summary>
        /// 社会加载
        /// </summary>
        public void loadsocial()
        {
            try
            {
                // Suppliers ('gys') and 'ziyin' clients are left out; the display name carries the
                // pinyin code in brackets, for example "某单位(mdw)", so typing the code also matches
                // in cbsocial_TextUpdate.
                string sql = @"select code,Name+'('+py+')' as name,Name as socialname  from  social_ini where ISNULL( DeletionStateCode,0)=0 and Enabled =1 and clienttype !='gys' and clienttype !='ziyin' order by SortCode,name ";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                cbsocial.Items.Clear();
                ComboboxItem item1 = new ComboboxItem();
                // The default SK unit always comes first, with SKName in its Tag, so index 0 is
                // the default choice both here and in EmptyData.
                item1.Value = DotNet.Utilities.BaseSystemInfo.SK;
                item1.Tag = DotNet.Utilities.BaseSystemInfo.SKName;
                item1.Text = DotNet.Utilities.BaseSystemInfo.SKName + "(" + DotNet.Utilities.BaseSystemInfo.SK + ")";
                cbsocial.Items.Add(item1);
                listOnit.Add(item1);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ComboboxItem item = new ComboboxItem();
                    // A row whose upper-cased code equals SK is skipped so the default unit is not
                    // listed twice.
                    if (dt.Rows[i]["Code"].ToString().ToUpper() != DotNet.Utilities.BaseSystemInfo.SK)
                    {
                        item.Value = dt.Rows[i]["Code"].ToString();
                        item.Text = dt.Rows[i]["name"].ToString();
                        item.Tag = dt.Rows[i]["socialname"].ToString();
                        cbsocial.Items.Add(item);
                        listOnit.Add(item);
                    }
                }
                cbsocial.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }
        #endregion

        #region 模糊查询
        /// <summary>
        /// Filters the drop-down as the user types, without any database call, by rebuilding
        /// cbsocial's items from listOnit.
        /// </summary>
        private void cbsocial_TextUpdate(object sender, EventArgs e)
        {
            cbsocial.Items.Clear();
            listNew.Clear();
            foreach (ComboboxItem item in listOnit)
            {
                ComboboxItem value = item;
                // The match is a case-insensitive substring test, so typing "ab" keeps an item
                // whose text is "Abc(abc)".
                if (value.Text.ToUpper().Contains(cbsocial.Text.ToUpper()))
                {
                    listNew.Add(value);
                }
            }
            if (listNew.Count > 0)
            {
                cbsocial.Items.AddRange(listNew.ToArray());
                // Rebuilding Items moves the caret, so it is put back at the end of the typed text
                // before the list is dropped down.
                cbsocial.SelectionStart = cbsocial.Text.Length;
                this.Cursor = Cursors.Default;
                cbsocial.DroppedDown = true;

            }
            else
            {

                // When nothing matches, only the default SK unit is offered, so the list never
                // opens empty.
                ComboboxItem item1 = new ComboboxItem();
                item1.Value = DotNet.Utilities.BaseSystemInfo.SK;
                item1.Tag = DotNet.Utilities.BaseSystemInfo.SKName;
                item1.Text = DotNet.Utilities.BaseSystemInfo.SKName + "(" + DotNet.Utilities.BaseSystemInfo.SK + ")";
                cbsocial.Items.Add(item1);
                cbsocial.SelectionStart = cbsocial.Text.Length;
                this.Cursor = Cursors.Default;
                cbsocial.DroppedDown = true;
            }


        }
        #endregion
        #region 选择购买票类
        /// <summary>
        /// 选择购买票类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvCardSelect_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Changes to the order are refused while payment is in progress, and CountAllTicket is
            // not run in that case.
            if (HandleRecMoney)
            {
                this.ListBoxAdd_Value = "收款中,操作失败";
            }
            else
            {
                try
                {
                    #region 选择购买票类
                    try
                    {
                        // Clicks on header cells give a negative index and are ignored.
                        if (e.ColumnIndex < 0 || e.RowIndex < 0)
                            return;
                        if (GridTicket.Columns[e.ColumnIndex] == Col增加)
                        {
                            // Cell 0 of GridTicket holds the ticket kind id; the kind is fetched
                            // again from the service so that price, name and document rules come
                            // from the stored entity rather than from the grid.
                            string id = GridTicket.Rows[e.RowIndex].Cells[0].Value.ToString();
                            string activitysessionid = GridTicket.Rows[e.RowIndex].Cells[Colactivityid2.Name].Value.ToString();
                            string timelim = GridTicket.Rows[e.RowIndex].Cells[Coltimelim.Name].Value.ToString();

                            ticketkindEntity info = DBServiceHelper.ticketkindService.GetEntity(UserInfo, id);
                            if (info == null)
                            {
                                this.ListBoxAdd("找不到票类[" + GridTicket.Rows[e.RowIndex].Cells[1].Value.ToString() + "]信息", true);
                                return;
                            }
                            bool bchange = false;
                            string stock = GridTicket.Rows[e.RowIndex].Cells[Colstock.Name].Value.ToString();
                            // "不限" marks untimed kinds; 9999999 stands in as an effectively
                            // unlimited stock so the same checks below apply to every kind.
                            int stockint = 9999999;
                            if (stock != "不限")
                                stockint = Convert.ToInt32(stock);
                            // A session with zero or negative remaining stock cannot be sold at
                            // all.
                            if (stockint <= 0)
                            {
                                this.ListBoxAdd("票类[" + GridTicket.Rows[e.RowIndex].Cells[1].Value.ToString() + "]库存不足,无法销售", true);
                                return;
                            }
                            // A summary row is keyed on the pair of kind id and session id, so the
                            // same kind sold in two sessions, or both timed and untimed, takes two
                            // rows.
                            for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
                            {
                                if (Grid售票汇总.Rows[i].Cells[0].Value.ToString() == info.Id.ToString() &&
                                    Grid售票汇总.Rows[i].Cells[Col场次id.Name].Value.ToString() == activitysessionid)
                                {

                                    bchange = true;
                                    int buycount = ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Value.ToString()) + 1;
                                    // Stock is checked against the new total: with stock "3" and 3
                                    // already in the row, the next click gives 4 and is refused
                                    // without changing the row.
                                    if (stockint < buycount)
                                    {
                                        this.ListBoxAdd("票类[" + GridTicket.Rows[e.RowIndex].Cells[1].Value.ToString() + "]库存为" + stockint + ",无法增加数量", true);
                                        return;
                                    }
                                    Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Value = buycount;
                                    // For real-name types the count of ID documents required grows
                                    // with the quantity, using ZjMaxNum per ticket.
                                    Grid售票汇总.Rows[i].Cells[Col需录证件数.Name].Value = info.Isprint == 1 ? buycount * info.ZjMaxNum : 0;
                                    Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Selected = true;
                                    break;
                                }
                            }
                            if (bchange == false)
                            {
                            
                                // The new row is built from each column's cell template so that it
                                // has one cell per column of Grid售票汇总 before the values are set by
                                // position.
                                DataGridViewRow row = new DataGridViewRow();
                                foreach (DataGridViewColumn column in Grid售票汇总.Columns)
                                {
                                    row.Cells.Add(column.CellTemplate.Clone() as DataGridViewCell);
                                }
                                // A null Isprint counts as not real-name.
                                int isprint = info.Isprint == null ? 0 : info.Isprint.Value;
                                row.Cells[0].Value = info.Id.ToString();
                                row.Cells[1].Value = info.Name;
                                row.Cells[2].Value = info.TicketPrice.ToString();
                                row.Cells[3].Value = 1;
                                row.Cells[4].Value = info.TicketPrice.ToString();
                                row.Cells[5].Value = isprint;
                                row.Cells[6].Value = 0;
                                row.Cells[7].Value = info.TicketPrice.ToString();
                                row.Cells[8].Value = timelim;
                                // A new real-name row starts with ZjNum documents required; later
                                // plus and minus clicks recompute the count from ZjMaxNum times
                                // the quantity.
                                if (isprint == 1)
                                {
                                    row.Cells[9].Value = info.ZjNum;
                                }
                                else
                                    row.Cells[9].Value = 0;
                               

                                // Cell 10 is left at its template value; cells 11 and 12 take 0
                                // and the session id, which the lookups above read back through
                                // Col场次id.
                                row.Cells[11].Value = 0;
                                row.Cells[12].Value = activitysessionid;
                                Grid售票汇总.Rows.Add(row);
                                Grid售票汇总.Rows[Grid售票汇总.Rows.Count - 1].Cells[Col购买数量.Name].Selected = true;
                                // Pending window messages are handled so the new row is drawn and
                                // selected before the totals are recounted in the finally block.
                                Application.DoEvents();
                            }
                        }
                        if (GridTicket.Columns[e.ColumnIndex] == Col减少)
                        {
                            string id = GridTicket.Rows[e.RowIndex].Cells[0].Value.ToString();
                            string activitysessionid = GridTicket.Rows[e.RowIndex].Cells[Colactivityid2.Name].Value.ToString();

                            ticketkindEntity info = DBServiceHelper.ticketkindService.GetEntity(UserInfo, id);
                            if (info == null)
                            {
                                this.ListBoxAdd("找不到票类[" + GridTicket.Rows[e.RowIndex].Cells["ColCardType"].Value.ToString() + "]信息", true);
                                return;
                            }
                            for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
                            {
                                if (Grid售票汇总.Rows[i].Cells[0].Value.ToString() == info.Id.ToString() &&
                                    Grid售票汇总.Rows[i].Cells[Col场次id.Name].Value.ToString() == activitysessionid)
                                {
                                    int buycount = ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Value.ToString());
                                    // Quantity goes down one at a time while above 1. For a
                                    // real-name kind with ZjMaxNum 2, going from 3 to 2 sets the
                                    // required documents to 4.
                                    if (buycount > 1)
                                    {
                                        Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Value = buycount - 1;
                                        Grid售票汇总.Rows[i].Cells[Col需录证件数.Name].Value = info.Isprint == 1 ? (buycount-1) * info.ZjMaxNum : 0;
                                        Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Selected = true;
                                    }
                                    else
                                    {
                                        // At quantity 1 the row is removed instead of going to 0.
                                        // If no row matches, the click changes nothing.
                                        Grid售票汇总.Rows.RemoveAt(i);
                                        // Documents already entered for this kind and session are
                                        // removed too, walking backwards so each removal does not
                                        // shift rows not yet visited.
                                        for (int ii = Grid证件.Rows.Count - 1; ii >= 0; ii--)
                                        {
                                            DataGridViewRow rowCut = Grid证件.Rows[ii];
                                            if (rowCut.Cells[0].Value.ToString() == info.Id.ToString() && rowCut.Cells[Col证件时段场次id.Name].Value.ToString() == activitysessionid)
                                            {
                                                Grid证件.Rows.Remove(rowCut);
                                            }
                                        }
                                    }
                                    break;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        this.ListBoxAdd("选择购买异常:" + ex.Message, true);
                    }
                    #endregion

                }
                finally
                {
                    // Totals are recounted after every accepted click, including the early returns
                    // inside the try block, since return still runs finally.
                    CountAllTicket();
                }
            }
        }
        #endregion



    }
}
