/*
 * Edits the seating areas of one activity session at one venue, and the seat grid of each area. On
 * load the form works out the session, asking for its code when none was passed in. It then fills
 * the area combo and the two price-group combos. Selecting an area puts that row's entity in
 * tPlaceAreaEntity and calls state(), which sets the controls for the mode in EditType (0 browse,
 * 1 add, 2 or 3 existing area) and loads the area's seats into seatDesign1. Save checks the header
 * fields, merges the grid's seats with the area's stored seat rows and passes both to
 * tActivitySessionSeatService.Add. SQL is built by concatenation, with values passed through
 * SqlText.
 */
using DotNet.WinForm.CommonModule.Report.DevExpress;
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

using DotNet.Utilities;

namespace DotNet.WinForm
{
    using Business.OneCard;
    using CommonModule.Utilities.UserControl;
    using DotNet.Business;

    /// <summary>
    /// 场次座位管理
    /// </summary>
    public partial class FrmPlanSeatDesign :BaseForm
    {
        /// <summary>
        /// Venue entity, loaded in FormOnLoad from PlaceID. Its Name fills the read-only venue box,
        /// and its Id is stamped on new seats and used in the duplicate checks on save.
        /// </summary>
        public tPlaceAdminEntity tPlaceAdminEntity = null;
        /// <summary>
        /// Area currently shown. Each cbarea selection replaces it with that item's Tag object.
        /// Save and copy change this same object in place, so the combo item's Tag changes too.
        /// </summary>
        public tActivitySessionAreaEntity tPlaceAreaEntity = null;    
        /// <summary>
        /// Session entity. Its Bodate, Name, ActivityID and ActivityName are copied onto every seat
        /// entity that save builds.
        /// </summary>
        private tActivitySessionEntity tActivitySession;
 
        /// <summary>
        /// Rows from the last LoadAreaList call, one per area listed in cbarea.
        /// </summary>
        public DataTable dataTable;
        /// <summary>
        /// True when any seat loaded by state() has bUsed 1 or 3. It blocks deleting the seats and
        /// makes a change of naming mode ask for confirmation.
        /// </summary>
        private bool HavSale = false;
        /// <summary>
        /// Takes the value returned by tActivitySessionSeatService.Add after a save or a copy.
        /// </summary>
        public string SelectID = "";

        public string ActivitySessionID = "";
        public string PlaceID = "";
        
        /// <summary>
        /// Both ids are kept as strings and used in every query on this form; given empty (from the
        /// menu), FormOnLoad asks for the session and takes its venue.
        /// </summary>
        public FrmPlanSeatDesign(string placeid,string ActivitySessionID)
        {
            InitializeComponent();
            this.ActivitySessionID = ActivitySessionID;
            PlaceID = placeid;
        }

        public void Loadgroup()
        {
            try
            {
                // Distinct price groups from the session's enabled, non-deleted ticket rows,
                // ordered by name.
                string sqltxt = @"select  distinct priceareaid,pricearea from  tActivitySessionTicket a                               
                          where a.DeletionStateCode=0 and a.Enabled =1  and a.tActivitySessionID ='"+ SqlText(ActivitySessionID) + "' order by pricearea";

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sqltxt);
                cbplacce.Items.Clear();
                cbpricegroup.Items.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The same item object goes into both combos, so both lists have the same
                    // items at the same indexes. state() relies on this when it uses an index from
                    // cbpricegroup to select in cbplacce.
                    ComboboxItem a = new ComboboxItem();
                    a.Text = dt.Rows[i]["pricearea"].ToString();
                    a.Tag = dt.Rows[i]["priceareaid"].ToString();
                    a.Value = dt.Rows[i]["priceareaid"].ToString();
                    cbplacce.Items.Add(a);

                    cbpricegroup.Items.Add(a);
                }
                // With at least one group, both combos start on the first one. With none, both
                // stay unselected, and save later stops at the price-group checks.
                if (cbplacce.Items.Count > 0)
                {
                    cbplacce.SelectedIndex = 0;
                    cbpricegroup.SelectedIndex = 0;

                }
            }
            catch (Exception ex)
            {
                ListBoxAdd(ex.Message, true);
            }
        }

        public void LoadAreaList()
        {
            // Only non-deleted areas of this session and venue with IsUseSeat=1 are listed,
            // ordered by name.
            dataTable = DBServiceHelper.businessDbHelper.Fill(UserInfo, "select * from  tActivitySessionArea where   ISNULL(DeletionStateCode,0)=0 and tActivitySessionId='" + SqlText(ActivitySessionID) + "' and PlaceID ='" + SqlText(PlaceID)
                                                           + "' and IsUseSeat=1 order by name ");
            cbarea.Items.Clear();
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                ComboboxItem a = new ComboboxItem();
                a.Text = dataTable.Rows[i]["Name"].ToString();
                a.Value = dataTable.Rows[i]["id"].ToString();
                // The Tag holds an entity built from the row, so selecting an area needs no
                // further query.
                a.Tag = new tActivitySessionAreaEntity(dataTable.Rows[i]);
                cbarea.Items.Add(a);
            }
             
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b. Null returns null, which concatenates as an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 窗体加载 插入用户操作日志
        /// </summary>
        public override void FormOnLoad()
        {
            // 菜单打开时没有场次: 按编号选一个场次, 场馆取它的场馆; 没有这个场次时关闭
            if (string.IsNullOrEmpty(ActivitySessionID))
            {
                // Cancelling the box gives a null session, so the form reports that the session
                // was not found and closes.
                FrmInputBox input = new FrmInputBox("请输入场次编号:");
                tActivitySession = input.ShowDialog() == DialogResult.OK ? DBServiceHelper.tActivitySessionService.GetEntity(UserInfo, input.inputText) : null;
                if (tActivitySession == null || tActivitySession.Id == null)
                {
                    ListBoxAdd("没有这个场次", true);
                    this.Close();
                    return;
                }
                ActivitySessionID = tActivitySession.Id;
                PlaceID = tActivitySession.PlaceID;
            }
            // The session is fetched again here, so both entry paths, passed-in id or typed code,
            // end with the same entity.
            tActivitySession = DBServiceHelper.tActivitySessionService.GetEntity(UserInfo, ActivitySessionID);
            tPlaceAdminEntity = DBServiceHelper.tPlaceAdminService.GetEntity(UserInfo, PlaceID);
             
            // Areas load before price groups. The selection handler is attached only after both,
            // so that selecting index 0 at the end of this method runs state() with the price
            // combos already filled.
            LoadAreaList();
            Loadgroup();
            this.cbarea.SelectedIndexChanged += new System.EventHandler(this.cbarea_SelectedIndexChanged);
            EditType = 0;
         
            // The two colour panels are swatches beside the radio buttons, and the grid is given
            // the same use and unuse colours so the swatches match the seats.
            panel3.BackColor = Color_UintToColor(this.GetSystemInfo().SeatUseColor.Value);
            panel5.BackColor = Color_UintToColor(this.GetSystemInfo().SeatUnUseColor.Value);
            seatDesign1.OperType = 2;
            seatDesign1.FontSize = this.GetSystemInfo().SeatTextSize.Value;
            seatDesign1.SeatSize = this.GetSystemInfo().SeatSize.Value;
            seatDesign1.UseColor = panel3.BackColor;
            seatDesign1.UnUseColor = panel5.BackColor;
            seatDesign1.AfterClick += BtnClick;
            edtPlaceName.Text = tPlaceAdminEntity.Name;
            // If the session has no area, nothing is selected and state() is not called, so the
            // header panel keeps its designer defaults.
            if (cbarea.Items.Count > 0)
            {
                cbarea.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Applies EditType to the menu items and panels. For any mode except add, it also copies
        /// the selected area's fields into the header and rebuilds the grid from stored seats.
        /// Every caller sets EditType first.
        /// </summary>
        private void state()
        {
            // Menu items that change the area set are enabled only while browsing (EditType 0).
            // Save and cancel are enabled only in a mode above 0.
            bool add = EditType == 1;
            cbarea.Enabled = EditType == 0;

            seatDesign1.OperType = 2; //坐席设计操作选项默认是无操作 

            btnadd.Enabled = EditType == 0;// 新增 必须在浏览状态画面
            复制区域Copy.Enabled = EditType == 0;
            btnedit.Enabled = EditType == 0;// 编辑 必须在浏览状态画面
            btndelete.Enabled = EditType == 0;
            btnsave.Enabled = EditType > 0;   //保存 必须在编辑状态画面
            btncancel.Enabled = EditType > 0;//取消 必须在编辑状态画面
            edtnoseat.Enabled = EditType > 0;
           

            // When tPlaceAreaEntity is null, for example when cancel is pressed with no area in
            // the list, the first field read throws and the catch below shows the message.
            if (EditType == 0 || EditType == 2 || EditType == 3)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    HavSale = false;
                    Edt区域名称.Text = tPlaceAreaEntity.Name;
                    Edt区域编号.Text = tPlaceAreaEntity.Code;
                    Edt坐席排数.Text = string.Format("{0}", tPlaceAreaEntity.SeatRowsCount);
                    Edt坐席排数.Tag = tPlaceAreaEntity.SeatRowsCount;
                    Edt坐席列数.Text = string.Format("{0}", tPlaceAreaEntity.SeatColumnsCount);
                    Edt坐席列数.Tag = tPlaceAreaEntity.SeatColumnsCount;
                    edtnoseat.Text = string.Format("{0}", tPlaceAreaEntity.NoseatCount);
                    edtnoseat.Tag = tPlaceAreaEntity.NoseatCount;

                    // Both price combos are cleared first, so if the stored id matches no item the
                    // combo stays unselected and save then asks for a group.
                    cbplacce.SelectedIndex = -1;
                    // TextType indexes the five naming modes in cbSetName. Null falls back to 4,
                    // manual naming. Setting the index runs cbSetName_SelectedIndexChanged, which
                    // does not prompt here because HavSale was cleared above.
                    if (tPlaceAreaEntity.TextType != null)
                    {
                        cbSetName.SelectedIndex = tPlaceAreaEntity.TextType.Value;
                    }
                    else
                    {
                        cbSetName.SelectedIndex = 4;
                    }
                    cbpricegroup.SelectedIndex = -1;

                    // The loop runs over cbpricegroup only but also selects in cbplacce, which
                    // holds the same items in the same order (see Loadgroup).
                    for (int i=0;i< cbpricegroup.Items.Count; i++)
                    {
                        ComboboxItem cbitem = (ComboboxItem)cbpricegroup.Items[i];
                        if (cbitem.Value.ToString() == tPlaceAreaEntity.Priceareaid)
                        {
                            cbplacce.SelectedIndex = i;
                        }
                        if (cbitem.Value.ToString() == tPlaceAreaEntity.Seatpriceareaid)
                        {
                            cbpricegroup.SelectedIndex = i;
                        }
                    }
                    
 

                    // These totals are set after the row and column boxes, whose TextChanged
                    // handler has already written rows times columns into both boxes. These lines
                    // replace that with the stored counts.
                    textBoxExtend1.Text = string.Format("{0}", tPlaceAreaEntity.AllSeatCount);
                    textBoxExtend2.Text = string.Format("{0}", tPlaceAreaEntity.ValidSeatCount);
                    checkBoxExtend1.Checked = tPlaceAreaEntity.Enabled == 1;

                    List<SeatDesignValidMsg> SeatDesignValidMsgLst = new List<SeatDesignValidMsg>();

                    // Loads only seats of Activitytype 1 that are not deleted and whose
                    // PlaceAreaID equals the area Id.
                    string sql = "select a.*  from tActivitySessionSeatAll a where  Activitytype=1 and  ActivitySessionID ='" + SqlText(ActivitySessionID) + "' and isnull(a.DeletionStateCode,0)=0 and   a.PlaceAreaID='"+ SqlText(tPlaceAreaEntity.Id .ToString())+ "'";
                    DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                    foreach (DataRow dr in dt.Rows)
                    {
                        SeatDesignValidMsg SeatDesignValidMsg = new SeatDesignValidMsg();
                        SeatDesignValidMsg.ID = dr["id"].ToString();
                        SeatDesignValidMsg.RowIndex = Convert.ToInt16(dr["RowIndex"].ToString());
                        SeatDesignValidMsg.ColumnIndex = Convert.ToInt16(dr["ColumnIndex"].ToString());
                        SeatDesignValidMsg.Active = Convert.ToInt32(dr["Enabled"].ToString());
                        SeatDesignValidMsg.sText = dr["sText"].ToString();
                        SeatDesignValidMsg.Saled = Convert.ToInt32(dr["bUsed"].ToString());//0 未售出 1 已售出 3批量保留
                        SeatDesignValidMsg.IsSeat = Convert.ToInt32(dr["IsUseSeat"].ToString());
                        SeatDesignValidMsg.bSetColor = false;
                        SeatDesignValidMsgLst.Add(SeatDesignValidMsg);
                        if (SeatDesignValidMsg.Saled==1|| SeatDesignValidMsg.Saled == 3)
                        {
                            HavSale = true;
                        }

                    }
                    // The row and column counts are nullable, so a null there throws when read.
                    // The catch below turns that into a message, and the grid is not reloaded.
                    seatDesign1.LoadSeatDesignValidMsg(SeatDesignValidMsgLst, tPlaceAreaEntity.SeatRowsCount.Value, tPlaceAreaEntity.SeatColumnsCount.Value);
                    // Browsing locks both panels. In an edit mode they open, and the grid-shape
                    // inputs open only when the area has no stored seats yet.
                    if (EditType == 0)
                    {
                        panel4.Enabled = false;
                        panel2.Enabled = false;

                    }
                    else
                    {
                        panel4.Enabled = true;
                        panel2.Enabled = true;
                        //1 已经有座位就不能修改排数 和列数 和少数了

                        if (SeatDesignValidMsgLst.Count==0)
                        {
                            btn创建坐席.Enabled = true;
                            Edt坐席列数.Enabled = true;
                            Edt坐席排数.Enabled = true;
                            edtnoseat.Enabled = true;
                            cbSetName.Enabled = true;
                        }
                        else
                        {
                            btn创建坐席.Enabled = false;
                            Edt坐席列数.Enabled = false;
                            Edt坐席排数.Enabled = false;
                            edtnoseat.Enabled = false;
                            cbSetName.Enabled = false;
                        }
                    }
                   
                }
                catch (Exception ex)
                {
                    ListBoxAdd_Value = ex.Message;
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
            else
            {
                // Add mode gives the area a fresh code. The code box is hidden in the designer, so
                // the user never types it, and save's duplicate check runs against this generated
                // value.
                Edt区域编号.Text = StringUtil.GetNewObjId();
                Edt坐席排数.Enabled = add;
                Edt坐席列数.Enabled = add;
                btn创建坐席.Enabled = add;
                panel4.Enabled = true;
                panel2.Enabled = true;               
            }
        }

        /// <summary>
        /// Attached to seatDesign1.AfterClick, so it refreshes the no-seat and valid counts from
        /// the grid after each click. The order matters: setting edtnoseat fires the shared
        /// TextChanged handler, which overwrites textBoxExtend2 with rows times columns, and the
        /// next line then puts the grid's count back.
        /// </summary>
        public SeatState BtnClick(SeatDesignValidMsg nTag,int operType)
        {
            edtnoseat.Text = seatDesign1.GetNoSeatCount.ToString();
            textBoxExtend2.Text =seatDesign1.GetValidSeatCount().ToString();
            return null;
        }

        private void btn创建坐席_Click(object sender, EventArgs e)
        {
            try
            {
                // Only empty boxes are rejected here. Rows, columns and the no-seat count are then
                // passed to BuildSeat, and any exception it throws becomes a message.
                if (Edt坐席排数.Text.Trim().Length == 0)
                {
                    ListBoxAdd_Value = "请先输入坐席排数";
                    Edt坐席排数.Focus();
                    return;
                }
                if (Edt坐席列数.Text.Trim().Length == 0)
                {
                    ListBoxAdd_Value = "请先输入坐席列数";
                    Edt坐席列数.Focus();
                    return;
                }
                seatDesign1.BuildSeat(Edt坐席排数.Text.ToInt(), Edt坐席列数.Text.ToInt(), edtnoseat.Text.ToInt());

            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// Wired in the designer to the row, column and no-seat boxes. Whichever box changes, the
        /// total and valid boxes both become rows times columns, so the no-seat count does not
        /// change them. Example: 10 rows and 20 columns give 200 in both. If either box is empty
        /// the previous totals stay.
        /// </summary>
        private void Edt坐席排数_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Edt坐席排数.Text.Trim().Length == 0)
                {
                    return;
                }
                if (Edt坐席列数.Text.Trim().Length == 0)
                {
                    return;
                }
                textBoxExtend1.Text = (Edt坐席排数.Text.ToInt() * Edt坐席列数.Text.ToInt()).ToString();
                textBoxExtend2.Text = (Edt坐席排数.Text.ToInt() * Edt坐席列数.Text.ToInt()).ToString();
                

            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        private void buttonExtend3_Click(object sender, EventArgs e)
        {
            try
            {
                // HavSale comes from the last state() load, so seats sold or reserved since then
                // are not seen here.
                if (HavSale)
                {
                    ListBoxAdd_Value = "存在有座位已经销售,不能删除座位信息";
                    return;
                }
                string tishi = "确定删除区域[" + tPlaceAreaEntity.Name + "]的座位信息吗?";
                if (ListBoxAdd(tishi, AppMessage.MSG0000, ShowMessageButton.OKCancel) == System.Windows.Forms.DialogResult.OK)
                {
                    List<SeatDesignValidMsg> SeatDesignValidMsgLst = seatDesign1.GetSeatDesignValidMsg();
                    // Starting with '0' keeps the IN list non-empty when the grid has no seats,
                    // e.g. '0' or '0','a','b'.
                    string strid = "'0'";
                    foreach (SeatDesignValidMsg roww in SeatDesignValidMsgLst)
                    {
                        // Example: seats with ids a and b give '0','a','b'.
                        strid = strid + ",'" + SqlText(roww.ID) + "'";
                    }
                    // Both seat tables are soft-deleted with the same id list. After that the grid
                    // is emptied and the shape inputs are unlocked, so a new grid can be built
                    // before saving.
                    DBServiceHelper.businessDbHelper.ExecuteNonQuery(UserInfo, "update " + tActivitySessionSeatAllEntity.TableName + " set DeletionStateCode =1 where id in (" + strid + ")");
                    DBServiceHelper.businessDbHelper.ExecuteNonQuery(UserInfo, "update " + tActivitySessionSeatEntity.TableName + " set DeletionStateCode =1 where id in (" + strid + ")");
                    seatDesign1.DeleteAllSeat();
                    btn创建坐席.Enabled = true;
                    Edt坐席列数.Enabled = true;
                    Edt坐席排数.Enabled = true;
                    edtnoseat.Enabled = true;
                    cbSetName.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }

        /// <summary>
        /// Shared by all five radio buttons. CheckedChanged fires on the button being cleared as
        /// well as on the one being checked, but the handler reads which button is checked now, so
        /// both calls give the same OperType: enable 1, disable 0, no action 2, aisle -1, naming 4.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                seatDesign1.OperType = 1;
            }
            else if (radioButton2.Checked)
            {
                seatDesign1.OperType = 0;
            }
            else if (radioButton3.Checked)
            {
                seatDesign1.OperType = 2;
            }
            else if (radioButton4.Checked)
            {
                seatDesign1.OperType = -1;
            }
            else if (radioButton5.Checked)
            {
                seatDesign1.OperType = 4;
            }
        }

        /// <summary>
        /// Save for both add and edit. It checks the header in the order of the lines below, then
        /// checks that the area code and name are unique in this session and venue, rebuilds the
        /// seat entity list and calls Add. Convert.ToInt32 throws on text that is not a number, and
        /// the catch shows that as the message.
        /// </summary>
        private void buttonExtend2_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (Edt区域名称.Text.Trim().Length == 0)
                {
                    ListBoxAdd_Value = "请先输入区域名称";
                    Edt区域名称.Focus();
                    return;
                }
                if (cbplacce.SelectedIndex < 0)
                {
                    ListBoxAdd_Value = "请选择无座价格分组";
                    cbplacce.Focus();
                    return;
                }
                if (cbpricegroup.SelectedIndex < 0)
                {
                    ListBoxAdd_Value = "请选择有座价格分组";
                    cbpricegroup.Focus();
                    return;
                }
                if (Convert.ToInt32(Edt坐席排数.Text) == 0)
                {
                    ListBoxAdd_Value = "请先输入坐席排数";
                    Edt坐席排数.Focus();
                    return;
                }
                if (Convert.ToInt32(Edt坐席列数.Text) == 0)
                {
                    ListBoxAdd_Value = "请先输入坐席列数";
                    Edt坐席列数.Focus();
                    return;
                }
                if (Convert.ToInt32(textBoxExtend2.Text) == 0)
                {
                    ListBoxAdd_Value = "可用数量不能小于0,请输入数量";
                    Edt坐席列数.Focus();
                    return;
                }
                // SeatSaled is read from the grid. When seats are sold, the enabled box is ticked
                // again before returning, so a second save keeps the area enabled.
                if (seatDesign1.SeatSaled > 0&&checkBoxExtend1.Checked==false)
                {
                    ListBoxAdd_Value = "已有销售座位的区域不能停用";
                    checkBoxExtend1.Checked = true;
                    return;
                }

                if (string.IsNullOrEmpty(edtnoseat.Text))
                {
                    edtnoseat.Text = "0";
                }

                // An empty grid stops the save before any query is run.
                List<SeatDesignValidMsg> SeatDesignValidMsgLst = seatDesign1.GetAllSeatMsg();
                if (SeatDesignValidMsgLst.Count == 0)
                {
                    ListBoxAdd_Value = "请先创建坐席";
                    return;
                }

                ComboboxItem cbitem = (ComboboxItem)cbplacce.SelectedItem;
                ComboboxItem cbitem2 = (ComboboxItem)cbpricegroup.SelectedItem;

                bool bAdd = false;

                string selsqlall = @"select  1  from  tActivitySessionArea a where DeletionStateCode=0 and tActivitySessionId ='" + SqlText(ActivitySessionID) + "' and a.PlaceID = '" + SqlText(tPlaceAdminEntity.Id) + "' and a.Code='" + SqlText(Edt区域编号.Text.Trim()) + "' ";

                string selsqlall2 = @"select  1  from  tActivitySessionArea a where DeletionStateCode =0 and tActivitySessionId ='" + SqlText(ActivitySessionID) + "' and a.PlaceID = '" + SqlText(tPlaceAdminEntity.Id) + "' and a.name='" + Edt区域名称.Text.Trim().Replace("'", "''") + "' ";
                // Add mode starts a new entity with a null Id. Edit mode keeps the selected entity
                // and leaves its own row out of both duplicate checks through the id clause.
                if (EditType == 1)
                {
                    bAdd = true;
                    tPlaceAreaEntity = new tActivitySessionAreaEntity();
                    tPlaceAreaEntity.Id = null;
                    tPlaceAreaEntity.Code = Edt区域编号.Text;
                    tPlaceAreaEntity.PlaceID = tPlaceAdminEntity.Id;
                   
                }
                else
                {
                    selsqlall = selsqlall + " and a.id <>'" + SqlText(tPlaceAreaEntity.Id) + "'";
                    selsqlall2 = selsqlall2 + " and a.id <>'" + SqlText(tPlaceAreaEntity.Id) + "'";

                }
                if (DBServiceHelper.businessDbHelper.Fill(UserInfo, selsqlall).Rows.Count > 0)
                {
                    ListBoxAdd("区域编号已存在,请重新填写", true);
                    Edt区域编号.Focus();
                    return;
                }
                if (DBServiceHelper.businessDbHelper.Fill(UserInfo, selsqlall2).Rows.Count > 0)
                {
                    ListBoxAdd("区域名称已存在,请重新填写", true);
                    Edt区域名称.Focus();
                    return;
                }

                // All header values are written onto the entity only after every check has passed,
                // so an early return leaves the entity as it was.
                tPlaceAreaEntity.Code = Edt区域编号.Text;
                tPlaceAreaEntity.Name = Edt区域名称.Text;
                tPlaceAreaEntity.PlaceID = PlaceID;
                tPlaceAreaEntity.SeatRowsCount = Edt坐席排数.Text.ToInt();
                tPlaceAreaEntity.SeatColumnsCount = Edt坐席列数.Text.ToInt();
                tPlaceAreaEntity.AllSeatCount = textBoxExtend1.Text.ToInt();
                tPlaceAreaEntity.ValidSeatCount = textBoxExtend2.Text.ToInt();
                tPlaceAreaEntity.NoseatCount = edtnoseat.Text.ToInt();
                tPlaceAreaEntity.Priceareaid = cbitem.Value.ToString();
                tPlaceAreaEntity.Seatpriceareaid = cbitem2.Value.ToString();
                tPlaceAreaEntity.TextType = cbSetName.SelectedIndex;
                tPlaceAreaEntity.DeletionStateCode = 0;
                tPlaceAreaEntity.TActivitySessionId = ActivitySessionID;
                tPlaceAreaEntity.Enabled = checkBoxExtend1.Checked?1:0;
                tPlaceAreaEntity.IsUseSeat =  1;
                
                 List<tActivitySessionSeatEntity> tActivitySessionSeatEntityList = new List<tActivitySessionSeatEntity>();
                int sortcode = 1;
                // Loads the area's stored seat rows by area code and marks each one deleted. A row
                // whose Id matches a grid seat is reset to 0 further down. Rows with no matching
                // seat stay marked and are passed to Add that way.
                string sqll = "select * from tActivitySessionSeatAll where ActivitySessionID='" + SqlText(ActivitySessionID) + "' and PlaceAreaID='" + SqlText(Edt区域编号.Text) + "' ";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sqll);
                var deleteall = from r in dt.Rows.Cast<DataRow>()
                            select new tActivitySessionSeatEntity(r)
                            {
                                DeletionStateCode = 1
                            };

                tActivitySessionSeatEntityList = deleteall.ToList();

                // A separate copy for lookups, so the loop can search the original rows while new
                // entities are added to the list that is sent.
                List<tActivitySessionSeatEntity> oldtActivitySessionSeatEntityList = tActivitySessionSeatEntityList.ToList();

                for (int i = 0; i < SeatDesignValidMsgLst.Count; i++)
                {
                    tActivitySessionSeatEntity oSeatEntity = null;
                    // In add mode each grid seat becomes a new entity. In edit mode a grid seat
                    // whose ID matches a stored row reuses that row, and only unmatched seats are
                    // created. Example: 4 stored rows and 3 grid seats, 2 of them matching, give 5
                    // entities: 2 revived, 2 still deleted and 1 new.
                    if (bAdd)
                    {
                        oSeatEntity = new tActivitySessionSeatEntity();
                        oSeatEntity.Id = null;
                        oSeatEntity.Code = SeatDesignValidMsgLst[i].ID;
                        oSeatEntity.PlaceID = tPlaceAdminEntity.Id;
                        oSeatEntity.PlaceAreaID = tPlaceAreaEntity.Code;
                        oSeatEntity.PlaceArea = tPlaceAreaEntity.Name;
                        oSeatEntity.areasort = tPlaceAreaEntity.SortCode;
                        oSeatEntity.ActivitySessionID = ActivitySessionID;
                        oSeatEntity.ActivitySessionPID = ActivitySessionID;
                        oSeatEntity.Activitytype = 1;
                        oSeatEntity.IsUseSeat = 1;
                        oSeatEntity.BUsed = 0;
                        oSeatEntity.DeletionStateCode = 0;
                        oSeatEntity.Enabled = 1;
                        oSeatEntity.Bodate = tActivitySession.Bodate;
                        oSeatEntity.IVersion = 0;
                        oSeatEntity.SeatCount = 1;
                        // sortcode follows the grid's order and is set only on new entities.
                        // Reused rows keep their stored SortCode.
                        oSeatEntity.SortCode = sortcode;
                        tActivitySessionSeatEntityList.Add(oSeatEntity);
                    }
                    else
                    {
                        oSeatEntity = oldtActivitySessionSeatEntityList.FirstOrDefault(p => p.Id == SeatDesignValidMsgLst[i].ID.ToString());
                        if (null==oSeatEntity)
                        {
                            oSeatEntity = new tActivitySessionSeatEntity();
                            oSeatEntity.Id = null;
                            oSeatEntity.Code = SeatDesignValidMsgLst[i].ID;
                            oSeatEntity.PlaceID = tPlaceAdminEntity.Id;
                            oSeatEntity.PlaceAreaID = tPlaceAreaEntity.Code;
                            oSeatEntity.PlaceArea = tPlaceAreaEntity.Name;
                            oSeatEntity.areasort = tPlaceAreaEntity.SortCode;
                            oSeatEntity.ActivitySessionID = ActivitySessionID;
                            oSeatEntity.ActivitySessionPID = ActivitySessionID;
                            oSeatEntity.Activitytype = 1;
                            oSeatEntity.IsUseSeat = 1;
                            oSeatEntity.BUsed = 0;
                            oSeatEntity.DeletionStateCode = 0;
                            oSeatEntity.Enabled = 1;
                            oSeatEntity.Bodate = tActivitySession.Bodate;
                            oSeatEntity.IVersion = 0;
                            oSeatEntity.SeatCount = 1;
                            oSeatEntity.SortCode = sortcode;
                            tActivitySessionSeatEntityList.Add(oSeatEntity);
                        }
                    }
                    // Fields from here on are set on every grid seat, new or reused, so they
                    // always reflect the current grid and header.
                    oSeatEntity.Name = tActivitySession.Name;
                    oSeatEntity.ActivityID = tActivitySession.ActivityID;
                    oSeatEntity.ActivityName = tActivitySession.ActivityName;
                    oSeatEntity.RowIndex = SeatDesignValidMsgLst[i].RowIndex;
                    oSeatEntity.ColumnIndex = SeatDesignValidMsgLst[i].ColumnIndex;
                    oSeatEntity.SText = SeatDesignValidMsgLst[i].sText;
                    oSeatEntity.Enabled = SeatDesignValidMsgLst[i].Active;
                    oSeatEntity.IsUseSeat = SeatDesignValidMsgLst[i].IsSeat; 
                    oSeatEntity.DeletionStateCode = 0;
                    oSeatEntity.ActivitySessionID = ActivitySessionID;
                    // Seats flagged as seats take the seated price group (cbpricegroup). All
                    // others take the no-seat group (cbplacce).
                    if (oSeatEntity.IsUseSeat==1)
                    {
                        oSeatEntity.Priceareaid = cbitem2.Value.ToString();
                        oSeatEntity.Pricearea = cbitem2.Text;
                    }
                    else
                    {
                        oSeatEntity.Priceareaid = cbitem.Value.ToString();
                        oSeatEntity.Pricearea = cbitem.Text;
                    }
                    sortcode = sortcode + 1;

                }
                string resultValue = string.Empty;
                string strValue = string.Empty;
                SelectID = DBServiceHelper.tActivitySessionSeatService.Add(UserInfo, tPlaceAreaEntity, tActivitySessionSeatEntityList, out resultValue, out strValue);
                if (resultValue == StatusCode.OK.ToString())
                {
                   // The old position is restored by index after the reload. LoadAreaList orders
                   // by name, so the item at that index is whichever area sorts there now. Setting
                   // the index fires cbarea_SelectedIndexChanged, which reloads that area through
                   // state().
                   int index= cbarea.SelectedIndex;
                    ListBoxAdd_Value = "场馆区域[" + tPlaceAreaEntity.Name + "]保存成功";
                    LoadAreaList();
                    EditType = 0;
                    state();
                    cbarea.SelectedIndex = index;
                   
                }
                else
                {
                    ListBoxAdd_Value = "场馆区域[" + tPlaceAreaEntity.Name + "]保存失败:" + strValue;
                }

            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void 取消ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If areas exist but none is selected, the first one is selected. This runs the
            // selection handler while EditType still holds the old mode, and then state() runs
            // again for browse mode.
            if (cbarea.Items.Count > 0&&cbarea.SelectedIndex<0)
            {
                cbarea.SelectedIndex = 0;
            }
            EditType = 0;
            state();
        }

        private void cbarea_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbarea.SelectedItem != null)
            {
                tPlaceAreaEntity = (tActivitySessionAreaEntity)((ComboboxItem)cbarea.SelectedItem).Tag;
                state();
            }
        }

        /// <summary>
        /// Clears the header and the grid and sets the naming mode to 0. Setting the row and column
        /// boxes to 0 also fires the shared TextChanged handler. HavSale is cleared so later naming
        /// changes do not ask for confirmation.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {
            EditType = 1;
            Edt区域名称.Clear();
            Edt坐席排数.Text = "0";
            Edt坐席列数.Text = "0";
            edtnoseat.Text = "0";
            textBoxExtend1.Text = "0";
            textBoxExtend2.Text = "0";
            cbSetName.SelectedIndex = 0;

            HavSale = false;
            seatDesign1.DeleteAllSeat();
            state();
        }

        private void btnedit_Click(object sender, EventArgs e)
        {
            if (cbarea.SelectedIndex < 0)
            {
                ListBoxAdd("请选择区域", true);
                cbarea.Focus();
                return;
            }
            // Edit keeps the selected area. state() then reloads it and decides from its stored
            // seats whether the grid shape can still be changed.
            EditType = 2;
            state();
        }

        private void btndelete_Click(object sender, EventArgs e)
        {
            if (cbarea.SelectedIndex < 0)
            {
                ListBoxAdd("请选择要删除的区域", true);
                cbarea.Focus();
                return;
            }
            string tishi ="确定删除区域["+ tPlaceAreaEntity.Name + "]信息吗?" ;
            if (ListBoxAdd(tishi, AppMessage.MSG0000, ShowMessageButton.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {

                // The area's seats in both seat tables, and then the area row itself, are
                // soft-deleted together through BatchSqlList. Success is reported as OKDelete, not
                // OK.
                List<string> sqllist = new List<string>();
                sqllist.Add("update " + tActivitySessionSeatAllEntity.TableName + " set DeletionStateCode =1 where  ISNULL(DeletionStateCode,0)=0 and ActivitySessionID='" + SqlText(ActivitySessionID) + "' and PlaceID ='"+ SqlText(PlaceID) + "' and PlaceAreaID ='"+ SqlText(tPlaceAreaEntity.Id) + "' ");
                sqllist.Add(" update " + tActivitySessionSeatEntity.TableName + " set DeletionStateCode =1 where  ISNULL(DeletionStateCode,0)=0 and ActivitySessionID='" + SqlText(ActivitySessionID) + "' and PlaceID ='" + SqlText(PlaceID) + "' and PlaceAreaID ='" + SqlText(tPlaceAreaEntity.Id) + "' ");
                sqllist.Add("update " + tActivitySessionAreaEntity.TableName + " set DeletionStateCode =1 where  ISNULL(DeletionStateCode,0)=0 and tActivitySessionId='" + SqlText(ActivitySessionID) + "' and PlaceID ='" + SqlText(PlaceID) + "' and id ='" + SqlText(tPlaceAreaEntity.Id) + "'");
                string resultValue = string.Empty;
                string strValue = string.Empty;
                DBServiceHelper.tActivitySessionSeatService.BatchSqlList(UserInfo, sqllist, out resultValue, out strValue);
                if (resultValue == StatusCode.OKDelete.ToString())
                {
                    ListBoxAdd_Value = "场馆区域["+ tPlaceAreaEntity.Name + "]删除成功";
                    // Only the grid is cleared. cbarea is not reloaded here, so the deleted area
                    // stays listed until LoadAreaList runs again.
                    seatDesign1.DeleteAllSeat();
                }
                else
                {
                    ListBoxAdd_Value = "场馆区域[" + tPlaceAreaEntity.Name + "]删除失败:"+ strValue;
                }
            }
        }

        private void 复制区域ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cbarea.SelectedIndex < 0)
            {
                ListBoxAdd("请选择要复制的区域", true);
                cbarea.Focus();
                return;
            }
            FrmInputBox inputbox1 = new FrmInputBox("请输入新的区域名称:");
            if (inputbox1.ShowDialog() == DialogResult.OK)
            {
                // Turns the selected area entity into the copy in place: a null Id makes Add
                // insert it, and it gets a new code and the typed name. No duplicate-name check
                // runs on this path.
                tPlaceAreaEntity.Id = null;
                tPlaceAreaEntity.Code = StringUtil.GetNewObjId();
                tPlaceAreaEntity.Name = inputbox1.inputText;

                // The source area's code is read from the header box, because the entity's Code
                // has just been replaced by the new one.
                string sqll = "select * from tActivitySessionSeat where ActivitySessionID='" + SqlText(ActivitySessionID) + "' and PlaceAreaID='" + SqlText(Edt区域编号.Text) + "' ";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sqll);
                List<tActivitySessionSeatEntity> tActivitySessionSeatEntityList = new List<tActivitySessionSeatEntity>();

                foreach (DataRow row in dt.Rows)
                {
                    tActivitySessionSeatEntity oSeatEntity = new tActivitySessionSeatEntity(row);
                    oSeatEntity.Id = null;
                    oSeatEntity.Code = StringUtil.GetNewObjId();
                    oSeatEntity.PlaceAreaID = tPlaceAreaEntity.Code;
                    oSeatEntity.PlaceArea = tPlaceAreaEntity.Name;
                    // Sold (1) and reserved (3) seats are copied back as free, with their sale
                    // fields cleared, so the new area starts with no sales.
                    if (oSeatEntity.BUsed==1||oSeatEntity.BUsed==3)
                    {
                        oSeatEntity.BUsed = 0;
                        oSeatEntity.BUsedTime = null;
                        oSeatEntity.CardNo = null;
                        oSeatEntity.Orderno = null;
                        oSeatEntity.Paidtype = null;
                        oSeatEntity.IVersion = 0;
                        oSeatEntity.Kind_no = null;
                        oSeatEntity.stockCode = null;
                    }
                    tActivitySessionSeatEntityList.Add(oSeatEntity);
                }

                string resultValue = string.Empty;
                string strValue = string.Empty;
                SelectID = DBServiceHelper.tActivitySessionSeatService.Add(UserInfo, tPlaceAreaEntity, tActivitySessionSeatEntityList, out resultValue, out strValue);
                if (resultValue == StatusCode.OK.ToString())
                {
                    int index = cbarea.SelectedIndex;
                    ListBoxAdd_Value = "场馆区域[" + tPlaceAreaEntity.Name + "]复制成功";
                    LoadAreaList();
                    EditType = 0;
                    state();
                    cbarea.SelectedIndex = index;
                }
                else
                {
                    ListBoxAdd_Value = "场馆区域[" + tPlaceAreaEntity.Name + "]复制失败:" + strValue;
                }
            }
        }

        /// <summary>
        /// Runs when the naming mode changes, including when state() sets it. If the user cancels
        /// the confirmation, the combo keeps the new index but the grid keeps its old TextType.
        /// </summary>
        private void cbSetName_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (HavSale)
            {
                string tishi = "存在有座位已销售,确定要修改区域[" + tPlaceAreaEntity.Name + "]的座位名称吗?";
                if (ListBoxAdd(tishi, AppMessage.MSG0000, ShowMessageButton.OKCancel) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

            }
            seatDesign1.TextType = cbSetName.SelectedIndex;
            // Mode 4 is manual naming and the only mode that allows the naming radio button. Any
            // other mode checks the enable button, whose handler sets OperType 1, and the next
            // line then sets it back to 2.
            if (cbSetName.SelectedIndex==4)
            {
                radioButton5.Enabled = true;
            }
            else
            {
                radioButton1.Checked = true;
                seatDesign1.OperType = 2;
                radioButton5.Enabled = false;

            }
           
        }
    }
}
