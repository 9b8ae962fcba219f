/*
 * Sells walk-in tickets at a counter: a tree lists ticket groups sold without sessions and today's
 * sessions that are open for sale, the upper grid shows what the chosen node or seat type can
 * sell, and its add and reduce buttons build a cart in Grid售票汇总 whose real-name identities sit in
 * Grid证件. A cart row and its identity rows share a five-part key of kind id, session id, seat
 * group id, seat flag and area id, and every match across the two grids compares all five parts.
 * CountAllTicket rebuilds amounts after each cart change. BtnCashRec_Click sends the cart to the
 * charge dialog, prints the returned tickets and reloads, while HandleRecMoney blocks cart edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using DotNet.Utilities;
using System.Threading;
using DotNet.Business;
using DotNet.Business.OneCard;

namespace DotNet.WinForm
{
    public partial class FrmSaleTicket_AutoSeat_Print : BaseForm
    {
        /// <summary>
        /// Order number of the last successful sale, set in BtnCashRec_Click; BtnPrint_Click and
        /// the sale-receipt menu read it, and the receipt menu returns early while it is still
        /// empty.
        /// </summary>
        private string Orderno = "";
        /// <summary>
        /// 收款方法是否正在执行	
        /// </summary>
        private bool HandleRecMoney = false;//收款中
        /// <summary>
        /// 点击树形结构当前节点的id
        /// </summary>
        private string SelectNodeID = null;
        /// <summary>
        /// 互斥量
        /// </summary>
        object Mutext = new object();
        /// <summary>
        /// Fixed root of the tree, tagged "0"; LoadTree rebuilds and selects it, so after each
        /// reload the grid lists kinds sold without a session.
        /// </summary>
        TreeNode rootNode = null;
        /// <summary>
        /// Filtered buyer units, rebuilt on each keystroke in cbsocial_TextUpdate from listOnit.
        /// </summary>
        private List<ComboboxItem> listNew = new List<ComboboxItem>();
        /// <summary>
        /// Every buyer-unit item loadsocial creates, the default unit first; cbsocial_TextUpdate
        /// filters this list rather than the combo's current items.
        /// </summary>
        private List<ComboboxItem> listOnit = new List<ComboboxItem>();
        /// <summary>
        /// Designer container, created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        public FrmSaleTicket_AutoSeat_Print()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Load order matters: LoadTree builds the tree and selects the root, LoadData fills the
        /// sale grid and the buyer-unit list for it, EmptyData clears the cart and selects the
        /// first buyer unit from the list just built, and TimeLimUseStockCancel releases session
        /// stock this user and terminal still hold locked for today. Any exception is shown in the
        /// message list instead of stopping the form.
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                LoadTree();
                LoadData();
                EmptyData();
                TimeLimUseStockCancel();

            }
            catch (Exception ee)
            {
                this.ListBoxAdd(ee.Message, true);
            }
        }

        //加载票树
        private void LoadTree()
        {
            try
            {
                tvOrganize.Nodes.Clear();
                // BeginUpdate suspends repainting while the nodes are added; EndUpdate below
                // resumes it.
                tvOrganize.BeginUpdate();
                rootNode = new TreeNode();
                rootNode.Text = "不分场次";
                rootNode.Tag = "0";
                // LoadData checks this ToolTipText to list kinds sold without a session.
                rootNode.ToolTipText = "不分场次";
                tvOrganize.Nodes.Add(rootNode);
                // Ticket-group catalogue of the 游玩门票 type that is not deleted; a null parentid is
                // read as 0, rows are sorted by parent then SortCode, and loadtree hangs them
                // under the root through the parentid, id and name columns.
                string Sql = "select id ,isnull(parentid,0) as parentid,name   from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0  and sType='游玩门票'";
                Sql += " order by ParentID,SortCode";
                DataTable dtTemp = DBServiceHelper.businessDbHelper.Fill(Sql);
                loadtree(rootNode, dtTemp, "parentid", "id", "name", "不分场次");

                // Container for session sales, tagged "99999"; it is only added when at least one
                // activity qualifies and is removed again if none of its activities keeps a
                // session node.
                TreeNode timelim = new TreeNode();
                timelim.Text = "分场次座位";
                timelim.Tag = "99999";
                timelim.ToolTipText = "分场次座位";

                // Activities of type 1 that are not deleted and are either permanent or started
                // before now with an end date on or after today's date.
                Sql = @"select  id  ,name  ,1 as istimelim  from  tActivity where ActivityType =1 and  ISNULL(DeletionStateCode,0)= 0 and (isForever =1 or (isForever=0 and bdate <getdate() and edate>=convert(varchar(10),getdate(),21))) order by Name ";
                dtTemp = DBServiceHelper.sightareadetailService.GetDataTableBySql(this.UserInfo, Sql);
                if (dtTemp != null && dtTemp.Rows.Count > 0)
                {
                    tvOrganize.Nodes.Add(timelim);
                    for (int index1 = 0; index1 < dtTemp.Rows.Count; index1++)
                    {

                        // Activity node: its Tag is the tActivity row, and its ToolTipText 场次分类
                        // makes LoadData treat it as a grouping node rather than a session.
                        TreeNode timelimName = new TreeNode();
                        timelimName.Text = dtTemp.Rows[index1]["name"].ToString();
                        timelimName.Tag = dtTemp.Rows[index1];
                        timelimName.ToolTipText = "场次分类";
                        // Today's enabled sessions of this activity with totalCount above 0,
                        // ordered by ShowOverTime. stock is seats plus standing places minus all
                        // online and offline sales of both, Seatstock and noSeatstock split it,
                        // and dtnow is the database clock. Example: ValidCount 100, noseatnum 20,
                        // saleCount 30, offlinesaleCount 10 and 5 standing sales give stock 75,
                        // Seatstock 60, noSeatstock 15.
                        Sql = @"select a.*,(a.ValidCount+noseatnum- a.noseatsaleCount-a.noseatofflinesaleCount- a.saleCount-a.offlinesaleCount) stock,
                                (a.ValidCount- a.saleCount-a.offlinesaleCount) Seatstock,
                                (a.noseatnum- a.noseatsaleCount-a.noseatofflinesaleCount) noSeatstock,
                                getdate() dtnow from tActivitySession a  
                                where ActivityID ='" + dtTemp.Rows[index1]["id"].ToString().Replace("'", "''") + @"' and ActivityType=1 and DeletionStateCode =0 and Enabled =1 and bodate =convert(varchar(10),getdate(),21) and totalCount>0 order by ShowOverTime ";
                        DataTable dtTemp1 = DBServiceHelper.sightareadetailService.GetDataTableBySql(this.UserInfo, Sql);
                        // The activity node is attached only when it has sessions today; the check
                        // further down removes it again if none of them is inside its sale window.
                        if (dtTemp1.Rows.Count > 0)
                        {
                            timelim.Nodes.Add(timelimName);
                            for (int index2 = 0; index2 < dtTemp1.Rows.Count; index2++)
                            {
                                // The sale window is compared by time of day only: begin, end and
                                // the database time are cut to HH:mm:ss and parsed back, which
                                // puts all three on the same date. Example: window
                                // 09:00:00–17:30:00 with database time 12:15:00 lists the session,
                                // while 17:45:00 leaves it out.
                                string begintime = Convert.ToDateTime(dtTemp1.Rows[index2]["TicketSaleBeginTime"]).ToString("HH:mm:ss");
                                string endtime = Convert.ToDateTime(dtTemp1.Rows[index2]["TicketSaleEndTime"]).ToString("HH:mm:ss");
                                string dtnow = Convert.ToDateTime(dtTemp1.Rows[index2]["dtnow"]).ToString("HH:mm:ss");

                                DateTime dt1 = Convert.ToDateTime(begintime);
                                DateTime dt2 = Convert.ToDateTime(endtime);
                                DateTime dtnow1 = Convert.ToDateTime(dtnow);
                                // Both ends are inclusive, so a session is still listed at exactly
                                // its begin or end time.
                                if (DateTime.Compare(dtnow1, dt1) >= 0 && DateTime.Compare(dt2, dtnow1) >= 0)
                                {
                                    // Session node: its label shows the remaining combined stock,
                                    // its Tag is the session row from which LoadData reads id,
                                    // name, Seatstock and noSeatstock, and ToolTipText 场次座位 sends
                                    // LoadData to its session branch.
                                    TreeNode timelim1 = new TreeNode();
                                    timelim1.Text = dtTemp1.Rows[index2]["name"].ToString() + ",余:" + dtTemp1.Rows[index2]["stock"].ToString();
                                    timelim1.Tag = dtTemp1.Rows[index2];
                                    timelim1.ToolTipText = "场次座位";
                                    timelimName.Nodes.Add(timelim1);
                                }

                            }
                        }
                        // Activities whose sessions all fall outside their sale windows are
                        // dropped, so every activity node left has at least one session child.
                        if (timelimName.Nodes.Count == 0)
                        {
                            timelim.Nodes.Remove(timelimName);
                        }
                    }
                    if (timelim.Nodes.Count == 0)
                    {
                        tvOrganize.Nodes.Remove(timelim);
                    }
                }
                // Selecting the root after EndUpdate raises AfterSelect; tvOrganize_AfterSelect
                // reloads only once FormLoaded is set.
                tvOrganize.EndUpdate();
                tvOrganize.SelectedNode = rootNode;
                tvOrganize.ExpandAll();

            }
            catch (Exception e1)
            {
                this.ProcessException(e1);
            }
        }

        //清除所有数据
        public void EmptyData()
        {
            // Clears the cart, the identity list and the totals, and resets the buyer unit to the
            // first item, which loadsocial fills with the default unit. While a payment runs it
            // only reports that and changes nothing.
            if (HandleRecMoney)
            {
                this.ListBoxAdd_Value = "收款中,操作失败";
                return;
            }
            try
            {
                this.Grid售票汇总.Rows.Clear();
                this.Grid证件.Rows.Clear();
                this.EdtSaleCount.Text = "";
                this.EdtTicketCount.Text = "";
                this.EdtNeedPay.Text = "";
                txtyajin.Text = "";
                this.EdtNeedPay.Text = "";            
                // Setting index 0 on an empty combo throws; the catch below shows the message.
                cbsocial.SelectedIndex = 0;       
            }
            catch (Exception e1)
            {
                this.ListBoxAdd_Value = e1.Message;
            }
        }

        /// <summary>
        /// Shows or hides the session, seat-group and seat-type columns of all three grids
        /// together; LoadData hides them for kinds sold without a session and shows them on the
        /// session branches.
        /// </summary>
        private void  SetCol(bool Visible)
        {
            this.Coltimelim.Visible = Visible;
            this.Col时段场次.Visible = Visible;
            this.Col证件时段场次.Visible = Visible;
            this.ColIsUseSeat.Visible = Visible;
            this.ColIsUseSeat1.Visible = Visible;
            this.ColIsUseSeat2.Visible = Visible;
            this.Colgroup.Visible = Visible;
            this.Col座位分组3.Visible = Visible;
            this.Col座位分组2.Visible = Visible;
           
        }
        /// <summary>
        /// Fills the seat-type combo for one session. Each seat type's shown stock is capped by the
        /// session's remaining stock of the matching kind: 有座 rows by the seat stock, other rows by
        /// the standing stock. Example: with Seatstock 50, a 有座 row with 30 left shows 30 and one
        /// with 80 left shows 50. Items whose capped stock is 0 or less are left out. The stock
        /// parameter is reused to hold each row's result.
        /// </summary>
        public void LoadAreaList(string ActivitySessionID, string stock, string noSeatstock)
        {
            // Seat types with at least one seat configured in the session, seated types first,
            // then by price area name.
            DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo,@"SELECT a.SeatType ,pricearea SeatTypename   ,SeatCount-SeatSale stock,IsUseSeat
            FROM v_ActivitySessionStock a  where  SeatCount >0 and ActivitySessionID='" + Convert.ToString(ActivitySessionID).Replace("'", "''") + @"'   order by IsUseSeat desc, pricearea ");
            this.cbarea.Items.Clear();
            int nStock = Convert.ToInt32(stock);
            int nnoStock = Convert.ToInt32(noSeatstock);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var cb = new ComboboxItem();

                if (dt.Rows[i]["IsUseSeat"].ToString() == "有座")
                {
                    if (Convert.ToInt32(dt.Rows[i]["stock"]) < nStock)
                        stock = dt.Rows[i]["stock"].ToString();
                    else
                        stock = nStock.ToString();
                }
                else
                {
                    if (Convert.ToInt32(dt.Rows[i]["stock"]) < nnoStock)
                        stock = dt.Rows[i]["stock"].ToString();
                    else
                        stock = nnoStock.ToString();

                }
                cb.Text = dt.Rows[i]["SeatTypename"].ToString() + "，库存:" + stock;
                cb.Value = dt.Rows[i]["SeatType"].ToString();
                cb.Tag = stock;// 区域下面票库存
                // The capped stock travels in Tag so cbarea_SelectedIndexChanged can cap the
                // ticket-kind stock with it.
                if(Convert.ToInt32(cb.Tag)>0)
                this.cbarea.Items.Add(cb);
            }
            // Selecting the first item raises cbarea_SelectedIndexChanged, which loads the kinds
            // for that seat type; with no items the sale grid is emptied instead.
            if (this.cbarea.Items.Count > 0)
                this.cbarea.SelectedIndex = 0;
            else this.GridTicket.DataSource = null;
      
        }

        /// <summary>
        /// Loads the ticket kinds sold for the chosen session and seat type. The session id comes
        /// from EdtCardno.Tag and its name from EdtCardno.Text, both set by LoadData; the name
        /// fills the timelim column. Each kind's stock is the lower of the view's remaining seats
        /// and the capped stock from the combo item, so the add button cannot go past either.
        /// </summary>
        private void cbarea_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid is unbound first so nothing from the previous seat type stays visible if
            // the selection is cleared.
            this.GridTicket.AutoGenerateColumns = false; this.GridTicket.DataSource = null;
            if (this.cbarea.SelectedItem == null)
            {
                return;
            }
            else
            {
                ComboboxItem ax = (ComboboxItem)this.cbarea.SelectedItem;
                string ActivitySessionID = EdtCardno.Tag.ToString();
                string seatType = ax.Value.ToString();
                string stock= ax.Tag.ToString();
                // 实名购票 is the kind's Isprint flag, 0 when null; priceareaid and pricearea carry
                // the seat group into cart rows through the GridTicket columns bound to them.
                string strWSql = @"select distinct a.id,a.Name,a.ticketPrice ,isnull(a.Isprint,0) as 实名购票 ,'" +
                     EdtCardno.Text.Replace("'", "''") + "' timelim, case when c.SeatCount-c.SeatSale >" +
                    stock + " then " +
                    stock + " else c.SeatCount-c.SeatSale end stock,b.tActivitySessionID ActivitySessionID,  c.IsUseSeat,b.SeatType priceareaid, c.pricearea,a.SortCode,a.yajin " +
                    @" from  ticket_kind a inner join tActivitySessionTicketInUse b on a.id =b.Kindno 
                     inner join v_ActivitySessionStock c on b.tActivitySessionID =c.ActivitySessionID and b.SeatType=c.SeatType 
                     where ISNULL(a.DeletionStateCode,0)=0 and ISNULL(a.SankeValibleCard,0)=1 and VIPMode=0 ";
                strWSql += " and  b.tActivitySessionID='" + ActivitySessionID.Replace("'", "''") + "' and b.SeatType='" + seatType.Replace("'", "''") + "' " +
                    @" and  b.DeletionStateCode =0 and b.Enabled=1 ";
                SetCol(true);
                // Merchants without CanSaleAllTicket = 1 only see kinds listed for their shop with
                // isunsale = 1 and not deleted.
                if (this.GetMerchantInfoEntity().CanSaleAllTicket != 1)
                {
                    strWSql += @" and a.id in (select  kindno    from ticket_kind_Shop where  ShopID =" + this.UserInfo.MerchantID + " and isunsale =1   and isnull(DeletionStateCode,0) =0)";
                }
                strWSql += "   order by a.SortCode ";
                DataTable dtTemp = DBServiceHelper.businessDbHelper.Fill(UserInfo, strWSql);
                this.GridTicket.AutoGenerateColumns = false; this.GridTicket.DataSource = dtTemp;
            }
        }

        //加载票类数据
        private void LoadData()
        {
            // Fills the sale grid for the selected tree node by its ToolTipText: 不分场次 nodes list
            // kinds sold without a session, activity and container nodes only switch the session
            // columns on, and any other node is read as a session and loads the seat-type combo,
            // which in turn loads the grid. The buyer-unit list is then reloaded and its selection
            // goes back to the default unit.
            try
            {
                string strWSql = "";
                if (tvOrganize.SelectedNode != null)
                {
                    if (tvOrganize.SelectedNode.ToolTipText == "不分场次")
                    {
                        SelectNodeID = tvOrganize.SelectedNode.Tag.ToString();
                        // Constant columns make these rows fit the same cart columns as session
                        // rows: timelim 无, stock 不限, which the add handler reads as no limit, and
                        // empty session and seat-group ids.
                        strWSql = @"select a.id,a.Name,a.ticketPrice ,isnull(a.Isprint,0) as 实名购票 ,'无' timelim,'不限' stock,'' as ActivitySessionID,'' IsUseSeat,yajin,
                                '' priceareaid,'无' pricearea
                                from  ticket_kind a
                                where ISNULL(a.DeletionStateCode,0)=0 and ISNULL(a.SankeValibleCard,0)=1 ";
                        // Non-root nodes narrow the list to their ticket group through the base
                        // filter helper; the root shows every kind.
                        if (tvOrganize.SelectedNode.Parent != null)
                        {
                            strWSql = strWSql + " and  a.TicketGroup in " + base.GetTreeViewNodeFilterStr2(tvOrganize.SelectedNode);
                        }
                        // Kinds bound to any session in use today are left out here, so they can
                        // only be sold through a session node.
                        strWSql += " and a.id not in (select Kindno from tActivitySessionTicketInUse where DeletionStateCode =0 and Enabled =1 and bodate =convert(varchar(10),getdate(),21))";
                        DataTable dt = DBServiceHelper.businessDbHelper.Fill(strWSql);
                        this.SetCol(false);
                        // Clearing the session name and the seat-type combo drops the previous
                        // session's context.
                        this.EdtCardno.Text = "";
                        this.cbarea.Items.Clear();
                        this.GridTicket.AutoGenerateColumns = false; this.GridTicket.DataSource = dt;                     
                    }
                    else if (tvOrganize.SelectedNode.ToolTipText == "场次分类" || tvOrganize.SelectedNode.ToolTipText== "分场次座位")
                    {
                           strWSql = @"select a.id,a.Name,a.ticketPrice ,isnull(a.Isprint,0) as 实名购票 ,'无' timelim,'不限' stock,'' as ActivitySessionID,'' IsUseSeat,yajin,
                                '' priceareaid,'无' pricearea
                                from  ticket_kind a
                                where 1=2  ";
                       // Grouping nodes hold no kinds of their own; the grid keeps what it showed
                       // and only the session columns are made visible.
                       this.SetCol(true);                       
                    }
                    else
                    {
                        // Session node: its Tag is the tActivitySession row built in LoadTree,
                        // whose Seatstock and noSeatstock cap the seat-type stock.
                        DataRow Dr = (DataRow)tvOrganize.SelectedNode.Tag;
                        string actname = Dr["name"].ToString();
                        this.EdtCardno.Text = actname;
                        string stock = Dr["Seatstock"].ToString();
                        string noSeatstock = Dr["noSeatstock"].ToString();                      
                        string ActivitySessionID = Dr["id"].ToString();
                        // The session id is kept in EdtCardno.Tag for cbarea_SelectedIndexChanged,
                        // which runs when LoadAreaList selects a seat type.
                        EdtCardno.Tag = ActivitySessionID;
                        this.LoadAreaList(ActivitySessionID, stock, noSeatstock);  
                    }                    
                }
              
                this.loadsocial();
            }
            catch (Exception ex)
            {
                this.ListBoxAdd("获取票类可售信息异常:" + ex.Message, true);
            }
        }
       
        #region 加载购票单位
        /// <summary>
        /// 加载购票单位
        /// </summary>
        public void loadsocial()
        {
            // Rebuilds the buyer-unit combo: the system default unit comes first, then enabled
            // units not of client type gys or ziyin, ordered by SortCode and name. A row whose
            // code, in upper case, equals the default code is skipped so the default is not listed
            // twice. Value holds the code that becomes SocialNO in the order, Tag the plain unit
            // name.
            try
            {
                string sql1 =
                     "select code,Name+'('+py+')' as name,Name as socialname  from  social_ini where ISNULL( DeletionStateCode,0)=0 and Enabled =1 and clienttype !='gys' and clienttype !='ziyin' order by SortCode, name";
                DataTable dt1 = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql1);
                this.cbsocial.Items.Clear();
                ComboboxItem cb = new ComboboxItem();
                cb.Value = BaseSystemInfo.SK;
                cb.Tag = BaseSystemInfo.SKName;
                cb.Text = BaseSystemInfo.SKName + "(" + BaseSystemInfo.SK + ")";
                this.cbsocial.Items.Add(cb);
                listOnit.Add(cb);
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    ComboboxItem cb1 = new ComboboxItem();

                    if (dt1.Rows[i]["Code"].ToString().ToUpper() != BaseSystemInfo.SK)
                    {
                        cb1.Value = dt1.Rows[i]["Code"].ToString();
                        cb1.Text = dt1.Rows[i]["name"].ToString();
                        cb1.Tag = dt1.Rows[i]["socialname"].ToString();
                        this.cbsocial.Items.Add(cb1);
                        listOnit.Add(cb1);                      
                    }
                }
                this.cbsocial.SelectedIndex = 0;
            }
            catch (Exception ee)
            {
                this.ProcessException(ee);
            }
        }
        //加载购票单位模糊查询
        private void cbsocial_TextUpdate(object sender, EventArgs e)
        {
            // Filters the buyer units as the user types: the combo is refilled with every item
            // from listOnit whose text contains the typed text, ignoring case, the caret goes back
            // to the end of the typed text, and the list drops down to show the matches. Example:
            // typing "ab" keeps an item shown as "Abc(ABC)".
            this.cbsocial.Items.Clear();
            listNew.Clear();
            foreach (ComboboxItem item in listOnit)
            {

                if (item.Text.ToUpper().Contains(this.cbsocial.Text.ToUpper()))
                {
                    listNew.Add(item);
                }
            }
            this.cbsocial.Items.AddRange(listNew.ToArray());
            // Set the caret to the end of the textbox.
            this.cbsocial.SelectionStart = this.cbsocial.Text.Length;
            this.Cursor = Cursors.Default;
            this.cbsocial.DroppedDown = true;

        }
        #endregion

        /// <summary>
        /// Handles the add and reduce buttons of the sale grid. Add merges into the cart row with
        /// the same five-part key or creates one; reduce lowers the count or, at the last ticket,
        /// removes the row and its identities. The finally block recalculates totals on every path,
        /// early returns included.
        /// </summary>
        private void gvCardTicket_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (HandleRecMoney)
            {
                this.ListBoxAdd_Value = "收款中,操作失败"; 
                return;
            }
            try
            {
                // Header clicks arrive with index -1 and are ignored.
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

                #region 增加
                if(this.GridTicket.Columns[e.ColumnIndex]==this.Col增加)
                {
                string kindno = GridTicket.Rows[e.RowIndex].Cells[0].Value.ToString();
                //增加购票人次
                string activityid = GridTicket.Rows[e.RowIndex].Cells[this.Colactivityid2.Name].Value.ToString();
                string groupname = GridTicket.Rows[e.RowIndex].Cells[Colgroup.Name].Value.ToString();
                string SeatTypeid = GridTicket.Rows[e.RowIndex].Cells[this.Col座位分组id.Name].Value.ToString();
                string IsUseSeat = GridTicket.Rows[e.RowIndex].Cells[this.ColIsUseSeat.Name].Value.ToString();
                string timelimname = GridTicket.Rows[e.RowIndex].Cells[this.Coltimelim.Name].Value.ToString();
                // Rows added here always carry an empty area id, which the key comparisons here
                // and in the other handlers still check.
                string PlaceAreaID = "";
                decimal dprice = Convert.ToDecimal(GridTicket.Rows[e.RowIndex].Cells[this.ColPrice.Name].Value.ToString());
                decimal dWyajin = Convert.ToDecimal(GridTicket.Rows[e.RowIndex].Cells[this.Colyajin.Name].Value.ToString());
                ticketkindEntity retEntity = DotNet.Business.OneCard.DBServiceHelper.ticketkindService.GetEntity(UserInfo,kindno);
                if (retEntity == null)
                {
                    this.ListBoxAdd("找不到票类[" + GridTicket.Rows[e.RowIndex].Cells[ColCardType.Name].Value.ToString() + "]信息", true);
                    return;
                }
                bool bIN = false;//是否已经存在多行
                string str = GridTicket.Rows[e.RowIndex].Cells[Colstock.Name].Value.ToString();
                // 不限 comes from kinds sold without a session and is read as 9999999; session kinds
                // carry the capped stock set in cbarea_SelectedIndexChanged.
                int stock = 9999999;
                if (str != "不限") stock = Convert.ToInt32(str);
                if (stock <= 0)
                {
                    this.ListBoxAdd("票类[" + GridTicket.Rows[e.RowIndex].Cells[ColCardType.Name].Value.ToString() + "]库存不足,无法销售", true);
                    return;
                }


                //判断是否已经存在，如果存在，则在相应的单元格增加数量
                for (int i = 0; i < this.Grid售票汇总.Rows.Count; i++)
                {
                    // A cart row matches only when all five key parts agree, so the same kind
                    // under another session or seat group gets its own row.
                    if (this.Grid售票汇总.Rows[i].Cells[0].Value.ToString() == retEntity.Id.ToString() && Grid售票汇总.Rows[i].Cells[Col场次id.Name].Value.ToString() == activityid
                        && Grid售票汇总.Rows[i].Cells[Col座位分组id2.Name].Value.ToString() == SeatTypeid && Grid售票汇总.Rows[i].Cells[ColIsUseSeat1.Name].Value.ToString() == IsUseSeat && Grid售票汇总.Rows[i].Cells[Col区域ID2.Name].Value.ToString() == PlaceAreaID)
                    {
                        bIN = true;

                        int count = DotNet.Utilities.ConvertUtil.ToInt(this.Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Value.ToString()) + 1;
                        int OneCount1 = DotNet.Utilities.ConvertUtil.ToInt(this.Grid售票汇总.Rows[i].Cells[Col需录证件数.Name].Value.ToString()) ;

                        // Real-name kinds (Isprint 1) need one identity per ticket, so the
                        // required count rises with the quantity; other kinds keep it unchanged.
                        int isexpress = retEntity.Isprint == null ? 0 : retEntity.Isprint.Value;
                        if (isexpress == 1 )
                            OneCount1++;
                        // The new count is checked against the stock shown in the sale grid before
                        // anything is written. Example: stock 3 and a row already at 3 gives count
                        // 4, which is refused.
                        if(stock < count)
                        {
                            this.ListBoxAdd("票类[" + GridTicket.Rows[e.RowIndex].Cells[ColCardType.Name].Value.ToString() + "]库存为"+stock+",无法增加数量" , true);
                            return;
                        }

                        // Writing the quantity cell raises GridSelect_CellValueChanged, which
                        // recalculates totals.
                        this.Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Value = count;
                        this.Grid售票汇总.Rows[i].Cells[Col需录证件数.Name].Value = OneCount1;
                        this.Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Selected = true;
                        break;
                    }
                }
                //增加一行该票类的数量
                if (!bIN)
                {
                    // A new row gets one cloned cell per Grid售票汇总 column in column order, so the
                    // position-based writes below depend on the column order set in
                    // InitializeComponent; reordering those columns would misplace values.
                    DataGridViewRow gvColumns = new DataGridViewRow();
                    foreach (DataGridViewColumn dgvc in this.Grid售票汇总.Columns)
                    {
                        gvColumns.Cells.Add(dgvc.CellTemplate.Clone() as DataGridViewCell);
                    }

                    int isexpress = retEntity.Isprint == null ? 0 : retEntity.Isprint.Value;
                    gvColumns.Cells[0].Value = retEntity.Id.ToString();
                    gvColumns.Cells[1].Value = retEntity.Name;
                    gvColumns.Cells[2].Value = dprice;//单价
                    gvColumns.Cells[3].Value = dWyajin;//押金
                    // A new row starts at quantity 1 with no discount; CountAllTicket recalculates
                    // its amounts.
                    gvColumns.Cells[4].Value = 1;
                    gvColumns.Cells[5].Value = dprice;//应收金额
                    gvColumns.Cells[6].Value = isexpress;//需录证件
                    gvColumns.Cells[7].Value = 0;//优惠
                    gvColumns.Cells[8].Value = dprice;//实收金额
                    gvColumns.Cells[9].Value = timelimname;
                    gvColumns.Cells[10].Value = groupname;                   
                    gvColumns.Cells[11].Value = IsUseSeat;

                   // Required identities start at 1 for real-name kinds and 0 otherwise, in step
                   // with the quantity.
                   if (isexpress == 1)
                        {
                        gvColumns.Cells[12].Value = 1;
                    }else
                        gvColumns.Cells[12].Value = 0;

                         // These cells are addressed by column Index, so they follow their columns
                         // wherever those sit.
                         gvColumns.Cells[Col已录证件数.Index].Value = 0;   //已录证件数量
                       
                        gvColumns.Cells[Col场次id.Index].Value = activityid;
                        gvColumns.Cells[Col座位分组id2.Index].Value = SeatTypeid;
                        gvColumns.Cells[Col区域ID2.Index].Value = PlaceAreaID;


                    this.Grid售票汇总.Rows.Add(gvColumns);             
                    this.Grid售票汇总.Rows[this.Grid售票汇总.Rows.Count - 1].Cells[Col购买数量.Name].Selected = true;
                    // Processes pending UI messages so the new row and its selection are drawn.
                    Application.DoEvents();
                }
                }
                #endregion

                #region 减少
                if (this.GridTicket.Columns[e.ColumnIndex] == this.Col减少)
                {
                    string kindno = GridTicket.Rows[e.RowIndex].Cells[0].Value.ToString();
                    string activityid = GridTicket.Rows[e.RowIndex].Cells[this.Colactivityid2.Name].Value.ToString();                   
                    string groupname = GridTicket.Rows[e.RowIndex].Cells[Colgroup.Name].Value.ToString();
                    string SeatTypeid = GridTicket.Rows[e.RowIndex].Cells[this.Col座位分组id.Name].Value.ToString();
                    string IsUseSeat = GridTicket.Rows[e.RowIndex].Cells[this.ColIsUseSeat.Name].Value.ToString();
                    string timelimname = GridTicket.Rows[e.RowIndex].Cells[this.Coltimelim.Name].Value.ToString();
                    string PlaceAreaID = ""; 
                    ticketkindEntity retEntity = DotNet.Business.OneCard.DBServiceHelper.ticketkindService.GetEntity(UserInfo, kindno);
                    if (retEntity == null)
                    {
                        this.ListBoxAdd("找不到票类[" + GridTicket.Rows[e.RowIndex].Cells["ColCardType"].Value.ToString() + "]信息", true);
                        return;
                    }
                    //判断是否已经存在，如果存在，则在相应的单元格减少数量
                    for (int i = 0; i < this.Grid售票汇总.Rows.Count; i++)
                    {
                        if (this.Grid售票汇总.Rows[i].Cells[0].Value.ToString() == retEntity.Id.ToString() && Grid售票汇总.Rows[i].Cells[Col场次id.Name].Value.ToString() == activityid
                         && Grid售票汇总.Rows[i].Cells[Col座位分组id2.Name].Value.ToString() == SeatTypeid && Grid售票汇总.Rows[i].Cells[ColIsUseSeat1.Name].Value.ToString() == IsUseSeat && Grid售票汇总.Rows[i].Cells[Col区域ID2.Name].Value.ToString() == PlaceAreaID)
                        {
                            int count = DotNet.Utilities.ConvertUtil.ToInt(this.Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Value.ToString());
                            int OneCount1 = DotNet.Utilities.ConvertUtil.ToInt(this.Grid售票汇总.Rows[i].Cells[Col需录证件数.Name].Value.ToString());
                        
                            int isexpress = retEntity.Isprint == null ? 0 : retEntity.Isprint.Value;
                            // The required identity count never drops below 0.
                            if (isexpress == 1 && OneCount1 > 0)
                                OneCount1--;
                            // Quantity above 1 is decremented; the last ticket removes the row
                            // instead, so no cart row sits at 0.
                            if (count > 1)
                            {
                                this.Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Value = count - 1;
                                this.Grid售票汇总.Rows[i].Cells[Col需录证件数.Name].Value = OneCount1;
                                this.Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Selected = true;
                                
                            }
                            else
                            {                   
                                this.Grid售票汇总.Rows.RemoveAt(i);
                                // Identity rows with the same key go with the removed row; the
                                // loop runs from the end so a removal does not shift rows still to
                                // be checked.
                                for (int j = this.Grid证件.Rows.Count - 1; j >= 0; j--)
                                {
                                    DataGridViewRow dd = this.Grid证件.Rows[j];
                                    if (dd.Cells[0].Value.ToString() == retEntity.Id.ToString() && dd.Cells[Col证件时段场次id.Name].Value.ToString() == activityid
                                     && dd.Cells[Col座位分组id3.Name].Value.ToString() == SeatTypeid && dd.Cells[ColIsUseSeat2.Name].Value.ToString() == IsUseSeat && dd.Cells[Col区域ID3.Name].Value.ToString() == PlaceAreaID)
                                    {
                                        this.Grid证件.Rows.Remove(dd);
                                    }
                                }
                            }
                            // Only the first matching row is touched, since the add branch keeps
                            // one cart row per key.
                            break;
                        }
                    }
                }
                #endregion 
               
            }
            catch (Exception e1)
            {
                this.ListBoxAdd("选择购买异常:" + e1.Message, true);
            }
            finally
            {
                CountAllTicket();			
            }
		}

		/// <summary>
		/// Handles the remove and identity buttons of the cart. The key parts are read from the
		/// current row and the area id from the clicked row. Remove deletes the row together with
		/// all its identities; the identity button opens FrmCardTypeSaleSelect with the identities
		/// already entered and replaces them with what the dialog returns. Totals are recalculated
		/// in the finally block.
		/// </summary>
		private void Grid售票汇总_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
            if (HandleRecMoney)
            {
                this.ListBoxAdd_Value = "收款中,操作失败";
                return;
            }
            try
			{
				if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
				if (this.Grid售票汇总.CurrentRow == null)return ;

                string kindno = this.Grid售票汇总.CurrentRow.Cells[Col票类ID.Name].Value.ToString();
                string activityid = this.Grid售票汇总.CurrentRow.Cells[this.Col场次id.Name].Value.ToString();
                string SeatTypeid = this.Grid售票汇总.CurrentRow.Cells[this.Col座位分组id2.Name].Value.ToString();
                string IsUseSeat = this.Grid售票汇总.CurrentRow.Cells[this.ColIsUseSeat1.Name].Value.ToString();
                string PlaceAreaID = this.Grid售票汇总.Rows[e.RowIndex].Cells[Col区域ID2.Name].Value.ToString();
                ticketkindEntity retEntity = DotNet.Business.OneCard.DBServiceHelper.ticketkindService.GetEntity(UserInfo, kindno);

                //移除1条购票行数
                if (this.Grid售票汇总.Columns[e.ColumnIndex] == Col移除)
                {
                    //移除删除，不应该考虑删除行数，应该考虑删除证类ID
                    for (int i = this.Grid证件.Rows.Count - 1; i >= 0; i--)
                    {
                        DataGridViewRow dd = this.Grid证件.Rows[i];
                        if (dd.Cells[0].Value.ToString() == kindno && dd.Cells[Col证件时段场次id.Name].Value.ToString() == activityid
                         && dd.Cells[Col座位分组id3.Name].Value.ToString() == SeatTypeid && dd.Cells[ColIsUseSeat2.Name].Value.ToString() == IsUseSeat && dd.Cells[Col区域ID3.Name].Value.ToString() == PlaceAreaID)
                        {
                            this.Grid证件.Rows.Remove(dd);
                        }
                    }
                    // The cart row goes after its identities, while e.RowIndex still points at it.
                    this.Grid售票汇总.Rows.RemoveAt(e.RowIndex);                 
                }
                //录入证件
                if (this.Grid售票汇总.Columns[e.ColumnIndex] == Col添加证件)
                {
                    FrmCardTypeSaleSelect frmCardTypeSaleSelect = null;
                    try
                    {
                        int oneCount = DotNet.Utilities.ConvertUtil.ToInt32(this.Grid售票汇总.Rows[e.RowIndex].Cells[Col需录证件数.Name].Value.ToString()); ;
                        // The dialog opens only for real-name kinds that still need identities;
                        // otherwise the click does nothing.
                        if (retEntity.Isprint == 1 && oneCount > 0)
                        {
                            frmCardTypeSaleSelect = new FrmCardTypeSaleSelect();
                            frmCardTypeSaleSelect.CurForm = this.Text;
                            frmCardTypeSaleSelect.ticketkindEntity = retEntity;
                            frmCardTypeSaleSelect.TimeLim = this.Grid售票汇总.Rows[e.RowIndex].Cells[Col时段场次.Name].Value.ToString();
                            frmCardTypeSaleSelect.TimeLimId = this.Grid售票汇总.Rows[e.RowIndex].Cells[Col场次id.Name].Value.ToString();
                            frmCardTypeSaleSelect.Pricearea = this.Grid售票汇总.Rows[e.RowIndex].Cells[Col座位分组2.Name].Value.ToString();
                            frmCardTypeSaleSelect.Priceareaid = this.Grid售票汇总.Rows[e.RowIndex].Cells[Col座位分组id2.Name].Value.ToString();
                            frmCardTypeSaleSelect.IsSeat = this.Grid售票汇总.Rows[e.RowIndex].Cells[ColIsUseSeat1.Name].Value.ToString();
                            // The dialog gets the ticket quantity and every identity already
                            // entered under this row's key, so it starts from them.
                            frmCardTypeSaleSelect.购票数量 = DotNet.Utilities.ConvertUtil.ToInt32(this.Grid售票汇总.Rows[e.RowIndex].Cells[Col购买数量.Name].Value.ToString());
                            for (int i = 0; i < this.Grid证件.Rows.Count; i++)
                            {
                                DataGridViewRow dd = this.Grid证件.Rows[i];
                                if (dd.Cells[0].Value.ToString() == kindno && dd.Cells[Col证件时段场次id.Name].Value.ToString() == activityid
                              && dd.Cells[Col座位分组id3.Name].Value.ToString() == SeatTypeid && dd.Cells[ColIsUseSeat2.Name].Value.ToString() == IsUseSeat && dd.Cells[Col区域ID3.Name].Value.ToString() == PlaceAreaID)
                                {
                                    IdnoInfo idinfo1 = new IdnoInfo();
                                    idinfo1.kindno =Convert.ToInt32 (dd.Cells[this.colzj票类ID.Name].Value.ToString());
                                    idinfo1.zjid = Convert.ToInt32(dd.Cells[Col折扣方案ID.Name].Value.ToString());
                                    idinfo1.staffid = Convert.ToInt32(dd.Cells[Col人员ID.Name].Value.ToString());
                                    idinfo1.flag = Convert.ToInt32(dd.Cells[Col已标注.Name].Value.ToString());
                                    idinfo1.TimeLim = dd.Cells[Col证件时段场次.Name].Value.ToString();
                                    idinfo1.idname = dd.Cells[Col证件姓名.Name].Value.ToString();
                                    idinfo1.idno = dd.Cells[Col证件号码.Name].Value.ToString();
                                    idinfo1.kindname = dd.Cells[col证件票类.Name].Value.ToString();
                                    idinfo1.zjguize = dd.Cells[Col证件规则.Name].Value.ToString();
                                    idinfo1.zjtype = dd.Cells[Col证件类型.Name].Value.ToString();
                                    idinfo1.TimeLimID = dd.Cells[Col证件时段场次id.Name].Value.ToString();
                                    idinfo1.Pricearea = dd.Cells[Col座位分组3.Name].Value.ToString();
                                    idinfo1.IsSeat = dd.Cells[ColIsUseSeat2.Name].Value.ToString();
                                    idinfo1.Priceareaid = dd.Cells[Col座位分组id3.Name].Value.ToString();                                  
                                    frmCardTypeSaleSelect.idlist.Add(idinfo1);
                                }
                            }
                            // When the entered identities already cover the required count the
                            // dialog is not shown. Example: required 2 with 2 entered reports
                            // 证件信息已经录入 and returns; the finally below still disposes the dialog.
                            if (oneCount <= frmCardTypeSaleSelect.idlist.Count)
                            {
                                this.ListBoxAdd_Value = "证件信息已经录入,不需再录入";
                                return;
                            }
                            frmCardTypeSaleSelect.TicketPrice = DotNet.Utilities.ConvertUtil.ToDecimal(this.Grid售票汇总.Rows[e.RowIndex].Cells[Col价格.Name].Value.ToString());
                            if (frmCardTypeSaleSelect.ShowDialog() == DialogResult.OK)
                            {
                                // On OK the dialog's grid is the full list for this key, so the
                                // old identity rows are removed first, from the end, and then the
                                // dialog's rows are added.
                                for (int i = this.Grid证件.Rows.Count - 1; i >= 0; i--)
                                {
                                    DataGridViewRow dd = this.Grid证件.Rows[i];
                                    if (dd.Cells[0].Value.ToString() == kindno && Grid证件.Rows[i].Cells[Col证件时段场次id.Name].Value.ToString() == activityid
                             && dd.Cells[Col座位分组id3.Name].Value.ToString() == SeatTypeid && dd.Cells[ColIsUseSeat2.Name].Value.ToString() == IsUseSeat && dd.Cells[Col区域ID3.Name].Value.ToString() == PlaceAreaID)
                                    {
                                        this.Grid证件.Rows.Remove(dd);
                                    }
                                }
                                for (int i = 0; i < frmCardTypeSaleSelect.GridSFZ.Rows.Count; i++)
                                {
                                    DataGridViewRow dr = frmCardTypeSaleSelect.GridSFZ.Rows[i];
                                    DataGridViewRow gvColumns = new DataGridViewRow();
                                    foreach (DataGridViewColumn dgvc in Grid证件.Columns)
                                    {
                                        gvColumns.Cells.Add(dgvc.CellTemplate.Clone() as DataGridViewCell);
                                    }
                                    // Dialog columns 0–8 keep their positions, dialog columns
                                    // 10–12 go to 9–11 and 13 to 13, dialog column 9 is not
                                    // copied, the flag column 12 is reset to "0", and column 14
                                    // takes this row's area id so every new row carries the full
                                    // key.
                                    gvColumns.Cells[0].Value = dr.Cells[0].Value.ToString();
                                    gvColumns.Cells[1].Value = dr.Cells[1].Value.ToString();
                                    gvColumns.Cells[2].Value = dr.Cells[2].Value.ToString();
                                    gvColumns.Cells[3].Value = dr.Cells[3].Value.ToString();
                                    gvColumns.Cells[4].Value = dr.Cells[4].Value.ToString();
                                    gvColumns.Cells[5].Value = dr.Cells[5].Value.ToString();
                                    gvColumns.Cells[6].Value = dr.Cells[6].Value.ToString();
                                    gvColumns.Cells[7].Value = dr.Cells[7].Value.ToString();
                                    gvColumns.Cells[8].Value = dr.Cells[8].Value.ToString();
                                    gvColumns.Cells[9].Value = dr.Cells[10].Value.ToString();
                                    gvColumns.Cells[10].Value = dr.Cells[11].Value.ToString();
                                    gvColumns.Cells[11].Value = dr.Cells[12].Value.ToString();
                                    gvColumns.Cells[12].Value = "0";
                                    gvColumns.Cells[13].Value = dr.Cells[13].Value.ToString();
                                    gvColumns.Cells[14].Value = PlaceAreaID;
                                    this.Grid证件.Rows.Add(gvColumns);
                                }
                            }
                          
                        }
                    }
                    catch (Exception e1)
                    {
                        this.ListBoxAdd(e1.Message, true);
                        return;
                    }
                    finally
                    {
                        // The dialog is disposed on every path, including the early returns.
                        if (frmCardTypeSaleSelect != null) frmCardTypeSaleSelect.Dispose();
                    }
                }


            }
            catch (Exception e1)
			{
				this.ListBoxAdd(e1.Message, true);
			}
            finally
            {
                CountAllTicket();
            }

		}
        /// <summary>
        /// Reacts only to the quantity column: it writes the required-identity cell back as an
        /// integer and recalculates totals. Writes to other columns, including this handler's own
        /// write and the amounts CountAllTicket sets, raise the event again but stop at the column
        /// test, so there is no loop.
        /// </summary>
        private void GridSelect_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.Grid售票汇总.CurrentRow == null) return;
            if (e.ColumnIndex < 0) return;
            if (this.Grid售票汇总.Columns[e.ColumnIndex] == this.Col购买数量)
            {
                string kindno = Grid售票汇总.Rows[e.RowIndex].Cells[0].Value.ToString();
                ticketkindEntity retEntity = DotNet.Business.OneCard.DBServiceHelper.ticketkindService.GetEntity(UserInfo, kindno);
                int OneCount2 =DotNet.Utilities.ConvertUtil.ToInt(Grid售票汇总.Rows[e.RowIndex].Cells[this.Col需录证件数.Name].Value.ToString());
                Grid售票汇总.Rows[e.RowIndex].Cells[this.Col需录证件数.Name].Value = OneCount2;
                this.CountAllTicket();
            }
        }
		//统计所有购票统计号
		private void CountAllTicket()
		{
			// Recomputes every cart row and the totals from scratch. A row's receivable is (price
			// + deposit) × quantity; the discount is 0, so received equals receivable, floored at
			// 0. Example: price 80, deposit 20, quantity 3 gives 300.00 receivable and 60.00
			// deposit; two such rows give 600.00 due and 120.00 deposit. Both count boxes get the
			// summed quantity. BtnCashRec_Click reads these boxes, so it calls this first.
			int ticketCount = 0;
            int ticketCount1 = 0;
			decimal needPay=0;
			decimal  hasPay=0;
            decimal hasPay1 =0;
            decimal waigoupay = 0;
            this.EdtSaleCount.Text ="";
            this.EdtTicketCount.Text = "";
            this.EdtNeedPay.Text = "";
            this.textBoxExtend1.Text = "";
            this.EdtNeedPay.Text = "";
            // A failure is listed and leaves the count and due boxes empty, since they were
            // cleared above.
            try
			{
				for (int i = 0;i<this.Grid售票汇总.Rows .Count; i++)
				{
                    DataGridViewRow oldRow = this.Grid售票汇总.Rows[i];
                    decimal price = DotNet.Utilities.ConvertUtil.ToDecimal(oldRow.Cells[this.Col价格.Name].Value.ToString());
                    decimal yajin = DotNet.Utilities.ConvertUtil.ToDecimal(oldRow.Cells[this.Colyajin1.Name].Value.ToString());
                    int count =DotNet.Utilities.ConvertUtil.ToInt(oldRow.Cells[ this.Col购买数量.Name].Value.ToString());
                    //优惠
                    decimal zd = new decimal(0);
                    decimal yu = (price + yajin) * count;
                    int count1 =0;
                    for (int j=0;j<this.Grid证件.Rows.Count;j++)
                    {
                        // Entered identities are counted by the same five-part key as the row. The count is
                        // stored back on the row for the check at payment time.
                        if (this.Grid证件.Rows[j].Cells[colzj票类ID.Name].Value.ToString() == oldRow.Cells[Col票类ID.Name].Value.ToString() && Grid证件.Rows[j].Cells[Col座位分组id3.Name].Value.ToString() == oldRow.Cells[Col座位分组id2.Name].Value.ToString()
                            && Grid证件.Rows[j].Cells[Col证件时段场次id.Name].Value.ToString() == oldRow.Cells[Col场次id.Name].Value.ToString() && Grid证件.Rows[j].Cells[ColIsUseSeat2.Name].Value.ToString() == oldRow.Cells[ColIsUseSeat1.Name].Value.ToString() && Grid证件.Rows[j].Cells[Col区域ID3.Name].Value.ToString() == oldRow.Cells[Col区域ID2.Name].Value.ToString())
                        {
                            count1++;
                        }
                    }
                    decimal ee = yu - zd >= 0 ? yu - zd : 0;
                    ticketCount += count;
                    ticketCount1 += count;
					oldRow.Cells[this.Col应收金额.Name].Value = string.Format("{0:N2}", yu);
					oldRow.Cells[this.Col实收金额.Name].Value = string.Format("{0:N2}", ee);
					oldRow.Cells[this.Col优惠金额.Name].Value = zd;
                    oldRow.Cells[this.Col已录证件数.Name].Value = count1;
                    // The total due includes deposits; txtyajin shows the deposit part on its own.
                    needPay += yu;
                    hasPay += zd;
                    hasPay1 += ee;
                    waigoupay += yajin*count;

                }
                this.EdtSaleCount.Text = ticketCount.ToString();
                this.EdtTicketCount.Text = ticketCount1.ToString();
                this.EdtNeedPay.Text =string.Format("{0:N2}", needPay);
                this.txtyajin.Text = string.Format("{0:N2}", waigoupay);
            }
            catch (Exception e1)
            {
                this.ListBoxAdd("计算汇总购票信息异常:" + e1.Message, true);
            }
		}

        /// <summary>
        /// Removes the current identity row when its remove button is clicked. The recount in the
        /// finally block lowers the row's entered-identity count, so payment asks for the missing
        /// identity again.
        /// </summary>
        private void GridCardno_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (HandleRecMoney)
            {
                this.ListBoxAdd_Value = "收款中,操作失败";
                return;
            }


            try
			{
				   if (e.ColumnIndex < 0) return;
                    if (this.Grid证件.Columns[e.ColumnIndex] == this.Col移除证件)
                    {
                        string kindno = this.Grid证件.CurrentRow.Cells[0].Value.ToString();
                        string activityid = this.Grid证件.CurrentRow.Cells[this.Col证件时段场次id.Name].Value.ToString();
                        string SeatTypeid = this.Grid证件.CurrentRow.Cells[this.Col座位分组id3.Name].Value.ToString();
                        string IsUseSeat = this.Grid证件.CurrentRow.Cells[this.ColIsUseSeat2.Name].Value.ToString();
                        string PlaceAreaID = this.Grid证件.CurrentRow.Cells[this.Col区域ID3.Name].Value.ToString();
                        this.Grid证件.Rows.Remove(this.Grid证件.CurrentRow);
                    }
            }
            catch (Exception ex)
			{
				this.ListBoxAdd(ex.Message, true);
			}
            finally
            {
                this.CountAllTicket();
            }
        }



        /// <summary>
        /// Cancel button and Esc: reloads the tree, which also refreshes the stock labels, then
        /// clears the cart; EmptyData changes nothing while a payment runs.
        /// </summary>
        private void buttonExtend5_Click(object sender, EventArgs e)
        {
            this.LoadTree();
            this.EmptyData();
        }

        /// <summary>
        /// Keyboard shortcuts: numpad + pays, Esc cancels, F1 opens order tracking. Every key is
        /// marked handled.
        /// </summary>
        private void FrmFitSaleCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Add)
            {
                   btnPay.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
                this.btnCancel.PerformClick();
            if (e.KeyCode == Keys.F1)
                btnOrder.PerformClick();
        
            e.Handled = true;
        }
        /// <summary>
        /// Shows the bill for today's date and the last order number of this form.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            if (HandleRecMoney)
            {
                this.ListBoxAdd_Value = "收款中,操作失败";
                return;
            }            
            this.Ticket_ShowBill(System.DateTime.Now.Date, Orderno, "",true);
        }

        /// <summary>
        /// Registers the controls whose layout style is saved with the form, then runs the base
        /// save.
        /// </summary>
        public override void DoSaveFormControlStyle()
        {
            this.SaveStyleControls.Add(this.tabControl1);
         

            this.SaveStyleControls.Add(this.tabControl3);
            this.SaveStyleControls.Add(this.panel7);
          base.DoSaveFormControlStyle();
        }
        /// <summary>
        /// Releases session stock this user locked on this terminal today: it reads today's type-1
        /// lock rows that are not deleted and have Enabled = 0, turns each into an entity and hands
        /// the list, even when empty, to the session service. Up to five attempts are made; an
        /// exception is listed and the next attempt follows at once. Returns "OK" on the first
        /// success, otherwise "ERROR".
        /// </summary>
        private string TimeLimUseStockCancel()
        {
            string err = "ERROR";
            for (int i = 0; i < 5; i++)
            {
                try
                {
                    string sql = "select * from tActivitySessionLock where Activitytype=1 and DeletionStateCode=0 and Enabled =0 and CreateUserId ='" + Convert.ToString(this.UserInfo.Id).Replace("'", "''") + "' and bodate=convert(varchar(10),getdate(),21) and TerminalNum ='" + Convert.ToString(this.Equip_GetEquipCode()).Replace("'", "''") + "'";

                    DataTable dtres = DBServiceHelper.businessDbHelper.Fill(this.UserInfo, sql);

                    List<tActivitySessionLockEntity> tlist = new List<tActivitySessionLockEntity>();
                    for (int i1 = 0; i1 < dtres.Rows.Count; i1++)
                    {
                        tActivitySessionLockEntity tt = new tActivitySessionLockEntity(dtres.Rows[i1]);
                        tlist.Add(tt);
                    }
                    if (DBServiceHelper.tActivitySessionService.TimeLimUseStockCancel(this.UserInfo, tlist, 1))
                    {
                        return "OK";
                    }
                }
                catch (Exception e)
                {
                    err = "ERROR";
                    this.ListBoxAdd_Value = "按当前用户和设备编号释放场次库存异常" + e;
                }
            }
            return err;

        }
        /// <summary>
        /// Takes payment for the whole cart. After the buyer-unit check and the reentry guard it
        /// recalculates totals, requires at least one ticket, completes any missing identities,
        /// builds one csOderBuyTicket per cart row into a csOrderBuy, and hands it to
        /// FrmChargeMoneybySevice. On success it prints each returned ticket, opens IC-card binding
        /// when a kind needs it, then reloads the tree and clears the cart.
        /// </summary>
        private void BtnCashRec_Click(object sender, EventArgs e)
        {
            // Set only after the charge dialog reports success; the finally block reloads and
            // clears only then, so a failed or cancelled payment keeps the cart.
            bool b = false;
            this.cbsocial.Focus();
            if (cbsocial.SelectedItem == null)
            {
                this.ListBoxAdd("请选择购票单位", true);
                return;
            }
            ComboboxItem cbsoc = (ComboboxItem)cbsocial.SelectedItem;


			// The lock makes the check and the set of HandleRecMoney one step. Returning here,
			// before the try, leaves the flag to the payment that owns it; returns inside the try
			// pass through the finally that clears it.
			lock (this.Mutext)
			{
				if(HandleRecMoney ) 
				{
					return ;//正在执行操作禁止进入
				}

				HandleRecMoney = true;
			}
            try
            {
                // Totals are recalculated so the count and due boxes read below match the cart.
                this.CountAllTicket();
                if (Convert.ToInt32(this.EdtSaleCount.Text) <= 0)
				{
					this.ListBoxAdd("请输入购票数量", true);
					return;
				}
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();


                csOrderBuy orderBuy = new csOrderBuy();
                // The order token joins the user id and user code with "#".
                orderBuy.token = UserInfo.Id + "#" + UserInfo.Code;
                orderBuy.Buyer = edtpeople.Text;
                orderBuy.BuyerPhone = edtphone.Text;
                orderBuy.SocialNO = cbsoc.Value.ToString();
                orderBuy.paidtype = 0;
                orderBuy.totalnum =ConvertUtil.ToInt(this.EdtTicketCount.Text);
                orderBuy.remark = this.Text;
                orderBuy.saleticketlist = new List<csOderBuyTicket>();
            
				for (int i = 0;i<this.Grid售票汇总.Rows.Count;i++)
				{

                    csOderBuyTicket ticket = new csOderBuyTicket();
                    DataGridViewRow r = this.Grid售票汇总.Rows[i];
                    int kindno = 0; //只有团购買票时判断优惠

                    int salenum =DotNet.Utilities.ConvertUtil.ToInt( this.Grid售票汇总.Rows[i].Cells[this.Col购买数量.Name].Value.ToString());

                    int OneCount = DotNet.Utilities.ConvertUtil.ToInt(this.Grid售票汇总.Rows[i].Cells[this.Col需录证件数.Name].Value.ToString());
                    int OneCount1 = DotNet.Utilities.ConvertUtil.ToInt(this.Grid售票汇总.Rows[i].Cells[this.Col已录证件数.Name].Value.ToString());

					int ticketno = DotNet.Utilities.ConvertUtil.ToInt(r.Cells[this.Col票类ID.Name].Value.ToString());
					ticketkindEntity ticketinfo =DotNet.Business.OneCard.DBServiceHelper.ticketkindService.GetEntity(this.UserInfo,ticketno.ToString());                 
                    int num =DotNet.Utilities.ConvertUtil.ToInt(this.Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Value.ToString());
                    decimal price = DotNet.Utilities.ConvertUtil.ToDecimal(r.Cells[this.Col价格.Name].Value.ToString());
                    decimal yajin = DotNet.Utilities.ConvertUtil.ToDecimal(r.Cells[this.Colyajin1.Name].Value.ToString());

                    decimal ys = (decimal)num * DotNet.Utilities.ConvertUtil.ToDecimal(this.Grid售票汇总.Rows[i].Cells[this.Col价格.Name].Value.ToString());

                    // More identities than required stops payment; the cashier must delete the
                    // extra ones in the identity list.
                    if (OneCount > 0 && OneCount1 > OneCount)
                    {
                        this.ListBoxAdd("票类[" + this.Grid售票汇总.Rows[i].Cells[this.Col票类.Name].Value.ToString() + "]已录证件数大于需证件数,请到录入证件列表里删除多余证件", true);
                        return;
                    }
                    // Missing identities open the same dialog as the cart's identity button;
                    // cancelling it stops payment with a message. Example: required 3 with 1
                    // entered opens the dialog with that one identity already listed.
                    if (OneCount > 0 && OneCount1 < OneCount)
                    {
                        FrmCardTypeSaleSelect frmCardTypeSaleSelect = null;
                        try
                        {
                            string kindno1 = this.Grid售票汇总.Rows[i].Cells[Col票类ID.Name].Value.ToString();
                            string activityid = this.Grid售票汇总.Rows[i].Cells[this.Col场次id.Name].Value.ToString();
                            string SeatTypeid = this.Grid售票汇总.Rows[i].Cells[this.Col座位分组id2.Name].Value.ToString();
                            string IsUseSeat = this.Grid售票汇总.Rows[i].Cells[this.ColIsUseSeat1.Name].Value.ToString();
                            string PlaceAreaID = this.Grid售票汇总.Rows[i].Cells[Col区域ID2.Name].Value.ToString();
                            if (ticketinfo.Isprint == 1 && OneCount > 0)
                            {
                                frmCardTypeSaleSelect = new FrmCardTypeSaleSelect();
                                frmCardTypeSaleSelect.CurForm = this.Text;
                                frmCardTypeSaleSelect.ticketkindEntity = ticketinfo;
                                frmCardTypeSaleSelect.TimeLim = this.Grid售票汇总.Rows[i].Cells[Col时段场次.Name].Value.ToString();
                                frmCardTypeSaleSelect.TimeLimId = this.Grid售票汇总.Rows[i].Cells[Col场次id.Name].Value.ToString();
                                frmCardTypeSaleSelect.Pricearea = this.Grid售票汇总.Rows[i].Cells[Col座位分组2.Name].Value.ToString();
                                frmCardTypeSaleSelect.Priceareaid = this.Grid售票汇总.Rows[i].Cells[Col座位分组id2.Name].Value.ToString();
                                frmCardTypeSaleSelect.IsSeat = this.Grid售票汇总.Rows[i].Cells[ColIsUseSeat1.Name].Value.ToString();


                                frmCardTypeSaleSelect.购票数量 = DotNet.Utilities.ConvertUtil.ToInt32(this.Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Value.ToString());

                                for (int j = 0; j < this.Grid证件.Rows.Count; j++)
                                {
                                    DataGridViewRow dd = this.Grid证件.Rows[j];
                                    if (dd.Cells[0].Value.ToString() == kindno1 && dd.Cells[Col证件时段场次id.Name].Value.ToString() == activityid
                                      && dd.Cells[Col座位分组id3.Name].Value.ToString() == SeatTypeid && dd.Cells[ColIsUseSeat2.Name].Value.ToString() == IsUseSeat && dd.Cells[Col区域ID3.Name].Value.ToString() == PlaceAreaID)
                                    {
                                        IdnoInfo idinfo1 = new IdnoInfo();
                                        idinfo1.kindno =Convert.ToInt32(dd.Cells[this.colzj票类ID.Name].Value.ToString()) ;
                                        idinfo1.zjid =Convert.ToInt32( dd.Cells[this.Col折扣方案ID.Name].Value.ToString());
                                        idinfo1.staffid = Convert.ToInt32(dd.Cells[this.Col人员ID.Name].Value.ToString());
                                        idinfo1.flag = Convert.ToInt32(dd.Cells[this.Col已标注.Name].Value.ToString());
                                        idinfo1.TimeLim = dd.Cells[Col证件时段场次.Name].Value.ToString();
                                        idinfo1.idname = dd.Cells[this.Col证件姓名.Name].Value.ToString();
                                        idinfo1.idno = dd.Cells[this.Col证件号码.Name].Value.ToString();
                                        idinfo1.kindname = dd.Cells[this.col证件票类.Name].Value.ToString();
                                        idinfo1.zjguize = dd.Cells[this.Col证件规则.Name].Value.ToString();
                                        idinfo1.zjtype = dd.Cells[this.Col证件类型.Name].Value.ToString();
                                        idinfo1.TimeLimID = dd.Cells[Col证件时段场次id.Name].Value.ToString();
                                        idinfo1.Pricearea = dd.Cells[Col座位分组3.Name].Value.ToString();
                                        idinfo1.IsSeat =dd.Cells[ColIsUseSeat2.Name].Value.ToString();
                                        idinfo1.Priceareaid = dd.Cells[Col座位分组id3.Name].Value.ToString();
                                        frmCardTypeSaleSelect.idlist.Add(idinfo1);
                                    }
                                }
                                if (OneCount <= frmCardTypeSaleSelect.idlist.Count)
                                {
                                    this.ListBoxAdd_Value = "证件信息已经录入,不需再录入";
                                    return;
                                }
                                frmCardTypeSaleSelect.TicketPrice = DotNet.Utilities.ConvertUtil.ToDecimal(this.Grid售票汇总.Rows[i].Cells[Col价格.Name].Value.ToString());
                                if (frmCardTypeSaleSelect.ShowDialog() == DialogResult.OK)
                                {
                                    // Replaced as in the cart's identity button: old rows for the
                                    // key are removed from the end, then the dialog's rows are
                                    // added with the same column mapping.
                                    for (int j = this.Grid证件.Rows.Count - 1; j >= 0; j--)
                                    {
                                        DataGridViewRow dd = this.Grid证件.Rows[j];
                                        if (dd.Cells[0].Value.ToString() == kindno1 && dd.Cells[Col证件时段场次id.Name].Value.ToString() == activityid
                                       && dd.Cells[Col座位分组id3.Name].Value.ToString() == SeatTypeid && dd.Cells[ColIsUseSeat2.Name].Value.ToString() == IsUseSeat && dd.Cells[Col区域ID3.Name].Value.ToString() == PlaceAreaID)
                                        {
                                            this.Grid证件.Rows.Remove(dd);
                                        }
                                    }
                                    for (int k = 0; k < frmCardTypeSaleSelect.GridSFZ.Rows.Count; k++)
                                    {
                                        DataGridViewRow dr = frmCardTypeSaleSelect.GridSFZ.Rows[k];
                                        DataGridViewRow gvColumns = new DataGridViewRow();
                                        foreach (DataGridViewColumn dgvc in Grid证件.Columns)
                                        {
                                            gvColumns.Cells.Add(dgvc.CellTemplate.Clone() as DataGridViewCell);
                                        }

                                        gvColumns.Cells[0].Value = dr.Cells[0].Value.ToString();
                                        gvColumns.Cells[1].Value = dr.Cells[1].Value.ToString();
                                        gvColumns.Cells[2].Value = dr.Cells[2].Value.ToString();
                                        gvColumns.Cells[3].Value = dr.Cells[3].Value.ToString();
                                        gvColumns.Cells[4].Value = dr.Cells[4].Value.ToString();
                                        gvColumns.Cells[5].Value = dr.Cells[5].Value.ToString();
                                        gvColumns.Cells[6].Value = dr.Cells[6].Value.ToString();
                                        gvColumns.Cells[7].Value = dr.Cells[7].Value.ToString();
                                        gvColumns.Cells[8].Value = dr.Cells[8].Value.ToString();
                                        gvColumns.Cells[9].Value = dr.Cells[10].Value.ToString();
                                        gvColumns.Cells[10].Value = dr.Cells[11].Value.ToString();
                                        gvColumns.Cells[11].Value = dr.Cells[12].Value.ToString();
                                        gvColumns.Cells[12].Value = "0";
                                        gvColumns.Cells[13].Value = dr.Cells[13].Value.ToString();
                                        gvColumns.Cells[14].Value = PlaceAreaID;
                                        this.Grid证件.Rows.Add(gvColumns);

                                    }
                                }
                                else
                                {
                                    this.ListBoxAdd("实名购票，需证件数必须等于录入证件数,请先录入证件，收款失败", true);
                                    return;
                                }

                            }
                        }
                        catch (Exception e1)
                        {
                            this.ListBoxAdd(e1.Message, true);
                            return;
                        }
                        finally
                        {
                            if (frmCardTypeSaleSelect != null) frmCardTypeSaleSelect.Dispose();
                        }
                    }
                    // oneout and the main-kind number are fixed at 0 on this form, so n below is
                    // always the kind's ZjNum.
                    ticket.ticketno = ticketinfo.Id.ToString();
                    ticket.ticketname = ticketinfo.Name;
                    ticket.price = price;
                    ticket.yajin = yajin;
                    ticket.oneout = 0;
                    ticket.MainKindno = kindno;
                    ticket.salenum = salenum;

					ticket.idlist= new List<csOderBuyTicketIDMsg>();//主提票明细
                    int n = 0;
                    if (ticket.oneout == 1) n = salenum;
                    else
                        n = ticketinfo.ZjNum.Value;                 
                    // Real-name kinds send one idlist entry per entered identity; session kinds
                    // without real names send one anonymous entry per ticket; other kinds send an
                    // empty idlist.
                    if (ticketinfo.Isprint != null && ticketinfo.Isprint == 1)
					{
                        int codenum = 1;
                        //循环取证件信息
                        int roweffect1 = 0;
                        for (int j = 0; j < this.Grid证件.Rows.Count; j++)
                        {
                            DataGridViewRow dd = this.Grid证件.Rows[j];
                            // Identity rows are matched on the row's five-part key, so rows entered
                            // for the same kind under another session or seat group stay out of this
                            // ticket's idlist.
                            if (dd.Cells[0].Value.ToString() == ticket.ticketno.ToString() && dd.Cells[Col证件时段场次id.Name].Value.ToString() == r.Cells[Col场次id.Name].Value.ToString()
                                && dd.Cells[Col座位分组id3.Name].Value.ToString() == r.Cells[Col座位分组id2.Name].Value.ToString() && dd.Cells[ColIsUseSeat2.Name].Value.ToString() == r.Cells[ColIsUseSeat1.Name].Value.ToString() && dd.Cells[Col区域ID3.Name].Value.ToString() == r.Cells[Col区域ID2.Name].Value.ToString())
                            {
                                    csOderBuyTicketIDMsg idinfo = new DotNet.Business.OneCard.csOderBuyTicketIDMsg();
                                    idinfo.idname = dd.Cells[this.Col证件姓名.Name].Value.ToString();
                                    idinfo.idno = dd.Cells[this.Col证件号码.Name].Value.ToString();                              
                                    idinfo.StaffID =dd.Cells[this.Col人员ID.Name].Value.ToString();
                                    // The id type is "1" when the number passes the 18-digit ID
                                    // card check, otherwise "0".
                                    idinfo.idtype = StringUtil.CheckIDCard18(idinfo.idno) == true ? "1" : "0"; //普通身份证类型
                                    idinfo.idname = dd.Cells[this.Col证件姓名.Name].Value.ToString();
                                    idinfo.oneout = ticket.oneout;
                                    idinfo.phone = "";
                                    idinfo.seatid ="";

                                    idinfo.PriceID = dd.Cells[Col座位分组id3.Name].Value.ToString();
                                    idinfo.IsSeat = dd.Cells[ColIsUseSeat2.Name].Value.ToString();
                                    idinfo.PlaceAreaID = dd.Cells[Col区域ID3.Name].Value.ToString();
                                    idinfo.salenum = 1;
                                    idinfo.price = ticket.price;
                                    // Identities are grouped by kindnum "{kind id}_{group}", a new
                                    // group starting after every n entries. Example: ZjNum 2, kind
                                    // 7 and five identities give 7_1, 7_1, 7_2, 7_2, 7_3.
                                    if (roweffect1 < n)
                                        idinfo.kindnum = ticketinfo.Id + "_" +codenum; 
                                    else
                                    {
                                        codenum++;
                                        roweffect1 = 0;
                                        idinfo.kindnum = ticketinfo.Id + "_" +codenum;
                                    }
                                    roweffect1++;
                                    idinfo.SelectSessionid = dd.Cells[Col证件时段场次id.Name].Value.ToString();
                                    idinfo.SelectSessionName = dd.Cells[Col证件时段场次.Name].Value.ToString();
                                    if (idinfo.SelectSessionid =="0")//当库存无场次时 给id 和name 空值
                                    {
                                        idinfo.SelectSessionid ="";
                                        idinfo.SelectSessionName = "";
                                    }
                                    ticket.idlist.Add(idinfo);

                            }
                        }

                    }else if(r.Cells[this.Col场次id.Name].Value.ToString()!="0"&&r.Cells[this.Col场次id.Name].Value.ToString()!="")
                        {                       
                        // One entry per ticket, with kindnum 0, 1, 2 and so on, each carrying the
                        // row's session, seat group, seat flag and area.
                        for (int j = 0; j < salenum; j++)
                        {

                            csOderBuyTicketIDMsg idinfo = new DotNet.Business.OneCard.csOderBuyTicketIDMsg();
                            idinfo.idname ="";
                            idinfo.idno = "";
                            idinfo.StaffID ="0";
                            idinfo.idtype = "0"; //普通身份证类型
                            idinfo.seatid = "";
                            
                            idinfo.PriceID = this.Grid售票汇总.Rows[i].Cells[Col座位分组id2.Name].Value.ToString();
                            idinfo.oneout = ticket.oneout;
                            idinfo.phone = "";
                            idinfo.IsSeat = this.Grid售票汇总.Rows[i].Cells[ColIsUseSeat1.Name].Value.ToString();
                            idinfo.PlaceAreaID = this.Grid售票汇总.Rows[i].Cells[Col区域ID2.Name].Value.ToString();
                            idinfo.salenum = 1;
                            idinfo.price = ticket.price;
                            idinfo.kindnum = j.ToString();
                            idinfo.SelectSessionid = this.Grid售票汇总.Rows[i].Cells[Col场次id.Name].Value.ToString();
                            idinfo.SelectSessionName = this.Grid售票汇总.Rows[i].Cells[Col时段场次.Name].Value.ToString();
                            if (idinfo.SelectSessionid == "0")//当库存无场次时 给id 和name 空值
                            {
                                idinfo.SelectSessionid = "";
                                idinfo.SelectSessionName = "";
                            }
                            ticket.idlist.Add(idinfo);

                        }
                    }

					orderBuy.saleticketlist.Add(ticket);
				}
                FrmChargeMoneybySevice frm = null;
                try
                {
                    frm = new FrmChargeMoneybySevice();
                    // The charge dialog gets the due total including deposits, the number of cart
                    // rows and the whole order; the extra where clause is passed as given.
                    frm.sWhere = @" and DYSK=1 ";
                    frm.ChargeMoney =DotNet.Utilities.ConvertUtil.ToDecimal(this.EdtNeedPay.Text);
                    frm.SaleTicketTypeCount = this.Grid售票汇总.Rows.Count;
                    frm.orderBuy = orderBuy;
                    frm.ParentText = this.Text;
                    this.ListBoxAdd("开始收款", true);
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        this.ListBoxAdd("收款取消", true);
                        return;
                    }
                    // A cancelled dialog returned above; a dialog that closed with OK but without
                    // a successful bill entity is reported as 出票失败 and the cart is kept.
                    if (frm.tMobileBillMainEntity_成功 != null)
                    {
                        DotNet.Business.OneCard.csOrderPayQueryRes ret = frm.csOrderPayQueryRes;
                        this.ListBoxAdd("销售成功,销售单号为[" + ret.orderno + "]", true);
                        Orderno = ret.orderno.ToString();
                        bool writeICParm = false;
                        b = true;

                        // Each returned ticket, including any VIPMode 5 entries, becomes a print
                        // message; kind details come from a fresh lookup by ticket number.
                        for (int i = 0; i < ret.TicketList.Count; i++)
                        {
                            DotNet.Business.OneCard.csOrderPayQueryResTicket c = ret.TicketList[i];
                            PrintCardNoMsg pCardNo = new PrintCardNoMsg();
                            ticketkindEntity ticketinfo =DotNet.Business.OneCard.DBServiceHelper.ticketkindService.GetEntity(this.UserInfo,c.ticketno.ToString());

                            pCardNo.Cardno = c.cardno;
                            pCardNo.KindNo = c.ticketno;
                            pCardNo.ReportID = ticketinfo.Report_ID;
                            pCardNo.票类名称 = ticketinfo.Name;
                            pCardNo.游玩项目 = ticketinfo.Description;
                            pCardNo.价格分组 = c.PlaceArea;
                            pCardNo.游玩日期 = c.bodate.ToString("yyyy-MM-dd");
                            pCardNo.包含人次 = c.salenum.ToString();
                            pCardNo.区域 = c.PlaceArea;
                            pCardNo.场次时段 = c.SelectSessionName;
                            pCardNo.场次时段类型 = c.SelecttActivityName;
                            // The printed amount is price × persons on the ticket, with 优惠金额 fixed
                            // at "0".
                            pCardNo.实收金额 = Convert.ToString(c.price * c.salenum);
                            pCardNo.优惠金额 = "0";
                            pCardNo.销售单号 = Orderno;
                            pCardNo.座位 = c.seatName;
                            pCardNo.有效期始 = c.bdate;
                            pCardNo.有效期至 = c.edate;
                            pCardNo.打印时间 =System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            pCardNo.票价 = c.price.ToString();
                            pCardNo.押金 = c.yajinprice.ToString();
                            pCardNo.证件号码 = c.idno;
                            pCardNo.证件姓名 = c.idnm;
                            pCardNo.销售单位 = c.销售单位;                
                            pCardNo.联系人 = orderBuy.Buyer;
                            pCardNo.售票员 = this.UserInfo.RealName;
                            pCardNo.售票员id = this.UserInfo.Id;
                            decimal dvip1 = new decimal(0);
                            // Insurance for a ticket is every VIPMode 5 entry whose sellWithId
                            // equals this card number: their prices are summed into 保险金额 and the
                            // last one fills 保险价格. Example: two entries of 5 give a sum of 10.
                            foreach(csOrderPayQueryResTicket vip1 in ret.TicketList)
                            {
                                if (vip1.sellWithId == c.cardno && vip1.VIPMode ==5 )
                                {
                                    pCardNo.是否含保险 = "含保险";
                                    pCardNo.保险价格 = vip1.price.ToString();
                                    dvip1 += vip1.price;
                                }
                            }
                            pCardNo.保险金额 = dvip1.ToString();
                            // A ticket is printed only when its kind has NoPrint = 1 and a
                            // non-empty Report_ID.
                            if (ticketinfo.NoPrint == 1 && ticketinfo.Report_ID != "")
                            {                              
                                this.ListBoxAdd_Value = "打印门票[" + pCardNo.Cardno.ToString() + "]";
                                TicketCode.PrintTicket(pCardNo);
                                Thread.Sleep(600);//打印多联时给缓冲时间，防止打印机卡顿  
                                // For system code slh, seated tickets are also passed to SendCheck
                                // after printing.
                                if (GetSystemInfo().Code.ToLower() == "slh" && !string.IsNullOrEmpty(pCardNo.座位))
                                {
                                    SendCheck(pCardNo);
                                }
                            }
                            // IC-card binding opens once, after all tickets are processed, if any
                            // kind has BindICCard = 1; it receives the order number converted to
                            // an integer.
                            if (ticketinfo.BindICCard == 1) writeICParm = true;
                            Application.DoEvents();
                        }
                        if (writeICParm)
                        {
                            FrmBindOtherMsg_ICCard frmB = null;
                            try
                            {
                                frmB = new FrmBindOtherMsg_ICCard();
                                frmB.ParentText = this.Text;
                                frmB.售票单 = Convert.ToInt32(Orderno);
                                frmB.ShowDialog();
                                
                            }
                            catch (Exception e1)
                            {
                                this.ListBoxAdd_Value = e1.Message;   
                            }
                            finally
                            {
                                if (frmB != null) frmB.Dispose();
                            }

                        }

                    }
                    else
                    {
                        this.ListBoxAdd("出票失败", true);
                    }
                }
                catch (Exception ee)
                {
                    this.ListBoxAdd("支付异常:" + ee.Message, true);
                    return;
                }
                finally
                {
                    if (frm != null) frm.Dispose();
                }
            }
            catch (Exception ee)
            {
                this.ListBoxAdd_Value = ee.Message;

            }
            finally
            {
                // The flag is cleared before EmptyData runs, since EmptyData refuses to clear
                // while it is set.
                this.HandleRecMoney = false;
                if (b)
                {
                    // Reloading the tree refreshes the remaining-stock labels after the sale.
                    this.LoadTree();
                    this.EmptyData();
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reloads the sale grid on tree selection once FormLoaded is set; FormOnLoad calls
        /// LoadData itself after LoadTree.
        /// </summary>
        private void tvOrganize_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (this.FormLoaded)
            {
                if (this.tvOrganize.SelectedNode != null)
                {
                    this.LoadData();
                }
                else
                {
                    this.GridTicket.DataSource = null;
                }
            }
        }

        /// <summary>
        /// Prints the sale receipt for the last order made on this form.
        /// </summary>
        private void 销售订单小票ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Orderno))
                return;
            TicketCode.PrintSaleOrder(Orderno);
        }

        /// <summary>
        /// Disposes the designer components, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码

        /// <summary>
        ///  Windows 窗体设计器支持所必需的方法 - 不要
        ///  使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSaleTicket_AutoSeat_Print));
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            this.panel4 = new System.Windows.Forms.Panel();
            this.PnlPrint = new System.Windows.Forms.Panel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.GridTicket = new DotNet.WinForm.DataGridViewExtend();
            this.Colid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colactivityid2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCardType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colyajin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Coltimelim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colgroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIsUseSeat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colstock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col实名购票 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col座位分组id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col增加 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col减少 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col区域id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbarea = new DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.label1 = new System.Windows.Forms.Label();
            this.EdtCardno = new DotNet.WinForm.TextBoxExtend();
            this.lHint = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.Grid售票汇总 = new DotNet.WinForm.DataGridViewExtend();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Grid证件 = new DotNet.WinForm.DataGridViewExtend();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.panel7 = new System.Windows.Forms.Panel();
            this.edtpeople = new DotNet.WinForm.TextBoxExtend();
            this.edtphone = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.cbsocial = new System.Windows.Forms.ComboBox();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtNeedPay = new DotNet.WinForm.TextBoxExtend();
            this.EdtSaleCount = new DotNet.WinForm.TextBoxExtend();
            this.txtyajin = new DotNet.WinForm.TextBoxExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend4 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.EdtTicketCount = new DotNet.WinForm.TextBoxExtend();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.btnPay = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.销售订单小票ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tvOrganize = new System.Windows.Forms.TreeView();
            this.t_ReadCard = new System.Windows.Forms.Timer(this.components);
            this.textBoxExtend1 = new DotNet.WinForm.TextBoxExtend();
            this.Col票类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col票类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col价格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colyajin1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col购买数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col应收金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col实名购票2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Col优惠金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col实收金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col时段场次 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col座位分组2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIsUseSeat1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col需录证件数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col添加证件 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.Col场次id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col座位分组id2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col区域ID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col已录证件数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col移除 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.colzj票类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col折扣方案ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col人员ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col证件票类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件时段场次 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col座位分组3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColIsUseSeat2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件号码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件规则 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col证件时段场次id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col已标注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col座位分组id3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col区域ID3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col移除证件 = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.panel4.SuspendLayout();
            this.PnlPrint.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridTicket)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid售票汇总)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid证件)).BeginInit();
            this.panel7.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.PnlPrint);
            this.panel4.Controls.Add(this.splitter2);
            this.panel4.Controls.Add(this.tabControl3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1261, 502);
            this.panel4.TabIndex = 6;
            // 
            // PnlPrint
            // 
            this.PnlPrint.Controls.Add(this.tabControl2);
            this.PnlPrint.Controls.Add(this.splitter1);
            this.PnlPrint.Controls.Add(this.tabControl1);
            this.PnlPrint.Controls.Add(this.splitter3);
            this.PnlPrint.Controls.Add(this.panel7);
            this.PnlPrint.Controls.Add(this.menuStrip1);
            this.PnlPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlPrint.Location = new System.Drawing.Point(225, 0);
            this.PnlPrint.Name = "PnlPrint";
            this.PnlPrint.Size = new System.Drawing.Size(1036, 502);
            this.PnlPrint.TabIndex = 69;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1036, 178);
            this.tabControl2.TabIndex = 105;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.GridTicket);
            this.tabPage6.Controls.Add(this.panel2);
            this.tabPage6.Location = new System.Drawing.Point(4, 33);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1028, 141);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "座位票销售列表";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // GridTicket
            // 
            this.GridTicket.AllowUserToAddRows = false;
            this.GridTicket.AllowUserToDeleteRows = false;
            this.GridTicket.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.GridTicket.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Silver;
            this.GridTicket.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridTicket.ColumnHeadersHeight = 40;
            this.GridTicket.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridTicket.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Colid,
            this.Colactivityid2,
            this.ColCardType,
            this.ColPrice,
            this.Colyajin,
            this.Coltimelim,
            this.Colgroup,
            this.ColIsUseSeat,
            this.Colstock,
            this.Col实名购票,
            this.Col座位分组id,
            this.Col增加,
            this.Col减少,
            this.Col区域id});
            this.GridTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridTicket.EnableHeadersVisualStyles = false;
            this.GridTicket.Location = new System.Drawing.Point(3, 43);
            this.GridTicket.MultiSelect = false;
            this.GridTicket.Name = "GridTicket";
            this.GridTicket.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridTicket.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GridTicket.RowHeadersWidth = 50;
            this.GridTicket.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.GridTicket.RowTemplate.Height = 30;
            this.GridTicket.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.GridTicket.Size = new System.Drawing.Size(1022, 95);
            this.GridTicket.TabIndex = 77;
            this.GridTicket.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvCardTicket_CellContentClick);
            // 
            // Colid
            // 
            this.Colid.DataPropertyName = "id";
            this.Colid.HeaderText = "票类ID";
            this.Colid.Name = "Colid";
            this.Colid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Colid.Visible = false;
            this.Colid.Width = 25;
            // 
            // Colactivityid2
            // 
            this.Colactivityid2.DataPropertyName = "ActivitySessionID";
            this.Colactivityid2.HeaderText = "时段场次id";
            this.Colactivityid2.Name = "Colactivityid2";
            this.Colactivityid2.Visible = false;
            // 
            // ColCardType
            // 
            this.ColCardType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColCardType.DataPropertyName = "Name";
            this.ColCardType.HeaderText = "票类";
            this.ColCardType.Name = "ColCardType";
            this.ColCardType.ReadOnly = true;
            this.ColCardType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColCardType.Width = 52;
            // 
            // ColPrice
            // 
            this.ColPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColPrice.DataPropertyName = "ticketPrice";
            dataGridViewCellStyle3.NullValue = "0";
            this.ColPrice.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColPrice.HeaderText = "价格";
            this.ColPrice.Name = "ColPrice";
            this.ColPrice.ReadOnly = true;
            this.ColPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColPrice.Width = 52;
            // 
            // Colyajin
            // 
            this.Colyajin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Colyajin.DataPropertyName = "yajin";
            this.Colyajin.HeaderText = "押金";
            this.Colyajin.Name = "Colyajin";
            this.Colyajin.Width = 71;
            // 
            // Coltimelim
            // 
            this.Coltimelim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Coltimelim.DataPropertyName = "timelim";
            this.Coltimelim.HeaderText = "排班";
            this.Coltimelim.Name = "Coltimelim";
            this.Coltimelim.Width = 71;
            // 
            // Colgroup
            // 
            this.Colgroup.DataPropertyName = "pricearea";
            this.Colgroup.HeaderText = "座位类型";
            this.Colgroup.Name = "Colgroup";
            // 
            // ColIsUseSeat
            // 
            this.ColIsUseSeat.DataPropertyName = "IsUseSeat";
            this.ColIsUseSeat.HeaderText = "类型";
            this.ColIsUseSeat.Name = "ColIsUseSeat";
            // 
            // Colstock
            // 
            this.Colstock.DataPropertyName = "stock";
            this.Colstock.HeaderText = "库存";
            this.Colstock.Name = "Colstock";
            // 
            // Col实名购票
            // 
            this.Col实名购票.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col实名购票.DataPropertyName = "实名购票";
            this.Col实名购票.FalseValue = "0";
            this.Col实名购票.HeaderText = "实名";
            this.Col实名购票.Name = "Col实名购票";
            this.Col实名购票.ReadOnly = true;
            this.Col实名购票.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col实名购票.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col实名购票.TrueValue = "1";
            this.Col实名购票.Width = 71;
            // 
            // Col座位分组id
            // 
            this.Col座位分组id.DataPropertyName = "priceareaid";
            this.Col座位分组id.HeaderText = "座位分组id";
            this.Col座位分组id.Name = "Col座位分组id";
            this.Col座位分组id.Visible = false;
            // 
            // Col增加
            // 
            this.Col增加.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col增加.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Col增加.HeaderText = "增加";
            this.Col增加.Image = ((System.Drawing.Image)(resources.GetObject("Col增加.Image")));
            this.Col增加.Name = "Col增加";
            this.Col增加.ReadOnly = true;
            this.Col增加.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col增加.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col增加.Text = "购买";
            this.Col增加.Width = 71;
            // 
            // Col减少
            // 
            this.Col减少.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col减少.HeaderText = "减少";
            this.Col减少.Image = ((System.Drawing.Image)(resources.GetObject("Col减少.Image")));
            this.Col减少.Name = "Col减少";
            this.Col减少.ReadOnly = true;
            this.Col减少.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col减少.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col减少.Text = null;
            this.Col减少.Width = 71;
            // 
            // Col区域id
            // 
            this.Col区域id.DataPropertyName = "PlaceAreaID";
            this.Col区域id.HeaderText = "区域id";
            this.Col区域id.Name = "Col区域id";
            this.Col区域id.Visible = false;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel2.Controls.Add(this.cbarea);
            this.panel2.Controls.Add(this.labelExtend9);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.EdtCardno);
            this.panel2.Controls.Add(this.lHint);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1022, 40);
            this.panel2.TabIndex = 76;
            // 
            // cbarea
            // 
            this.cbarea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbarea.FormattingEnabled = true;
            this.cbarea.Location = new System.Drawing.Point(417, 4);
            this.cbarea.Name = "cbarea";
            this.cbarea.Size = new System.Drawing.Size(283, 32);
            this.cbarea.TabIndex = 151;
            this.cbarea.SelectedIndexChanged += new System.EventHandler(this.cbarea_SelectedIndexChanged);
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelExtend9.Location = new System.Drawing.Point(327, 8);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(82, 24);
            this.labelExtend9.TabIndex = 150;
            this.labelExtend9.Tag = "0";
            this.labelExtend9.Text = "座位类型";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSeaGreen;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 40);
            this.label1.TabIndex = 149;
            // 
            // EdtCardno
            // 
            this.EdtCardno.BackColor = System.Drawing.SystemColors.Window;
            this.EdtCardno.Location = new System.Drawing.Point(102, 5);
            this.EdtCardno.Margin = new System.Windows.Forms.Padding(4);
            this.EdtCardno.Name = "EdtCardno";
            this.EdtCardno.Size = new System.Drawing.Size(212, 31);
            this.EdtCardno.TabIndex = 61;
            this.EdtCardno.TextLen = 0;
            // 
            // lHint
            // 
            this.lHint.AutoSize = true;
            this.lHint.BackColor = System.Drawing.Color.Transparent;
            this.lHint.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lHint.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lHint.Location = new System.Drawing.Point(18, 7);
            this.lHint.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
            this.lHint.Name = "lHint";
            this.lHint.Size = new System.Drawing.Size(82, 24);
            this.lHint.TabIndex = 60;
            this.lHint.Tag = "0";
            this.lHint.Text = "当前排班";
            this.lHint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Silver;
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 178);
            this.splitter1.Margin = new System.Windows.Forms.Padding(4);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1036, 3);
            this.splitter1.TabIndex = 76;
            this.splitter1.TabStop = false;
            this.splitter1.Tag = "0";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl1.Location = new System.Drawing.Point(0, 181);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1036, 203);
            this.tabControl1.TabIndex = 73;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Grid售票汇总);
            this.tabPage1.Location = new System.Drawing.Point(4, 33);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1028, 166);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "售票汇总";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // Grid售票汇总
            // 
            this.Grid售票汇总.AllowUserToAddRows = false;
            this.Grid售票汇总.AllowUserToDeleteRows = false;
            this.Grid售票汇总.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.Grid售票汇总.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Silver;
            this.Grid售票汇总.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid售票汇总.ColumnHeadersHeight = 40;
            this.Grid售票汇总.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grid售票汇总.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col票类ID,
            this.Col票类,
            this.Col价格,
            this.Colyajin1,
            this.Col购买数量,
            this.Col应收金额,
            this.Col实名购票2,
            this.Col优惠金额,
            this.Col实收金额,
            this.Col时段场次,
            this.Col座位分组2,
            this.ColIsUseSeat1,
            this.Col需录证件数,
            this.Col添加证件,
            this.Col场次id,
            this.Col座位分组id2,
            this.Col区域ID2,
            this.Col已录证件数,
            this.Col移除});
            this.Grid售票汇总.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid售票汇总.EnableHeadersVisualStyles = false;
            this.Grid售票汇总.Location = new System.Drawing.Point(0, 0);
            this.Grid售票汇总.MultiSelect = false;
            this.Grid售票汇总.Name = "Grid售票汇总";
            this.Grid售票汇总.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid售票汇总.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.Grid售票汇总.RowHeadersWidth = 50;
            this.Grid售票汇总.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid售票汇总.RowTemplate.Height = 30;
            this.Grid售票汇总.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid售票汇总.Size = new System.Drawing.Size(1028, 166);
            this.Grid售票汇总.TabIndex = 77;
            this.Grid售票汇总.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid售票汇总_CellContentClick);
            this.Grid售票汇总.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridSelect_CellValueChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Grid证件);
            this.tabPage2.Location = new System.Drawing.Point(4, 33);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1028, 166);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "录入证件";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // Grid证件
            // 
            this.Grid证件.AllowUserToAddRows = false;
            this.Grid证件.AllowUserToDeleteRows = false;
            this.Grid证件.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.Grid证件.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Silver;
            this.Grid证件.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.Grid证件.ColumnHeadersHeight = 40;
            this.Grid证件.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Grid证件.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colzj票类ID,
            this.Col折扣方案ID,
            this.Col人员ID,
            this.col证件票类,
            this.Col证件时段场次,
            this.Col座位分组3,
            this.ColIsUseSeat2,
            this.Col证件姓名,
            this.Col证件号码,
            this.Col证件规则,
            this.Col证件类型,
            this.Col证件时段场次id,
            this.Col已标注,
            this.Col座位分组id3,
            this.Col区域ID3,
            this.Col移除证件});
            this.Grid证件.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid证件.EnableHeadersVisualStyles = false;
            this.Grid证件.Location = new System.Drawing.Point(0, 0);
            this.Grid证件.MultiSelect = false;
            this.Grid证件.Name = "Grid证件";
            this.Grid证件.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.MenuBar;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid证件.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.Grid证件.RowHeadersWidth = 50;
            this.Grid证件.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Grid证件.RowTemplate.Height = 30;
            this.Grid证件.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid证件.Size = new System.Drawing.Size(1028, 166);
            this.Grid证件.TabIndex = 8;
            this.Grid证件.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridCardno_CellContentClick);
            // 
            // splitter3
            // 
            this.splitter3.BackColor = System.Drawing.Color.Silver;
            this.splitter3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter3.Location = new System.Drawing.Point(0, 384);
            this.splitter3.Margin = new System.Windows.Forms.Padding(4);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(1036, 5);
            this.splitter3.TabIndex = 104;
            this.splitter3.TabStop = false;
            this.splitter3.Tag = "0";
            // 
            // panel7
            // 
            this.panel7.AutoScroll = true;
            this.panel7.Controls.Add(this.edtpeople);
            this.panel7.Controls.Add(this.edtphone);
            this.panel7.Controls.Add(this.labelExtend2);
            this.panel7.Controls.Add(this.labelExtend3);
            this.panel7.Controls.Add(this.cbsocial);
            this.panel7.Controls.Add(this.labelExtend1);
            this.panel7.Controls.Add(this.EdtNeedPay);
            this.panel7.Controls.Add(this.EdtSaleCount);
            this.panel7.Controls.Add(this.txtyajin);
            this.panel7.Controls.Add(this.labelExtend5);
            this.panel7.Controls.Add(this.labelExtend7);
            this.panel7.Controls.Add(this.labelExtend4);
            this.panel7.Controls.Add(this.labelExtend6);
            this.panel7.Controls.Add(this.EdtTicketCount);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 389);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1036, 78);
            this.panel7.TabIndex = 77;
            // 
            // edtpeople
            // 
            this.edtpeople.BackColor = System.Drawing.SystemColors.Window;
            this.edtpeople.Location = new System.Drawing.Point(565, 5);
            this.edtpeople.Margin = new System.Windows.Forms.Padding(4);
            this.edtpeople.Name = "edtpeople";
            this.edtpeople.Size = new System.Drawing.Size(87, 31);
            this.edtpeople.TabIndex = 154;
            this.edtpeople.TextLen = 0;
            // 
            // edtphone
            // 
            this.edtphone.BackColor = System.Drawing.SystemColors.Window;
            this.edtphone.Location = new System.Drawing.Point(725, 5);
            this.edtphone.Margin = new System.Windows.Forms.Padding(4);
            this.edtphone.Name = "edtphone";
            this.edtphone.Size = new System.Drawing.Size(130, 31);
            this.edtphone.TabIndex = 156;
            this.edtphone.TextLen = 0;
            // 
            // labelExtend2
            // 
            this.labelExtend2.AutoSize = true;
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend2.Location = new System.Drawing.Point(501, 8);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(64, 24);
            this.labelExtend2.TabIndex = 153;
            this.labelExtend2.Text = "联系人";
            this.labelExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend3
            // 
            this.labelExtend3.AutoSize = true;
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend3.Location = new System.Drawing.Point(661, 8);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(46, 24);
            this.labelExtend3.TabIndex = 155;
            this.labelExtend3.Text = "电话";
            this.labelExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbsocial
            // 
            this.cbsocial.FormattingEnabled = true;
            this.cbsocial.Location = new System.Drawing.Point(84, 3);
            this.cbsocial.Name = "cbsocial";
            this.cbsocial.Size = new System.Drawing.Size(414, 32);
            this.cbsocial.TabIndex = 152;
            this.cbsocial.TextUpdate += new System.EventHandler(this.cbsocial_TextUpdate);
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend1.Location = new System.Drawing.Point(-1, 6);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(82, 24);
            this.labelExtend1.TabIndex = 151;
            this.labelExtend1.Text = "购票单位";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtNeedPay
            // 
            this.EdtNeedPay.BackColor = System.Drawing.SystemColors.Window;
            this.EdtNeedPay.Location = new System.Drawing.Point(411, 39);
            this.EdtNeedPay.Margin = new System.Windows.Forms.Padding(4);
            this.EdtNeedPay.Name = "EdtNeedPay";
            this.EdtNeedPay.ReadOnly = true;
            this.EdtNeedPay.Size = new System.Drawing.Size(87, 31);
            this.EdtNeedPay.TabIndex = 68;
            this.EdtNeedPay.TextLen = 0;
            // 
            // EdtSaleCount
            // 
            this.EdtSaleCount.BackColor = System.Drawing.SystemColors.Window;
            this.EdtSaleCount.Location = new System.Drawing.Point(84, 39);
            this.EdtSaleCount.Margin = new System.Windows.Forms.Padding(4);
            this.EdtSaleCount.Name = "EdtSaleCount";
            this.EdtSaleCount.ReadOnly = true;
            this.EdtSaleCount.Size = new System.Drawing.Size(87, 31);
            this.EdtSaleCount.TabIndex = 69;
            this.EdtSaleCount.TextLen = 0;
            // 
            // txtyajin
            // 
            this.txtyajin.BackColor = System.Drawing.SystemColors.Window;
            this.txtyajin.Location = new System.Drawing.Point(564, 39);
            this.txtyajin.Margin = new System.Windows.Forms.Padding(4);
            this.txtyajin.Name = "txtyajin";
            this.txtyajin.ReadOnly = true;
            this.txtyajin.Size = new System.Drawing.Size(87, 31);
            this.txtyajin.TabIndex = 74;
            this.txtyajin.TextLen = 0;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend5.Location = new System.Drawing.Point(340, 42);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(64, 24);
            this.labelExtend5.TabIndex = 66;
            this.labelExtend5.Text = "总应收";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend7.Location = new System.Drawing.Point(173, 42);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(64, 24);
            this.labelExtend7.TabIndex = 72;
            this.labelExtend7.Text = "总张数";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend4
            // 
            this.labelExtend4.AutoSize = true;
            this.labelExtend4.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend4.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend4.Location = new System.Drawing.Point(500, 42);
            this.labelExtend4.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend4.Name = "labelExtend4";
            this.labelExtend4.Size = new System.Drawing.Size(46, 24);
            this.labelExtend4.TabIndex = 71;
            this.labelExtend4.Text = "押金";
            this.labelExtend4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend6.Location = new System.Drawing.Point(13, 42);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(5, 10, 0, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(64, 24);
            this.labelExtend6.TabIndex = 67;
            this.labelExtend6.Text = "总人次";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EdtTicketCount
            // 
            this.EdtTicketCount.BackColor = System.Drawing.SystemColors.Window;
            this.EdtTicketCount.Location = new System.Drawing.Point(246, 39);
            this.EdtTicketCount.Margin = new System.Windows.Forms.Padding(4);
            this.EdtTicketCount.Name = "EdtTicketCount";
            this.EdtTicketCount.ReadOnly = true;
            this.EdtTicketCount.Size = new System.Drawing.Size(87, 31);
            this.EdtTicketCount.TabIndex = 75;
            this.EdtTicketCount.TextLen = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPay,
            this.btnCancel,
            this.btnOrder,
            this.销售订单小票ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 467);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1036, 35);
            this.menuStrip1.TabIndex = 103;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // btnPay
            // 
            this.btnPay.Image = global::DotNet.WinForm.Properties.Resources.money;
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(109, 31);
            this.btnPay.Text = "收款(+)";
            this.btnPay.Click += new System.EventHandler(this.BtnCashRec_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::DotNet.WinForm.Properties.Resources.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(124, 31);
            this.btnCancel.Text = "取消(Esc)";
            this.btnCancel.Click += new System.EventHandler(this.buttonExtend5_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.Image = global::DotNet.WinForm.Properties.Resources.Query41;
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(137, 31);
            this.btnOrder.Text = "单跟踪(F3)";
            this.btnOrder.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // 销售订单小票ToolStripMenuItem
            // 
            this.销售订单小票ToolStripMenuItem.Image = global::DotNet.WinForm.Properties.Resources.print;
            this.销售订单小票ToolStripMenuItem.Name = "销售订单小票ToolStripMenuItem";
            this.销售订单小票ToolStripMenuItem.Size = new System.Drawing.Size(160, 31);
            this.销售订单小票ToolStripMenuItem.Text = "打印销售小票";
            this.销售订单小票ToolStripMenuItem.Click += new System.EventHandler(this.销售订单小票ToolStripMenuItem_Click);
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.Color.Silver;
            this.splitter2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter2.Location = new System.Drawing.Point(220, 0);
            this.splitter2.Margin = new System.Windows.Forms.Padding(4);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(5, 502);
            this.splitter2.TabIndex = 71;
            this.splitter2.TabStop = false;
            this.splitter2.Tag = "0";
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage3);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabControl3.Location = new System.Drawing.Point(0, 0);
            this.tabControl3.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(220, 502);
            this.tabControl3.TabIndex = 70;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tvOrganize);
            this.tabPage3.Location = new System.Drawing.Point(4, 33);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(212, 465);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "排班座位";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tvOrganize
            // 
            this.tvOrganize.AllowDrop = true;
            this.tvOrganize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.tvOrganize.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvOrganize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvOrganize.HotTracking = true;
            this.tvOrganize.Location = new System.Drawing.Point(0, 0);
            this.tvOrganize.Margin = new System.Windows.Forms.Padding(4);
            this.tvOrganize.Name = "tvOrganize";
            this.tvOrganize.Size = new System.Drawing.Size(212, 465);
            this.tvOrganize.TabIndex = 11;
            this.tvOrganize.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvOrganize_AfterSelect);
            // 
            // t_ReadCard
            // 
            this.t_ReadCard.Interval = 300;
            // 
            // textBoxExtend1
            // 
            this.textBoxExtend1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxExtend1.Location = new System.Drawing.Point(564, 39);
            this.textBoxExtend1.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxExtend1.Name = "textBoxExtend1";
            this.textBoxExtend1.ReadOnly = true;
            this.textBoxExtend1.Size = new System.Drawing.Size(87, 21);
            this.textBoxExtend1.TabIndex = 74;
            this.textBoxExtend1.TextLen = 0;
            // 
            // Col票类ID
            // 
            this.Col票类ID.HeaderText = "票类ID";
            this.Col票类ID.Name = "Col票类ID";
            this.Col票类ID.Visible = false;
            // 
            // Col票类
            // 
            this.Col票类.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col票类.HeaderText = "票类";
            this.Col票类.Name = "Col票类";
            this.Col票类.ReadOnly = true;
            this.Col票类.Width = 71;
            // 
            // Col价格
            // 
            this.Col价格.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col价格.HeaderText = "价格";
            this.Col价格.Name = "Col价格";
            this.Col价格.ReadOnly = true;
            this.Col价格.Width = 71;
            // 
            // Colyajin1
            // 
            this.Colyajin1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Colyajin1.HeaderText = "押金";
            this.Colyajin1.Name = "Colyajin1";
            this.Colyajin1.Width = 71;
            // 
            // Col购买数量
            // 
            this.Col购买数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col购买数量.DataPropertyName = "SFZID";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Khaki;
            this.Col购买数量.DefaultCellStyle = dataGridViewCellStyle8;
            this.Col购买数量.HeaderText = "数量";
            this.Col购买数量.Name = "Col购买数量";
            this.Col购买数量.ReadOnly = true;
            this.Col购买数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col购买数量.Width = 52;
            // 
            // Col应收金额
            // 
            this.Col应收金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col应收金额.HeaderText = "金额";
            this.Col应收金额.Name = "Col应收金额";
            this.Col应收金额.ReadOnly = true;
            this.Col应收金额.Width = 71;
            // 
            // Col实名购票2
            // 
            this.Col实名购票2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col实名购票2.DataPropertyName = "实名购票";
            this.Col实名购票2.FalseValue = "0";
            this.Col实名购票2.HeaderText = "实名";
            this.Col实名购票2.Name = "Col实名购票2";
            this.Col实名购票2.ReadOnly = true;
            this.Col实名购票2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col实名购票2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col实名购票2.TrueValue = "1";
            this.Col实名购票2.Width = 71;
            // 
            // Col优惠金额
            // 
            this.Col优惠金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col优惠金额.DataPropertyName = "优惠金额";
            this.Col优惠金额.HeaderText = "优惠金额";
            this.Col优惠金额.Name = "Col优惠金额";
            this.Col优惠金额.ReadOnly = true;
            this.Col优惠金额.Visible = false;
            this.Col优惠金额.Width = 107;
            // 
            // Col实收金额
            // 
            this.Col实收金额.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col实收金额.DataPropertyName = "实收金额";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Khaki;
            this.Col实收金额.DefaultCellStyle = dataGridViewCellStyle9;
            this.Col实收金额.HeaderText = "实收金额";
            this.Col实收金额.Name = "Col实收金额";
            this.Col实收金额.ReadOnly = true;
            this.Col实收金额.Visible = false;
            this.Col实收金额.Width = 107;
            // 
            // Col时段场次
            // 
            this.Col时段场次.HeaderText = "场次";
            this.Col时段场次.Name = "Col时段场次";
            // 
            // Col座位分组2
            // 
            this.Col座位分组2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col座位分组2.HeaderText = "座位分组";
            this.Col座位分组2.Name = "Col座位分组2";
            this.Col座位分组2.Width = 107;
            // 
            // ColIsUseSeat1
            // 
            this.ColIsUseSeat1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ColIsUseSeat1.DataPropertyName = "IsUseSeat";
            this.ColIsUseSeat1.HeaderText = "类型";
            this.ColIsUseSeat1.Name = "ColIsUseSeat1";
            this.ColIsUseSeat1.Width = 71;
            // 
            // Col需录证件数
            // 
            this.Col需录证件数.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col需录证件数.DataPropertyName = "证件数";
            this.Col需录证件数.HeaderText = "需证件数";
            this.Col需录证件数.Name = "Col需录证件数";
            this.Col需录证件数.ReadOnly = true;
            this.Col需录证件数.Width = 107;
            // 
            // Col添加证件
            // 
            this.Col添加证件.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col添加证件.HeaderText = "证件";
            this.Col添加证件.Image = ((System.Drawing.Image)(resources.GetObject("Col添加证件.Image")));
            this.Col添加证件.Name = "Col添加证件";
            this.Col添加证件.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col添加证件.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col添加证件.Text = null;
            this.Col添加证件.Width = 71;
            // 
            // Col场次id
            // 
            this.Col场次id.HeaderText = "场次id";
            this.Col场次id.Name = "Col场次id";
            this.Col场次id.Visible = false;
            // 
            // Col座位分组id2
            // 
            this.Col座位分组id2.HeaderText = "座位分组id";
            this.Col座位分组id2.Name = "Col座位分组id2";
            this.Col座位分组id2.Visible = false;
            // 
            // Col区域ID2
            // 
            this.Col区域ID2.HeaderText = "区域ID2";
            this.Col区域ID2.Name = "Col区域ID2";
            this.Col区域ID2.Visible = false;
            // 
            // Col已录证件数
            // 
            this.Col已录证件数.HeaderText = "已录证件数";
            this.Col已录证件数.Name = "Col已录证件数";
            this.Col已录证件数.Visible = false;
            // 
            // Col移除
            // 
            this.Col移除.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col移除.HeaderText = "移除";
            this.Col移除.Image = ((System.Drawing.Image)(resources.GetObject("Col移除.Image")));
            this.Col移除.Name = "Col移除";
            this.Col移除.ReadOnly = true;
            this.Col移除.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col移除.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col移除.Text = null;
            this.Col移除.Width = 71;
            // 
            // colzj票类ID
            // 
            this.colzj票类ID.HeaderText = "票类ID";
            this.colzj票类ID.Name = "colzj票类ID";
            this.colzj票类ID.Visible = false;
            // 
            // Col折扣方案ID
            // 
            this.Col折扣方案ID.HeaderText = "Col折扣方案ID";
            this.Col折扣方案ID.Name = "Col折扣方案ID";
            this.Col折扣方案ID.Visible = false;
            // 
            // Col人员ID
            // 
            this.Col人员ID.HeaderText = "人员ID";
            this.Col人员ID.Name = "Col人员ID";
            this.Col人员ID.Visible = false;
            // 
            // col证件票类
            // 
            this.col证件票类.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.col证件票类.HeaderText = "票类";
            this.col证件票类.Name = "col证件票类";
            this.col证件票类.ReadOnly = true;
            this.col证件票类.Width = 71;
            // 
            // Col证件时段场次
            // 
            this.Col证件时段场次.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件时段场次.HeaderText = "证件时段场次";
            this.Col证件时段场次.Name = "Col证件时段场次";
            this.Col证件时段场次.Width = 143;
            // 
            // Col座位分组3
            // 
            this.Col座位分组3.HeaderText = "座位分组";
            this.Col座位分组3.Name = "Col座位分组3";
            // 
            // ColIsUseSeat2
            // 
            this.ColIsUseSeat2.DataPropertyName = "IsUseSeat";
            this.ColIsUseSeat2.HeaderText = "类型";
            this.ColIsUseSeat2.Name = "ColIsUseSeat2";
            // 
            // Col证件姓名
            // 
            this.Col证件姓名.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件姓名.HeaderText = "证件姓名";
            this.Col证件姓名.Name = "Col证件姓名";
            this.Col证件姓名.ReadOnly = true;
            this.Col证件姓名.Width = 107;
            // 
            // Col证件号码
            // 
            this.Col证件号码.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件号码.HeaderText = "证件号码";
            this.Col证件号码.Name = "Col证件号码";
            this.Col证件号码.ReadOnly = true;
            this.Col证件号码.Width = 107;
            // 
            // Col证件规则
            // 
            this.Col证件规则.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件规则.HeaderText = "证件规则";
            this.Col证件规则.Name = "Col证件规则";
            this.Col证件规则.Visible = false;
            this.Col证件规则.Width = 107;
            // 
            // Col证件类型
            // 
            this.Col证件类型.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col证件类型.HeaderText = "证件类型";
            this.Col证件类型.Name = "Col证件类型";
            this.Col证件类型.Visible = false;
            this.Col证件类型.Width = 107;
            // 
            // Col证件时段场次id
            // 
            this.Col证件时段场次id.HeaderText = "证件时段场次id";
            this.Col证件时段场次id.Name = "Col证件时段场次id";
            this.Col证件时段场次id.Visible = false;
            // 
            // Col已标注
            // 
            this.Col已标注.HeaderText = "已标注";
            this.Col已标注.Name = "Col已标注";
            this.Col已标注.Visible = false;
            // 
            // Col座位分组id3
            // 
            this.Col座位分组id3.HeaderText = "座位分组id";
            this.Col座位分组id3.Name = "Col座位分组id3";
            this.Col座位分组id3.Visible = false;
            // 
            // Col区域ID3
            // 
            this.Col区域ID3.HeaderText = "区域ID3";
            this.Col区域ID3.Name = "Col区域ID3";
            this.Col区域ID3.Visible = false;
            // 
            // Col移除证件
            // 
            this.Col移除证件.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Col移除证件.HeaderText = "移除";
            this.Col移除证件.Image = ((System.Drawing.Image)(resources.GetObject("Col移除证件.Image")));
            this.Col移除证件.Name = "Col移除证件";
            this.Col移除证件.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Col移除证件.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Col移除证件.Text = null;
            this.Col移除证件.Width = 71;
            // 
            // FrmSaleTicket_AutoSeat_Print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1261, 502);
            this.Controls.Add(this.panel4);
            this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Margin = new System.Windows.Forms.Padding(5, 7, 5, 7);
            this.Name = "FrmSaleTicket_AutoSeat_Print";
            this.Text = "打印散客售票";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmFitSaleCard_KeyDown);
            this.panel4.ResumeLayout(false);
            this.PnlPrint.ResumeLayout(false);
            this.PnlPrint.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridTicket)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid售票汇总)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid证件)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Panel panel4;
        private Panel PnlPrint;
        private TabControl tabControl1;
        private TabPage tabPage1;
        /// <summary>
        /// Cart with one row per five-part key; handlers write its cells by position, so its column
        /// order in InitializeComponent must stay in step with them.
        /// </summary>
        private DataGridViewExtend Grid售票汇总;
        private Splitter splitter1;
        private Panel panel7;
        private TabPage tabPage2;
        /// <summary>
        /// Summed ticket quantity; BtnCashRec_Click requires it above 0.
        /// </summary>
        private TextBoxExtend EdtSaleCount;
        /// <summary>
        /// Total due including deposits, passed to the charge dialog as the amount to charge.
        /// </summary>
        private TextBoxExtend EdtNeedPay;
        private TextBoxExtend textBoxExtend1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend8;
        private TextBoxExtend EdtTicketCount;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend4;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend6;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
        /// <summary>
        /// Entered identities; rows are written by positions 0–14 and tied to cart rows by the
        /// five-part key.
        /// </summary>
        private DataGridViewExtend Grid证件;
        private Splitter splitter2;
        private TabControl tabControl3;
        private TabPage tabPage3;
        private TreeView tvOrganize;
        private MenuStrip menuStrip1;
        /// <summary>
        /// Wired to BtnCashRec_Click; numpad + triggers it too.
        /// </summary>
        private ToolStripMenuItem btnPay;
        private ToolStripMenuItem btnCancel;
        /// <summary>
        /// Wired to BtnPrint_Click; F1 triggers it.
        /// </summary>
        private ToolStripMenuItem btnOrder;
        private Splitter splitter3;
        private System.Windows.Forms.Timer t_ReadCard;
        private TextBoxExtend edtpeople;
        private TextBoxExtend edtphone;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        /// <summary>
        /// Buyer units; the selected item's Value becomes the order's SocialNO.
        /// </summary>
        private ComboBox cbsocial;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private TabControl tabControl2;
        private TabPage tabPage6;
        /// <summary>
        /// Sale list bound to a DataTable with AutoGenerateColumns off; its columns find their data
        /// through DataPropertyName, and the handlers read cells by column name.
        /// </summary>
        private DataGridViewExtend GridTicket;
        private Panel panel2;
        private Label label1;
        /// <summary>
        /// Holds the selected session's name in Text and its id in Tag; LoadData sets both and
        /// cbarea_SelectedIndexChanged reads them.
        /// </summary>
        private TextBoxExtend EdtCardno;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend lHint;
        /// <summary>
        /// Seat types of the selected session; each item's Value is the seat type id and Tag its
        /// capped stock.
        /// </summary>
        private DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend cbarea;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
        private ToolStripMenuItem 销售订单小票ToolStripMenuItem;
        private DataGridViewTextBoxColumn Colid;
        private DataGridViewTextBoxColumn Colactivityid2;
        private DataGridViewTextBoxColumn ColCardType;
        private DataGridViewTextBoxColumn ColPrice;
        private DataGridViewTextBoxColumn Colyajin;
        private DataGridViewTextBoxColumn Coltimelim;
        private DataGridViewTextBoxColumn Colgroup;
        private DataGridViewTextBoxColumn ColIsUseSeat;
        /// <summary>
        /// Stock the add button checks against; 不限 for kinds sold without a session.
        /// </summary>
        private DataGridViewTextBoxColumn Colstock;
        private DataGridViewCheckBoxColumn Col实名购票;
        private DataGridViewTextBoxColumn Col座位分组id;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col增加;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col减少;
        private DataGridViewTextBoxColumn Col区域id;
        private TextBoxExtend txtyajin;
        private DataGridViewTextBoxColumn Col票类ID;
        private DataGridViewTextBoxColumn Col票类;
        private DataGridViewTextBoxColumn Col价格;
        private DataGridViewTextBoxColumn Colyajin1;
        /// <summary>
        /// Read-only quantity, changed only through the add and reduce buttons; its changes drive
        /// GridSelect_CellValueChanged.
        /// </summary>
        private DataGridViewTextBoxColumn Col购买数量;
        private DataGridViewTextBoxColumn Col应收金额;
        private DataGridViewCheckBoxColumn Col实名购票2;
        private DataGridViewTextBoxColumn Col优惠金额;
        private DataGridViewTextBoxColumn Col实收金额;
        private DataGridViewTextBoxColumn Col时段场次;
        private DataGridViewTextBoxColumn Col座位分组2;
        private DataGridViewTextBoxColumn ColIsUseSeat1;
        /// <summary>
        /// Identities the row needs, kept equal to the quantity for real-name kinds.
        /// </summary>
        private DataGridViewTextBoxColumn Col需录证件数;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col添加证件;
        /// <summary>
        /// Session id of the cart row; empty for kinds sold without a session.
        /// </summary>
        private DataGridViewTextBoxColumn Col场次id;
        private DataGridViewTextBoxColumn Col座位分组id2;
        private DataGridViewTextBoxColumn Col区域ID2;
        /// <summary>
        /// Hidden count of entered identities, filled by CountAllTicket and compared with the
        /// required count at payment.
        /// </summary>
        private DataGridViewTextBoxColumn Col已录证件数;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col移除;
        private DataGridViewTextBoxColumn colzj票类ID;
        private DataGridViewTextBoxColumn Col折扣方案ID;
        private DataGridViewTextBoxColumn Col人员ID;
        private DataGridViewTextBoxColumn col证件票类;
        private DataGridViewTextBoxColumn Col证件时段场次;
        private DataGridViewTextBoxColumn Col座位分组3;
        private DataGridViewTextBoxColumn ColIsUseSeat2;
        private DataGridViewTextBoxColumn Col证件姓名;
        private DataGridViewTextBoxColumn Col证件号码;
        private DataGridViewTextBoxColumn Col证件规则;
        private DataGridViewTextBoxColumn Col证件类型;
        private DataGridViewTextBoxColumn Col证件时段场次id;
        private DataGridViewTextBoxColumn Col已标注;
        private DataGridViewTextBoxColumn Col座位分组id3;
        private DataGridViewTextBoxColumn Col区域ID3;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn Col移除证件;
    }
}
