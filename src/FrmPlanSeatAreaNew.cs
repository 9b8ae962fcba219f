/*
 * Lays out a new seating area for one activity session and saves it. FormOnLoad finds the session,
 * activity and venue. When no venue was passed in, it first asks for a session number. It then
 * turns the venue's seat types into clickable type labels and adds three status labels.
 * btn创建坐席_Click asks uC_AreaSeat1 to build the grid and fills the derived count boxes; the type
 * and status labels then edit the selected seats, and buttonExtend3_Click clears the grid for
 * another try. buttonExtend1_Click turns the grid, plus the requested number of no-seat places,
 * into area, seat and ticket-in-use entities and passes all three lists to one Add call. It closes
 * with OK only when that call reports success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities;
using DotNet.WinForm.Properties;

namespace DotNet.WinForm
{
    /// <summary>
    /// The public fields are set by the caller before the form loads, or 所选场馆 is left null so
    /// FormOnLoad fills them from a session number; the save handler dereferences 所属活动 and 所选场馆
    /// directly, so both must be set by then.
    /// </summary>
    public class FrmPlanSeatAreaNew : DotNet.WinForm.BaseForm
    {
        public FrmPlanSeatAreaNew()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Session id written into the area's TActivitySessionId, each seat's ActivitySessionID and
        /// ActivitySessionPID, and each ticket-in-use row; it also scopes the duplicate-name and
        /// ticket-in-use queries.
        /// </summary>
        public string 场次单号 = "";
        /// <summary>
        /// Copied into Bodate of every saved seat and ticket-in-use entity; when taken from a
        /// session whose Bodate is null, GetValueOrDefault makes it DateTime.MinValue.
        /// </summary>
        public DateTime 场次日期;
        /// <summary>
        /// Set in FormOnLoad to the last seat type, in id order, whose Enabled is 1, and passed to
        /// BuildSeat for newly built seats; stays null when no type qualifies.
        /// </summary>
        public Business.OneCard.tPlaceSeatTypeEntity 默认坐席类型 = null;
        /// <summary>
        /// The last seat type with IsUseSeat 0; it gets no type label, and while it is null the
        /// no-seat count box is zeroed and disabled and saving with a positive count is refused.
        /// </summary>
        public Business.OneCard.tPlaceSeatTypeEntity 无座类型 = null;
        
        public Business.OneCard.tActivityEntity 所属活动 = null;
        public Business.OneCard.tPlaceAdminEntity 所选场馆 = null;
        public string SelectID = "";

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; Convert.ToString turns a null value into an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Everything after the session lookup runs inside one try whose catch only shows the
        /// message, so a failure part way leaves whatever labels were already added.
        /// </summary>
        public override void FormOnLoad()
        {
            // 菜单打开时没有场次: 按编号选一个场次, 场馆、活动与日期取它的; 没有这个场次时关闭
            if (所选场馆 == null)
            {
                FrmInputBox input = new FrmInputBox("请输入场次编号:");
                // Cancelling the input box gives a null session, the same as an unknown number, so
                // both paths log the message and close the form.
                Business.OneCard.tActivitySessionEntity session = input.ShowDialog() == DialogResult.OK ? Business.OneCard.DBServiceHelper.tActivitySessionService.GetEntity(UserInfo, input.inputText) : null;
                if (session == null || session.Id == null)
                {
                    ListBoxAdd("没有这个场次", true);
                    this.Close();
                    return;
                }
                场次单号 = session.Id;
                场次日期 = session.Bodate.GetValueOrDefault();
                所属活动 = new Business.OneCard.BaseOneCardService<Business.OneCard.tActivityEntity>(Business.OneCard.tActivityEntity.TableName).GetEntity(UserInfo, session.ActivityID);
                所选场馆 = Business.OneCard.DBServiceHelper.tPlaceAdminService.GetEntity(UserInfo, session.PlaceID);
            }
            try
            {
                // When the system code is "slh" only the caption of the area-name box changes, to
                // 车厢名称; nothing else in the form depends on it.
                if (GetSystemInfo().Code == "slh")
                    this.labelExtend1.Text = "车厢名称";

                // Sizes the seat grid to panel2's current size; BuildSeat later receives these
                // dimensions as its drawing area.
                this.uC_AreaSeat1.Left = 0;
                this.uC_AreaSeat1.Top = 0;
                this.uC_AreaSeat1.Height = panel2.Height;
                this.uC_AreaSeat1.Width = panel2.Width;

                // Deleted seat types are excluded, and ordering by id makes the last matching row
                // win for both the default type and the no-seat type.
                string sb = " select  *  from  tPlaceSeatType a where DeletionStateCode=0  and PlaceID='" + SqlText(所选场馆.Id) + "'    order by id";
                DataTable dt = Business.OneCard.DBServiceHelper.businessDbHelper.Fill(sb);

                foreach (DataRow dr in dt.Rows)
                {
                    Business.OneCard.tPlaceSeatTypeEntity sdTypeEntity = new Business.OneCard.tPlaceSeatTypeEntity(dr);

                    // Checked before the IsUseSeat test, so a no-seat type with Enabled 1 can also
                    // become the default type.
                    if (sdTypeEntity.Enabled == 1)
                    {
                        默认坐席类型 = sdTypeEntity;
                    }
                    if (sdTypeEntity.IsUseSeat == 0)
                    {
                        无座类型 = sdTypeEntity;
                        continue;
                    }
                    Label lab1 = new Label();
                    lab1.Text = sdTypeEntity.Name;
                    lab1.BackColor = System.Drawing.Color.Silver;
                    // A null or zero IColor keeps the Silver background; any other value is read
                    // as a 32-bit ARGB color.
                    if (sdTypeEntity.IColor != null && sdTypeEntity.IColor != 0)
                        lab1.BackColor = Color.FromArgb((Int32)sdTypeEntity.IColor);
                    lab1.BorderStyle = BorderStyle.FixedSingle;
                    lab1.Margin = new Padding(3);
                    lab1.Name = "label_" + sdTypeEntity.Id;
                    lab1.AutoSize = true;
                    lab1.Padding = new Padding(3);
                    // The Tag carries the seat type id that label1_Click passes to SetSearType.
                    lab1.Tag = sdTypeEntity.Id;
                    lab1.TextAlign = ContentAlignment.MiddleCenter;
                    lab1.Click += label1_Click;
                    this.flowLayoutPanel1.Controls.Add(lab1);
                }
                // The three status labels carry Tag values "1", "0" and "-1"; label2_Click passes
                // the tag to SetStatus, and "-1" is the status the count code treats as a blank
                // non-seat.
                Label lab = new Label();
                lab.BackColor = System.Drawing.Color.Silver;
                lab.BorderStyle = BorderStyle.FixedSingle;
                lab.Margin = new Padding(3); 
                lab.Name = "label_启用";
                lab.AutoSize = true;
                lab.Padding = new Padding(3);
                lab.Tag = "1";
                lab.Text = "启用";
                lab.TextAlign = ContentAlignment.MiddleCenter;
                lab.Click += label2_Click;
                flowLayoutPanel2.Controls.Add(lab);

                lab = new Label();
                lab.BackColor = System.Drawing.Color.Silver;
                lab.ForeColor = System.Drawing.Color.LightGray;
                lab.BorderStyle = BorderStyle.FixedSingle;
                lab.Margin = new Padding(3); 
                lab.Name = "label_停用";
                lab.AutoSize = true;
                lab.Padding = new Padding(3);
                lab.Tag = "0";
                lab.Text = "停用";
                lab.TextAlign = ContentAlignment.MiddleCenter;
                lab.Click += label2_Click;
                flowLayoutPanel2.Controls.Add(lab);
                lab = new Label();
                lab.BackColor = System.Drawing.Color.Silver;
                lab.ForeColor = System.Drawing.Color.White;
                lab.BorderStyle = BorderStyle.FixedSingle;
                lab.Margin = new Padding(3);
                lab.Name = "label_空白无座位";
                lab.AutoSize = true;
                lab.Padding = new Padding(3);
                lab.Tag = "-1";
                lab.Text = "空白无座位";
                lab.TextAlign = ContentAlignment.MiddleCenter;
                lab.Click += label2_Click;
                flowLayoutPanel2.Controls.Add(lab);
                if (无座类型 == null)
                {
                    Edt无座数量.Value = 0;
                    Edt无座数量.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Applies the clicked type label's id, name and color to the grid's selected seats;
        /// SetSearType returns false when a selected seat is already in use, and the outcome is
        /// only reported in the list box.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {

            Label lb = (Label)sender;
            bool Uses = uC_AreaSeat1.SetSearType(lb.Tag.ToString(), lb.Text, lb.BackColor, null);
            if (Uses)
                ListBoxAdd_Value = ("座位类型设置成功");
            else
                ListBoxAdd_Value = ("座位类型设置失败,已使用的座位不允许更改座位类型");
        }

        /// <summary>
        /// After a successful status change, recounts grid entries whose SeatStatus is "-1" and
        /// sets 可用坐席 to 总坐席数 minus that count, e.g. 88 total with 3 marked blank gives 85; on
        /// failure it returns before recounting.
        /// </summary>
        private void label2_Click(object sender, EventArgs e)
        {
            try
            {
                Label lb = (Label)sender;
                bool Uses = uC_AreaSeat1.SetStatus(lb.Tag.ToString(), null);
                if (Uses)
                    ListBoxAdd_Value = ("座位类型设置成功");
                else
                {
                    ListBoxAdd_Value = ("座位类型设置失败,已使用的座位不允许更改座位类型");
                    return;           
                }
                int useingseatCount = 0;
                for (int i = 0; i < uC_AreaSeat1.坐席Lst.Count; i++)
                {
                    SeatMsg sm = (SeatMsg)uC_AreaSeat1.坐席Lst[i];
                    if (sm.SeatStatus == "-1")
                            useingseatCount += 1;
                }
                this.Edt可用坐席.Text = (ConvertUtil.ToInt(this.Edt总坐席数.Text) - useingseatCount).ToString();
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = (ex.Message);
            }
        }
        /// <summary>
        /// Builds the grid from the entered dimensions and blank rows and columns, then derives the
        /// seat row, column, total and available counts shown in the disabled boxes.
        /// </summary>
        private void btn创建坐席_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (string.IsNullOrEmpty(Edt区域名称.Text))
                {
                    MessageBox.Show("区域名称不能为空");
                    Edt区域名称.Focus();
                    return;
                }
                // A non-numeric row or column entry makes Convert.ToInt16 throw; the catch shows
                // the exception message and finally restores the cursor.
                if (string.IsNullOrEmpty(Edt创建行数.Text) || Convert.ToInt16(Edt创建行数.Text)<0)
                {
                    MessageBox.Show("创建行数必须大于0");
                    Edt创建行数.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(Edt创建列数.Text) || Convert.ToInt16(Edt创建列数.Text) < 0)
                {
                    MessageBox.Show("创建行数必须大于0");
                    Edt创建列数.Focus();
                    return;
                }
                List<SeatMsg> 坐席Lst = new List<SeatMsg>();
                // The dimension inputs are locked only when BuildSeat returns true, so a built
                // grid can't be re-dimensioned until buttonExtend3_Click unlocks them.
                if (uC_AreaSeat1.BuildSeat(Convert.ToInt32(Edt创建行数.Text), Convert.ToInt32(Edt创建列数.Text), Edt空白列.Text, Edt空白行.Text, Edt区域名称.Text, 坐席Lst, uC_AreaSeat1.Width, uC_AreaSeat1.Height, 默认坐席类型))
                {
                    Edt创建行数.Enabled = false;
                    Edt创建列数.Enabled = false;
                    Edt空白行.Enabled = false;
                    Edt空白列.Enabled = false;
                    btn创建坐席.Enabled = false;
                }

                List<string> 空白行 = new List<string>();
                if (!string.IsNullOrEmpty(Edt空白行.Text))
                {
                    空白行 = Edt空白行.Text.Split(new char[] { ';' }).ToList<string>();
                }
                // Seat rows are the created rows minus the number of ';'-separated blank-row
                // entries; e.g. 10 rows with "4;8" gives 8, and 12 columns with "6" gives 11, so
                // 总坐席数 is 88.
                Edt坐席行数.Text = (Convert.ToInt32(Edt创建行数.Text) - 空白行.Count).ToString();
                List<string> 空白列 = new List<string>();
                if (!string.IsNullOrEmpty(Edt空白列.Text))
                {
                    空白列 = Edt空白列.Text.Split(new char[] { ';' }).ToList<string>();
                }
                Edt坐席列数.Text = (Convert.ToInt32(Edt创建列数.Text) - 空白列.Count).ToString();
                int num = Convert.ToInt32(Edt坐席行数.Text) * Convert.ToInt32(Edt坐席列数.Text);
                Edt总坐席数.Text = num.ToString();
                // Grid entries already marked "-1" are subtracted from the total to give 可用坐席, the
                // same rule label2_Click uses.
                int useingseatCount = 0;
                for (int i = 0; i < uC_AreaSeat1.坐席Lst.Count; i++)
                {
                    SeatMsg sm = (SeatMsg)uC_AreaSeat1.坐席Lst[i];
                    if (sm.SeatStatus == "-1")
                        useingseatCount += 1;
                }

                this.Edt可用坐席.Text = (num - useingseatCount).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Resets the build step: unlocks the dimension inputs, asks the grid to delete its seats
        /// and clears the four derived count boxes, so the counts never describe a grid that is
        /// gone.
        /// </summary>
        private void buttonExtend3_Click(object sender, EventArgs e)
        {
            Edt创建行数.Enabled = true;
            Edt创建列数.Enabled = true;
            Edt空白行.Enabled = true;
            Edt空白列.Enabled = true;
            btn创建坐席.Enabled = true;
            uC_AreaSeat1.DeleteSeat();
            Edt坐席行数.Text = "";
            Edt坐席列数.Text = "";
            Edt总坐席数.Text = "";
            Edt可用坐席.Text = "";
        }

        /// <summary>
        /// Validates the inputs and then builds one area entity, one seat entity per grid entry and
        /// per no-seat place, and ticket-in-use entities for every seat type used. All of them are
        /// saved in one service call.
        /// </summary>
        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (string.IsNullOrEmpty(Edt区域名称.Text))
                {
                    MessageBox.Show("区域名称不能为空");
                    Edt区域名称.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(Edt创建行数.Text) || Convert.ToInt16(Edt创建行数.Text)<0)
                {
                    MessageBox.Show("坐席行数必须大于0");
                    Edt创建行数.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(Edt创建列数.Text) || Convert.ToInt16(Edt创建列数.Text) < 0)
                {
                    MessageBox.Show("坐席行数必须大于0");
                    Edt创建列数.Focus();
                    return;
                }
                // Saving needs a built grid; an empty 坐席Lst means btn创建坐席_Click has not run or the
                // grid was deleted.
                if (uC_AreaSeat1.坐席Lst.Count == 0)
                {
                    MessageBox.Show("请先创建坐席");
                    return;
                }
                if (Edt无座数量.Value > 0&&无座类型==null)
                {
                    MessageBox.Show("请在场馆的坐席类型里创建无座类型");
                    return;
                }
                // Area names must be unique among the non-deleted areas of this session; the name
                // is trimmed for this check.
                string SelectSql = "select  1  from  tActivitySessionArea a where DeletionStateCode=0 and a.tActivitySessionId = '"+SqlText(场次单号)+"' and a.name='" + SqlText(Edt区域名称.Text.Trim()) + "' ";
                DataTable dt = Business.OneCard.DBServiceHelper.businessDbHelper.Fill(UserInfo, SelectSql);
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("区域名称已存在,请重新填写");
                    Edt区域名称.Focus();
                    return;
                }
                Business.OneCard.tActivitySessionAreaEntity sessionAreaEntity = new Business.OneCard.tActivitySessionAreaEntity();
                sessionAreaEntity.PlaceID = 所选场馆.Id;
                sessionAreaEntity.TActivitySessionId = 场次单号;
                // The new area's Code doubles as its Id, and each seat's PlaceAreaID points at
                // that Code.
                sessionAreaEntity.Code = StringUtil.GetNewObjId();
                sessionAreaEntity.Id = sessionAreaEntity.Code;
                sessionAreaEntity.SortCode = 0;
                sessionAreaEntity.Seatpriceareaid = "";
                sessionAreaEntity.Priceareaid = "";
                sessionAreaEntity.ActivityID = 所属活动.Id;
                sessionAreaEntity.DeletionStateCode = 0;
                sessionAreaEntity.Enabled = 1;
                sessionAreaEntity.Name = Edt区域名称.Text;
                // The stored counts are read back from the text boxes, so they reflect the last
                // build or status change.
                sessionAreaEntity.BuildRow = ConvertUtil.ToInt(Edt创建行数.Text);
                sessionAreaEntity.BuildColumn = ConvertUtil.ToInt(Edt创建列数.Text);
                sessionAreaEntity.SeatRowsCount = ConvertUtil.ToInt(Edt坐席行数.Text);
                sessionAreaEntity.SeatColumnsCount = ConvertUtil.ToInt(Edt坐席列数.Text);
                sessionAreaEntity.AllSeatCount = ConvertUtil.ToInt(Edt总坐席数.Text);
                sessionAreaEntity.ValidSeatCount = ConvertUtil.ToInt(Edt可用坐席.Text);
                sessionAreaEntity.EmptyRow = Edt空白行.Text;
                sessionAreaEntity.EmptyColumn = Edt空白列.Text;
                sessionAreaEntity.NoseatCount = ConvertUtil.ToInt(Edt无座数量.Value);
                List<Business.OneCard.tActivitySessionAreaEntity> 场馆区域制作类 = new List<Business.OneCard.tActivitySessionAreaEntity>();
                场馆区域制作类.Add(sessionAreaEntity);
                
                List<Business.OneCard.tActivitySessionTicketInUseEntity> 场次票类数量类 = new List<Business.OneCard.tActivitySessionTicketInUseEntity>();

                List<Business.OneCard.tActivitySessionSeatEntity> 坐席类 = new List<Business.OneCard.tActivitySessionSeatEntity>();


                // SortCode runs across both loops: grid seats are numbered first and no-seat
                // entries continue after them, e.g. 120 grid entries and 5 no-seat places give
                // 1–120 and 121–125.
                int SortCode = 1;
                
                List<SeatTypeTicket> 座位类型 = new List<SeatTypeTicket>();
                for (int i = 0; i < uC_AreaSeat1.坐席Lst.Count; i++)
                {
                    SeatMsg sm = (SeatMsg)uC_AreaSeat1.坐席Lst[i];
                    Business.OneCard.tActivitySessionSeatEntity tActivitySessionSeatEntity = new Business.OneCard.tActivitySessionSeatEntity();
                    tActivitySessionSeatEntity.Code = sm.Code;
                    tActivitySessionSeatEntity.Id = StringUtil.GetNewObjId();
                    tActivitySessionSeatEntity.Bodate = 场次日期;
                    tActivitySessionSeatEntity.Activitytype = 1;
                    tActivitySessionSeatEntity.ActivityName = 所属活动.Name;
                    tActivitySessionSeatEntity.Description = "";
                    // The seat's Enabled is the grid status parsed as an integer, so 1, 0 or -1 as
                    // set by the status labels.
                    tActivitySessionSeatEntity.Enabled = Convert.ToInt32(sm.SeatStatus);
                    tActivitySessionSeatEntity.DeletionStateCode = 0;
                    tActivitySessionSeatEntity.Name = 所属活动.Name;
                    tActivitySessionSeatEntity.PlaceID = 所选场馆.Id;
                    tActivitySessionSeatEntity.BUsed = 0;
                    tActivitySessionSeatEntity.ColumnIndex = 0;
                    tActivitySessionSeatEntity.RowIndex = 0;
                    tActivitySessionSeatEntity.IVersion = 0;
                    tActivitySessionSeatEntity.PlaceAreaID = sessionAreaEntity.Code;
                    tActivitySessionSeatEntity.PlaceArea = sessionAreaEntity.Name;
                    tActivitySessionSeatEntity.Areasort = sessionAreaEntity.SortCode;
                    tActivitySessionSeatEntity.SeatColor = sm.BkColor.ToArgb();
                    tActivitySessionSeatEntity.SeatType = sm.SeatType;
                    tActivitySessionSeatEntity.SeatCount = 1;
                    tActivitySessionSeatEntity.SortCode = SortCode;
                    tActivitySessionSeatEntity.ActivitySessionID = 场次单号;
                    tActivitySessionSeatEntity.ActivitySessionPID = tActivitySessionSeatEntity.ActivitySessionID;
                    tActivitySessionSeatEntity.ActivityID = 所属活动.Id;
                    tActivitySessionSeatEntity.Priceareaid = sm.SeatType;
                    tActivitySessionSeatEntity.Pricearea = sm.SeatTypeName;
                    tActivitySessionSeatEntity.IsUseSeat = 1;
                    tActivitySessionSeatEntity.SText = sm.Text;
                    SortCode++;
                    坐席类.Add(tActivitySessionSeatEntity);
                    // Records each distinct seat type once, with 票类ID "1" marking a real seat; the
                    // list later drives the ticket lookup, and 票类ID becomes IsSeat.
                    if (座位类型.FindIndex(n => n.座位类型 == tActivitySessionSeatEntity.SeatType) < 0)
                    {
                        var nea = new SeatTypeTicket();
                        nea.座位类型 = tActivitySessionSeatEntity.SeatType;
                        nea.票类ID = "1";
                        座位类型.Add(nea);
                    }
                }
                // Adds one entity per requested no-seat place, each with its own new id, a
                // transparent color, text 无座 and IsUseSeat 0; the no-seat type is recorded with
                // 票类ID "0".
                if (无座类型 != null)
                {
                    for (int i = 0; i < sessionAreaEntity.NoseatCount; i++)
                    {
                        var tActivitySessionSeatEntity = new Business.OneCard.tActivitySessionSeatEntity();
                        tActivitySessionSeatEntity.Code = StringUtil.GetNewObjId();
                        tActivitySessionSeatEntity.Id = tActivitySessionSeatEntity.Code;
                        tActivitySessionSeatEntity.Bodate = 场次日期;
                        tActivitySessionSeatEntity.Activitytype = 1;
                        tActivitySessionSeatEntity.ActivityName = 所属活动.Name;
                        tActivitySessionSeatEntity.Description = "";
                        tActivitySessionSeatEntity.Enabled = 1;
                        tActivitySessionSeatEntity.DeletionStateCode = 0;
                        tActivitySessionSeatEntity.Name = 所属活动.Name;
                        tActivitySessionSeatEntity.PlaceID = 所选场馆.Id;
                        tActivitySessionSeatEntity.BUsed = 0;
                        tActivitySessionSeatEntity.ColumnIndex = 0;
                        tActivitySessionSeatEntity.RowIndex = 0;
                        tActivitySessionSeatEntity.IVersion = 0;
                        tActivitySessionSeatEntity.PlaceAreaID = sessionAreaEntity.Code;
                        tActivitySessionSeatEntity.PlaceArea = sessionAreaEntity.Name;
                        tActivitySessionSeatEntity.Areasort = sessionAreaEntity.SortCode;
                        tActivitySessionSeatEntity.SeatColor = Color.Transparent.ToArgb();
                        tActivitySessionSeatEntity.SeatType = 无座类型.Id;
                        tActivitySessionSeatEntity.SeatCount = 1;
                        tActivitySessionSeatEntity.SortCode = SortCode;
                        tActivitySessionSeatEntity.ActivitySessionID = 场次单号;
                        tActivitySessionSeatEntity.ActivitySessionPID = tActivitySessionSeatEntity.ActivitySessionID;
                        tActivitySessionSeatEntity.ActivityID = 所属活动.Id;
                        tActivitySessionSeatEntity.Priceareaid = 无座类型.Id;
                        tActivitySessionSeatEntity.Pricearea = 无座类型.Name;
                        tActivitySessionSeatEntity.IsUseSeat = 0;
                        tActivitySessionSeatEntity.SText = "无座";
                        SortCode++;
                        坐席类.Add(tActivitySessionSeatEntity);
                        if (座位类型.FindIndex(n => n.座位类型 == tActivitySessionSeatEntity.SeatType) < 0)
                        {
                            var nea = new SeatTypeTicket();
                            nea.座位类型 = tActivitySessionSeatEntity.SeatType;
                            nea.票类ID = "0";
                            座位类型.Add(nea);
                        }                  
                    }
                }

                // For each seat type used, every non-deleted ticket kind configured for it at the
                // venue yields one ticket-in-use entity for this session.
                foreach (var m in 座位类型)
                {
                    string sqla = " select  *  from tPlaceSeatTypeTicket where  isnull(DeletionStateCode,0)=0 and  PlaceID='" + SqlText(所选场馆.Id) + "' and SeatTypeID = '"+SqlText(m.座位类型)+"'";
                    DataTable PlaceSeatTypeTicketDB = Business.OneCard.DBServiceHelper.businessDbHelper.Fill(sqla);
                    for (int i = 0; i < PlaceSeatTypeTicketDB.Rows.Count; i++)
                    {
                        Business.OneCard.tPlaceSeatTypeTicketEntity psD = new Business.OneCard.tPlaceSeatTypeTicketEntity(PlaceSeatTypeTicketDB.Rows[i]);
                        Business.OneCard.tActivitySessionTicketInUseEntity atD = null;

                        // An existing ticket-in-use row for this session and seat type is reused
                        // (first row only) and overwritten, otherwise a new entity is created;
                        // either way it joins the save list.
                        sqla = "select * from tActivitySessionTicketInUse where DeletionStateCode=0 and tActivitySessionID='" + SqlText(场次单号) + "' and SeatType='" + SqlText(m.座位类型) + "'";
                        DataTable atdt = Business.OneCard.DBServiceHelper.businessDbHelper.Fill(sqla);
                        if (atdt != null && atdt.Rows.Count > 0)
                            atD = new Business.OneCard.tActivitySessionTicketInUseEntity(atdt.Rows[0]);
                        else
                            atD = new Business.OneCard.tActivitySessionTicketInUseEntity();

                        atD.Kindno = psD.Kind_no;
                        atD.Bodate = 场次日期;
                        atD.AreaID = "";
                        atD.SeatType = m.座位类型;
                        atD.IsSeat = Convert.ToInt32(m.票类ID);
                        atD.DeletionStateCode = 0;
                        atD.Enabled = 1;
                        atD.ActivityID = 所属活动.Id;
                        atD.TActivitySessionID = 场次单号;
                        场次票类数量类.Add(atD);
                    }
                }
                string tableNames = string.Empty;
                string messageData= string.Empty;
                // Area, seats and ticket-in-use rows go to the service in a single Add call;
                // tableNames returns the status code and messageData the failure text.
                Business.OneCard.DBServiceHelper.tActivitySessionSeatService.Add(UserInfo, 场馆区域制作类, 坐席类, 场次票类数量类, out tableNames, out messageData);
                // Only the string form of StatusCode.保存成功 counts as success; anything else keeps
                // the form open and shows the message.
                if (tableNames != StatusCode.保存成功.ToString())
                {
                    MessageBox.Show("创建坐席失败:" + messageData);
                    return;
                }
                // Setting DialogResult closes a modally shown form and tells the caller the area
                // was saved.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Closes a modally shown form with Cancel without saving anything.
        /// </summary>
        private void buttonExtend2_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The left column (panel4) holds the inputs above the save and exit
        /// bar, and the top strip (panel3) holds the status and type label panels that FormOnLoad
        /// fills. The seat grid fills the rest. The derived count boxes are disabled, so only code
        /// writes them.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.Edt无座数量 = new System.Windows.Forms.NumericUpDown();
            this.Edt可用坐席 = new TextBoxExtend();
            this.Edt总坐席数 = new TextBoxExtend();
            this.labelExtend12 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend14 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt坐席列数 = new TextBoxExtend();
            this.Edt坐席行数 = new TextBoxExtend();
            this.labelExtend7 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend11 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.buttonExtend3 = new ButtonExtend();
            this.labelExtend10 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend9 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend8 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend5 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.btn创建坐席 = new ButtonExtend();
            this.Edt空白列 = new TextBoxExtend();
            this.labelExtend2 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt空白行 = new TextBoxExtend();
            this.Edt创建列数 = new TextBoxExtend();
            this.Edt创建行数 = new TextBoxExtend();
            this.labelExtend3 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend13 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend6 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.labelExtend1 = new DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend();
            this.Edt区域名称 = new TextBoxExtend();
            this.buttonExtend2 = new ButtonExtend();
            this.buttonExtend1 = new ButtonExtend();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.uC_AreaSeat1 = new UC_AreaSeat();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edt无座数量)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Edt无座数量);
            this.panel1.Controls.Add(this.Edt可用坐席);
            this.panel1.Controls.Add(this.Edt总坐席数);
            this.panel1.Controls.Add(this.labelExtend12);
            this.panel1.Controls.Add(this.labelExtend14);
            this.panel1.Controls.Add(this.Edt坐席列数);
            this.panel1.Controls.Add(this.Edt坐席行数);
            this.panel1.Controls.Add(this.labelExtend7);
            this.panel1.Controls.Add(this.labelExtend11);
            this.panel1.Controls.Add(this.buttonExtend3);
            this.panel1.Controls.Add(this.labelExtend10);
            this.panel1.Controls.Add(this.labelExtend9);
            this.panel1.Controls.Add(this.labelExtend8);
            this.panel1.Controls.Add(this.labelExtend5);
            this.panel1.Controls.Add(this.btn创建坐席);
            this.panel1.Controls.Add(this.Edt空白列);
            this.panel1.Controls.Add(this.labelExtend2);
            this.panel1.Controls.Add(this.Edt空白行);
            this.panel1.Controls.Add(this.Edt创建列数);
            this.panel1.Controls.Add(this.Edt创建行数);
            this.panel1.Controls.Add(this.labelExtend3);
            this.panel1.Controls.Add(this.labelExtend13);
            this.panel1.Controls.Add(this.labelExtend6);
            this.panel1.Controls.Add(this.labelExtend1);
            this.panel1.Controls.Add(this.Edt区域名称);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(269, 629);
            this.panel1.TabIndex = 0;
            // 
            // Edt无座数量
            // 
            this.Edt无座数量.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Edt无座数量.Location = new System.Drawing.Point(88, 484);
            this.Edt无座数量.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.Edt无座数量.Name = "Edt无座数量";
            this.Edt无座数量.Size = new System.Drawing.Size(171, 31);
            this.Edt无座数量.TabIndex = 180;
            // 
            // Edt可用坐席
            // 
            this.Edt可用坐席.BackColor = System.Drawing.SystemColors.Window;
            this.Edt可用坐席.Enabled = false;
            this.Edt可用坐席.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt可用坐席.Location = new System.Drawing.Point(89, 446);
            this.Edt可用坐席.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt可用坐席.Name = "Edt可用坐席";
            this.Edt可用坐席.Size = new System.Drawing.Size(171, 31);
            this.Edt可用坐席.TabIndex = 179;
            this.Edt可用坐席.TextLen = 0;
            // 
            // Edt总坐席数
            // 
            this.Edt总坐席数.BackColor = System.Drawing.SystemColors.Window;
            this.Edt总坐席数.Enabled = false;
            this.Edt总坐席数.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt总坐席数.Location = new System.Drawing.Point(89, 411);
            this.Edt总坐席数.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt总坐席数.Name = "Edt总坐席数";
            this.Edt总坐席数.Size = new System.Drawing.Size(170, 31);
            this.Edt总坐席数.TabIndex = 178;
            this.Edt总坐席数.TextLen = 0;
            // 
            // labelExtend12
            // 
            this.labelExtend12.AutoSize = true;
            this.labelExtend12.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend12.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend12.Location = new System.Drawing.Point(5, 449);
            this.labelExtend12.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend12.Name = "labelExtend12";
            this.labelExtend12.Size = new System.Drawing.Size(82, 24);
            this.labelExtend12.TabIndex = 176;
            this.labelExtend12.Text = "可用坐席";
            this.labelExtend12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend14
            // 
            this.labelExtend14.AutoSize = true;
            this.labelExtend14.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend14.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend14.Location = new System.Drawing.Point(7, 415);
            this.labelExtend14.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend14.Name = "labelExtend14";
            this.labelExtend14.Size = new System.Drawing.Size(82, 24);
            this.labelExtend14.TabIndex = 177;
            this.labelExtend14.Text = "总坐席数";
            this.labelExtend14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt坐席列数
            // 
            this.Edt坐席列数.BackColor = System.Drawing.SystemColors.Window;
            this.Edt坐席列数.Enabled = false;
            this.Edt坐席列数.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt坐席列数.Location = new System.Drawing.Point(89, 376);
            this.Edt坐席列数.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt坐席列数.Name = "Edt坐席列数";
            this.Edt坐席列数.Size = new System.Drawing.Size(171, 31);
            this.Edt坐席列数.TabIndex = 175;
            this.Edt坐席列数.TextLen = 0;
            // 
            // Edt坐席行数
            // 
            this.Edt坐席行数.BackColor = System.Drawing.SystemColors.Window;
            this.Edt坐席行数.Enabled = false;
            this.Edt坐席行数.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt坐席行数.Location = new System.Drawing.Point(89, 341);
            this.Edt坐席行数.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt坐席行数.Name = "Edt坐席行数";
            this.Edt坐席行数.Size = new System.Drawing.Size(170, 31);
            this.Edt坐席行数.TabIndex = 174;
            this.Edt坐席行数.TextLen = 0;
            // 
            // labelExtend7
            // 
            this.labelExtend7.AutoSize = true;
            this.labelExtend7.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend7.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend7.Location = new System.Drawing.Point(4, 379);
            this.labelExtend7.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend7.Name = "labelExtend7";
            this.labelExtend7.Size = new System.Drawing.Size(82, 24);
            this.labelExtend7.TabIndex = 172;
            this.labelExtend7.Text = "坐席列数";
            this.labelExtend7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend11
            // 
            this.labelExtend11.AutoSize = true;
            this.labelExtend11.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend11.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend11.Location = new System.Drawing.Point(6, 344);
            this.labelExtend11.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend11.Name = "labelExtend11";
            this.labelExtend11.Size = new System.Drawing.Size(82, 24);
            this.labelExtend11.TabIndex = 173;
            this.labelExtend11.Text = "坐席行数";
            this.labelExtend11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonExtend3
            // 
            this.buttonExtend3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.buttonExtend3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend3.FlatAppearance.BorderSize = 2;
            this.buttonExtend3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend3.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonExtend3.Image = global::DotNet.WinForm.Properties.Resources.Cancel;
            this.buttonExtend3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend3.Location = new System.Drawing.Point(136, 289);
            this.buttonExtend3.Name = "buttonExtend3";
            this.buttonExtend3.Size = new System.Drawing.Size(126, 39);
            this.buttonExtend3.TabIndex = 168;
            this.buttonExtend3.Text = "删除坐席";
            this.buttonExtend3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend3.UseVisualStyleBackColor = false;
            this.buttonExtend3.Click += new System.EventHandler(this.buttonExtend3_Click);
            // 
            // labelExtend10
            // 
            this.labelExtend10.AutoSize = true;
            this.labelExtend10.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend10.Location = new System.Drawing.Point(76, 256);
            this.labelExtend10.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend10.Name = "labelExtend10";
            this.labelExtend10.Size = new System.Drawing.Size(185, 17);
            this.labelExtend10.TabIndex = 167;
            this.labelExtend10.Text = "如:4;8;12 则第4、8、12列都为空";
            this.labelExtend10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelExtend9
            // 
            this.labelExtend9.AutoSize = true;
            this.labelExtend9.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.labelExtend9.Location = new System.Drawing.Point(76, 175);
            this.labelExtend9.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend9.Name = "labelExtend9";
            this.labelExtend9.Size = new System.Drawing.Size(185, 17);
            this.labelExtend9.TabIndex = 166;
            this.labelExtend9.Text = "如:4;8;12 则第4、8、12行都为空";
            this.labelExtend9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelExtend8
            // 
            this.labelExtend8.AutoSize = true;
            this.labelExtend8.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend8.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend8.Location = new System.Drawing.Point(6, 354);
            this.labelExtend8.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend8.Name = "labelExtend8";
            this.labelExtend8.Size = new System.Drawing.Size(0, 24);
            this.labelExtend8.TabIndex = 165;
            this.labelExtend8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend5
            // 
            this.labelExtend5.AutoSize = true;
            this.labelExtend5.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend5.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend5.Location = new System.Drawing.Point(6, 486);
            this.labelExtend5.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend5.Name = "labelExtend5";
            this.labelExtend5.Size = new System.Drawing.Size(82, 24);
            this.labelExtend5.TabIndex = 162;
            this.labelExtend5.Text = "无座数量";
            this.labelExtend5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn创建坐席
            // 
            this.btn创建坐席.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.btn创建坐席.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn创建坐席.FlatAppearance.BorderSize = 2;
            this.btn创建坐席.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.btn创建坐席.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn创建坐席.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn创建坐席.Image = global::DotNet.WinForm.Properties.Resources.Create;
            this.btn创建坐席.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn创建坐席.Location = new System.Drawing.Point(6, 289);
            this.btn创建坐席.Name = "btn创建坐席";
            this.btn创建坐席.Size = new System.Drawing.Size(126, 39);
            this.btn创建坐席.TabIndex = 160;
            this.btn创建坐席.Text = "创建坐席";
            this.btn创建坐席.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn创建坐席.UseVisualStyleBackColor = false;
            this.btn创建坐席.Click += new System.EventHandler(this.btn创建坐席_Click);
            // 
            // Edt空白列
            // 
            this.Edt空白列.BackColor = System.Drawing.SystemColors.Window;
            this.Edt空白列.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt空白列.Location = new System.Drawing.Point(88, 193);
            this.Edt空白列.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt空白列.Multiline = true;
            this.Edt空白列.Name = "Edt空白列";
            this.Edt空白列.Size = new System.Drawing.Size(171, 62);
            this.Edt空白列.TabIndex = 93;
            this.Edt空白列.TextLen = 0;
            // 
            // labelExtend2
            // 
            this.labelExtend2.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend2.Location = new System.Drawing.Point(6, 197);
            this.labelExtend2.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend2.Name = "labelExtend2";
            this.labelExtend2.Size = new System.Drawing.Size(82, 79);
            this.labelExtend2.TabIndex = 92;
            this.labelExtend2.Text = "空白列(格式：行数;行数)";
            // 
            // Edt空白行
            // 
            this.Edt空白行.BackColor = System.Drawing.SystemColors.Window;
            this.Edt空白行.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt空白行.Location = new System.Drawing.Point(88, 108);
            this.Edt空白行.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt空白行.Multiline = true;
            this.Edt空白行.Name = "Edt空白行";
            this.Edt空白行.Size = new System.Drawing.Size(171, 63);
            this.Edt空白行.TabIndex = 91;
            this.Edt空白行.TextLen = 0;
            // 
            // Edt创建列数
            // 
            this.Edt创建列数.BackColor = System.Drawing.SystemColors.Window;
            this.Edt创建列数.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt创建列数.Location = new System.Drawing.Point(88, 74);
            this.Edt创建列数.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt创建列数.Name = "Edt创建列数";
            this.Edt创建列数.Size = new System.Drawing.Size(172, 31);
            this.Edt创建列数.TabIndex = 90;
            this.Edt创建列数.TextLen = 0;
            // 
            // Edt创建行数
            // 
            this.Edt创建行数.BackColor = System.Drawing.SystemColors.Window;
            this.Edt创建行数.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt创建行数.Location = new System.Drawing.Point(88, 40);
            this.Edt创建行数.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt创建行数.Name = "Edt创建行数";
            this.Edt创建行数.Size = new System.Drawing.Size(171, 31);
            this.Edt创建行数.TabIndex = 89;
            this.Edt创建行数.TextLen = 0;
            // 
            // labelExtend3
            // 
            this.labelExtend3.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend3.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend3.Location = new System.Drawing.Point(5, 114);
            this.labelExtend3.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend3.Name = "labelExtend3";
            this.labelExtend3.Size = new System.Drawing.Size(82, 74);
            this.labelExtend3.TabIndex = 88;
            this.labelExtend3.Text = "空白行(格式：行数;行数)";
            // 
            // labelExtend13
            // 
            this.labelExtend13.AutoSize = true;
            this.labelExtend13.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend13.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend13.Location = new System.Drawing.Point(3, 77);
            this.labelExtend13.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend13.Name = "labelExtend13";
            this.labelExtend13.Size = new System.Drawing.Size(82, 24);
            this.labelExtend13.TabIndex = 83;
            this.labelExtend13.Text = "创建列数";
            this.labelExtend13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend6
            // 
            this.labelExtend6.AutoSize = true;
            this.labelExtend6.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend6.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend6.Location = new System.Drawing.Point(5, 43);
            this.labelExtend6.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend6.Name = "labelExtend6";
            this.labelExtend6.Size = new System.Drawing.Size(82, 24);
            this.labelExtend6.TabIndex = 84;
            this.labelExtend6.Text = "创建行数";
            this.labelExtend6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelExtend1
            // 
            this.labelExtend1.AutoSize = true;
            this.labelExtend1.BackColor = System.Drawing.Color.Transparent;
            this.labelExtend1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelExtend1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelExtend1.Location = new System.Drawing.Point(5, 9);
            this.labelExtend1.Margin = new System.Windows.Forms.Padding(4, 8, 4, 0);
            this.labelExtend1.Name = "labelExtend1";
            this.labelExtend1.Size = new System.Drawing.Size(82, 24);
            this.labelExtend1.TabIndex = 81;
            this.labelExtend1.Text = "区域名称";
            this.labelExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Edt区域名称
            // 
            this.Edt区域名称.BackColor = System.Drawing.SystemColors.Window;
            this.Edt区域名称.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Edt区域名称.Location = new System.Drawing.Point(88, 6);
            this.Edt区域名称.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Edt区域名称.Name = "Edt区域名称";
            this.Edt区域名称.Size = new System.Drawing.Size(171, 31);
            this.Edt区域名称.TabIndex = 82;
            this.Edt区域名称.TextLen = 0;
            // 
            // buttonExtend2
            // 
            this.buttonExtend2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.buttonExtend2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend2.FlatAppearance.BorderSize = 2;
            this.buttonExtend2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend2.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonExtend2.Image = global::DotNet.WinForm.Properties.Resources.Exit;
            this.buttonExtend2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend2.Location = new System.Drawing.Point(157, 6);
            this.buttonExtend2.Name = "buttonExtend2";
            this.buttonExtend2.Size = new System.Drawing.Size(82, 39);
            this.buttonExtend2.TabIndex = 170;
            this.buttonExtend2.Text = "退出";
            this.buttonExtend2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend2.UseVisualStyleBackColor = false;
            this.buttonExtend2.Click += new System.EventHandler(this.buttonExtend2_Click);
            // 
            // buttonExtend1
            // 
            this.buttonExtend1.BackColor = System.Drawing.Color.Beige;
            this.buttonExtend1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExtend1.FlatAppearance.BorderSize = 2;
            this.buttonExtend1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonExtend1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtend1.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonExtend1.Image = global::DotNet.WinForm.Properties.Resources.OK;
            this.buttonExtend1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExtend1.Location = new System.Drawing.Point(41, 6);
            this.buttonExtend1.Name = "buttonExtend1";
            this.buttonExtend1.Size = new System.Drawing.Size(82, 39);
            this.buttonExtend1.TabIndex = 169;
            this.buttonExtend1.Text = "保存";
            this.buttonExtend1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExtend1.UseVisualStyleBackColor = false;
            this.buttonExtend1.Click += new System.EventHandler(this.buttonExtend1_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel1);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(269, 680);
            this.panel4.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.buttonExtend1);
            this.panel5.Controls.Add(this.buttonExtend2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 629);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(269, 51);
            this.panel5.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox3);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(269, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(913, 106);
            this.panel3.TabIndex = 185;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.flowLayoutPanel1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(299, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(614, 106);
            this.groupBox3.TabIndex = 187;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "设置所选座位的类型";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 23);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(608, 80);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(299, 106);
            this.groupBox1.TabIndex = 186;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设置所选座位的状态";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 23);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(293, 80);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.uC_AreaSeat1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(269, 106);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(913, 574);
            this.panel2.TabIndex = 186;
            // 
            // uC_AreaSeat1
            // 
            this.uC_AreaSeat1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uC_AreaSeat1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uC_AreaSeat1.Location = new System.Drawing.Point(0, 0);
            this.uC_AreaSeat1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uC_AreaSeat1.Name = "uC_AreaSeat1";
            this.uC_AreaSeat1.Size = new System.Drawing.Size(913, 574);
            this.uC_AreaSeat1.TabIndex = 0;
            // 
            // FrmPlanSeatAreaNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1182, 680);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.MinimizeBox = false;
            this.Name = "FrmPlanSeatAreaNew";
            this.Text = "新建排班区域";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Edt无座数量)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend1;
        private TextBoxExtend Edt区域名称;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend13;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend6;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend3;
        private TextBoxExtend Edt空白列;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend2;
        private TextBoxExtend Edt空白行;
        private TextBoxExtend Edt创建列数;
        private TextBoxExtend Edt创建行数;
        private ButtonExtend btn创建坐席;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend5;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend8;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend10;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend9;
        private ButtonExtend buttonExtend3;
        private ButtonExtend buttonExtend2;
        private ButtonExtend buttonExtend1;
        private TextBoxExtend Edt坐席列数;
        private TextBoxExtend Edt坐席行数;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend7;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend11;
        private TextBoxExtend Edt可用坐席;
        private TextBoxExtend Edt总坐席数;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend12;
        private DotNet.WinForm.CommonModule.Utilities.UserControl.LabelExtend labelExtend14;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Filled in FormOnLoad with one label for each venue seat type that uses seats.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Holds the three status labels added in FormOnLoad.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// The seat grid; its 坐席Lst of SeatMsg items is what the count and save code read.
        /// </summary>
        private UC_AreaSeat uC_AreaSeat1;
        /// <summary>
        /// Capped at 10000 in the designer; its value becomes the area's NoseatCount and the number
        /// of no-seat entities saved.
        /// </summary>
        private System.Windows.Forms.NumericUpDown Edt无座数量;
    }
}
