/*
 * Edits one seating area of a venue: it loads the venue's seat types into a clickable palette,
 * lays out a seat grid in uC_AreaSeat1, and saves the area with every seat. FormOnLoad runs first.
 * It fills the palettes and, when tPlaceAreaEntity is set, rebuilds the grid from stored seats.
 * btn创建坐席 builds a fresh grid from the row, column and blank-line inputs, and buttonExtend3 clears
 * it again. Palette clicks change the selected seats' type or status. buttonExtend1 checks the
 * inputs, turns uC_AreaSeat1.坐席Lst into seat entities and sends them with the area in one Add
 * call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    public partial class FrmSeatArea : BaseForm
    {
        /// <summary>
        /// Venue the area belongs to. If it is still null when the form loads, FormOnLoad asks the
        /// user for a venue name and closes the form when none matches.
        /// </summary>
        public tPlaceAdminEntity tPlaceAdminEntity = null;
        /// <summary>
        /// Area being edited; null means a new area. buttonExtend1 creates it on first save, so a
        /// later save on the same form runs the duplicate-name check against its own id.
        /// </summary>
        public tPlaceAreaEntity tPlaceAreaEntity = null;

        /// <summary>
        /// Whether the grid-shape inputs and the create button are enabled. It becomes true when
        /// the venue is picked at load time or after deletion, and false once BuildSeat succeeds.
        /// </summary>
        public bool b可编辑坐席 = false;
        /// <summary>
        /// Set from the last loaded seat type with Enabled == 1, so a later matching row overrides
        /// an earlier one, and passed to BuildSeat. It stays null if no type matches.
        /// </summary>
        public tPlaceSeatTypeEntity 默认坐席类型 = null;
        /// <summary>
        /// Last loaded seat type with IsUseSeat == 0. Such types get no palette label and no colour
        /// entry.
        /// </summary>
        public tPlaceSeatTypeEntity 无座类型 = null;

        public Color 坐席状态Color = Color.Black;
        /// <summary>
        /// Maps a seat-type Id (as a string) to its palette colour. FormOnLoad uses it to colour
        /// stored seats by their SeatType.
        /// </summary>
        Dictionary<string, Color> 坐席颜色 = new Dictionary<string, Color>();
        /// <summary>
        /// Maps the status tags "1", "0" and "-1" of the status palette labels to their back
        /// colours.
        /// </summary>
        Dictionary<string, Color> 坐席状态 = new Dictionary<string, Color>();
        /// <summary>
        /// Receives the return value of tPlaceAreaSeatService.Add after a save.
        /// </summary>
        public string SelectID = "";
        public FrmSeatArea()
        {
            InitializeComponent();
        }

        public override void FormOnLoad()
        {
            // 菜单打开时没有场馆: 按名称选一个已创建的场馆, 新建区域
            if (tPlaceAdminEntity == null)
            {
                FrmInputBox input = new FrmInputBox("请输入场馆名称:");
                // A cancelled dialog gives null, which the check below treats the same as an
                // unknown name.
                tPlaceAdminEntity = input.ShowDialog() == DialogResult.OK ? DBServiceHelper.tPlaceAdminService.GetEntityBy("Name", input.inputText) : null;
                if (tPlaceAdminEntity == null || tPlaceAdminEntity.Id == null)
                {
                    ListBoxAdd("请先选择已创建场馆", true);
                    this.Close();
                    return;
                }
                // A venue picked here means a brand-new area, so the grid-shape inputs start
                // editable.
                b可编辑坐席 = true;
            }
            try
            {
                // For this system code only the two captions are renamed; the logic stays the
                // same.
                if (GetSystemInfo().Code == "slh")
                {
                    labelExtend4.Text = "所属火车";
                    labelExtend1.Text = "车厢名称";
                }
                this.Cursor = Cursors.WaitCursor;
                // The seat control fills panel2 before any build, because its Width and Height are
                // passed to BuildSeat below.
                uC_AreaSeat1.Left = 0;
                uC_AreaSeat1.Top = 0;
                uC_AreaSeat1.Height = panel2.Height;
                uC_AreaSeat1.Width = panel2.Width;
           
                #region 获取所有的座位类型
                // Loads the venue's non-deleted seat types in id order. The order decides which
                // matching row ends up in 默认坐席类型 and 无座类型.
                string strSql = $@" select *
                from tPlaceSeatType where PlaceID='{tPlaceAdminEntity.Id}'  and isnull(DeletionStateCode,0)=0      order by id";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(strSql);
                坐席颜色.Clear();
                foreach (DataRow dr in dt.Rows)
                {
                    var sqEntity = new tPlaceSeatTypeEntity(dr);
                    // This check runs before the IsUseSeat skip, so a no-seat type can still
                    // become the default.
                    if (sqEntity.Enabled == 1)
                    {
                        默认坐席类型 = sqEntity;
                    }
                    if (sqEntity.IsUseSeat == 0)
                    {
                        无座类型 = sqEntity;
                        continue;
                    }
                    Label la = new Label();
                    la.BackColor = Color.Silver;
                    // A null or zero IColor keeps the Silver fallback. Any other value is read as
                    // an ARGB integer.
                    if (sqEntity.IColor.HasValue && sqEntity.IColor != 0)
                    {
                        la.BackColor = Color.FromArgb((int)sqEntity.IColor);
                    }
                    la.BorderStyle = BorderStyle.FixedSingle;
                    la.Margin = new Padding(3);
                    la.Name = "label_" + sqEntity.Id;
                    la.AutoSize = true;
                    la.Padding = new Padding(3);
                    // The type Id travels in Tag; label1_Click passes it to SetSearType with the
                    // label's text and colour.
                    la.Tag = sqEntity.Id;
                    la.Text = sqEntity.Name;
                    la.TextAlign = ContentAlignment.MiddleCenter;
                    la.Click += label1_Click;
                    flowLayoutPanel1.Controls.Add(la);

                    // The key is the Id text, which matches the string SeatType stored on each
                    // seat. A duplicate Id would throw here.
                    坐席颜色.Add(sqEntity.Id.ToString(), la.BackColor);

                }
                #endregion
                // The status palette is fixed: tag "1" enables, "0" disables and "-1" marks a
                // blank non-seat. The per-seat counts elsewhere look for exactly "-1".
                Label la1 = new Label();
                la1.BackColor = Color.Silver;
                la1.BorderStyle = BorderStyle.FixedSingle;
                la1.Margin = new Padding(3);
                la1.Name = "label_" + "启用";
                la1.AutoSize = true;
                la1.Padding = new Padding(3);
                la1.Tag = "1";
                la1.Text = "启用";
                la1.TextAlign = ContentAlignment.MiddleCenter;
                la1.Click += label2_Click;
                flowLayoutPanel2.Controls.Add(la1);
                坐席状态.Add("1", la1.BackColor);
                la1 = new Label();
                la1.BackColor = Color.Silver;
                la1.ForeColor = Color.LightGray;
                la1.BorderStyle = BorderStyle.FixedSingle;
                la1.Margin = new Padding(3);
                la1.Name = "label_" + "停用";
                la1.AutoSize = true;
                la1.Padding = new Padding(3);
                la1.Tag = "0";
                la1.Text = "停用";

                la1.TextAlign = ContentAlignment.MiddleCenter;
                la1.Click += label2_Click;
                flowLayoutPanel2.Controls.Add(la1);
                坐席状态.Add("0", la1.BackColor);
                la1 = new Label();
                la1.BackColor = Color.Silver;

                la1.ForeColor = Color.White;
                la1.BorderStyle = BorderStyle.FixedSingle;
                la1.Margin = new Padding(3);
                la1.Name = "label_" + "空白无座位";
                la1.AutoSize = true;
                la1.Padding = new Padding(3);
                la1.Tag = "-1";
                la1.Text = "空白无座位";
                la1.TextAlign = ContentAlignment.MiddleCenter;
                la1.Click += label2_Click;
                flowLayoutPanel2.Controls.Add(la1);
                坐席状态.Add("-1", la1.BackColor);
                Edt场馆名称.Text = tPlaceAdminEntity.Name;
                // Shape inputs follow b可编辑坐席. btn创建坐席 is set here only, so reopening a stored area
                // leaves it disabled.
                Edt创建行数.Enabled = b可编辑坐席;
                Edt创建列数.Enabled = b可编辑坐席;
                Edt空白行.Enabled = b可编辑坐席;
                Edt空白列.Enabled = b可编辑坐席;
                btn创建坐席.Enabled = b可编辑坐席;

                if (tPlaceAreaEntity != null)
                {
                    checkBoxExtend1.Checked = tPlaceAreaEntity.Enabled == 1;
                    Edt区域名称.Text = tPlaceAreaEntity.Name;
                    Edt创建行数.Text = tPlaceAreaEntity.BuildRow.ToString();
                    Edt创建列数.Text = tPlaceAreaEntity.BuildColumn.ToString();
                    Edt空白行.Text = tPlaceAreaEntity.EmptyRow.ToString();
                    Edt空白列.Text = tPlaceAreaEntity.EmptyColumn.ToString();
                    Edt无座数量.Text = tPlaceAreaEntity.NoseatCount.ToString();

                    // Seat rows are built rows minus the number of ';'-separated blank entries.
                    // For example, BuildRow 10 with EmptyRow "4;8" gives 8. Split keeps empty
                    // pieces, so "4;8;" would count as 3.
                    List<string> _emptyRows = new List<string>();
                    if (!string.IsNullOrEmpty(tPlaceAreaEntity.EmptyRow))
                    {
                        _emptyRows = tPlaceAreaEntity.EmptyRow.Split(';').ToList<string>();
                    }
                    Edt坐席行数.Text = (tPlaceAreaEntity.BuildRow - _emptyRows.Count).ToString();
                    List<string> _emptyColumn = new List<string>();
                    if (!string.IsNullOrEmpty(tPlaceAreaEntity.EmptyColumn))
                    {
                        _emptyColumn = tPlaceAreaEntity.EmptyColumn.Split(';').ToList<string>();
                    }
                    Edt坐席列数.Text = (tPlaceAreaEntity.BuildColumn - _emptyColumn.Count).ToString();
                    // Total seats is seat rows times seat columns. For example, 8 rows and 12
                    // columns (no blank columns) give 96. BuildRow.Value and BuildColumn.Value
                    // throw when null, and the catch below reports that.
                    int iAllSeatCount = (tPlaceAreaEntity.BuildRow.Value - _emptyRows.Count) * (tPlaceAreaEntity.BuildColumn.Value - _emptyColumn.Count);
                    Edt总坐席数.Text = iAllSeatCount.ToString();
                    int iNoSeatAreaCount = 0;
                    #region 获取座位信息
                    // Loads every non-deleted seat of this area. These rows, not a regenerated
                    // grid, decide each seat's type, status and text.
                    strSql = @"select a.*  from tPlaceAreaSeat a where   isnull(a.DeletionStateCode,0)=0 and   a.PlaceAreaID='" + tPlaceAreaEntity.Id.ToString() + "'";
                    dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, strSql);
                    List<SeatMsg> m_坐席LstData = new List<SeatMsg>();

                    foreach (DataRow dr in dt.Rows)
                    {
                        tPlaceAreaSeatEntity t坐席Entity = new tPlaceAreaSeatEntity(dr);

                        SeatMsg m_SeatData = new SeatMsg();
                        m_SeatData.ID = t坐席Entity.Id.ToString();
                        // Enabled is kept as text, so the status check below and the palette tags
                        // compare strings such as "-1".
                        m_SeatData.SeatStatus = t坐席Entity.Enabled.ToString();
                        m_SeatData.SeatType = t坐席Entity.SeatType;
                        m_SeatData.SeatTypeName = t坐席Entity.Pricearea;
                        if (m_SeatData.SeatStatus == "-1")
                            iNoSeatAreaCount = iNoSeatAreaCount + 1;
                        m_SeatData.Code = t坐席Entity.Code;
                        m_SeatData.Text = t坐席Entity.SText;
                        m_SeatData.BkColor = Color.Transparent;
                        // A seat takes its type's palette colour unless its status is -1. Blank
                        // seats, and seats whose type is not in the palette, stay Transparent.
                        foreach (var item in 坐席颜色)
                        {
                            if ((item.Key == t坐席Entity.SeatType) && (t坐席Entity.Enabled != -1))
                            {
                                m_SeatData.BkColor = item.Value;
                                break;
                            }
                        }
                      
                        m_坐席LstData.Add(m_SeatData);
                    }

                    // Available seats are the total minus the seats with status -1. For example,
                    // 96 total with 5 blanks gives 91.
                    Edt可用坐席.Text = (iAllSeatCount - iNoSeatAreaCount).ToString();
                    #endregion
                    // The stored seat list goes to BuildSeat. On success the shape inputs are
                    // locked, so the loaded layout cannot be reshaped until buttonExtend3 clears
                    // it.
                    if (uC_AreaSeat1.BuildSeat(Convert.ToInt32(Edt创建行数.Text), Convert.ToInt32(Edt创建列数.Text), Edt空白列.Text, Edt空白行.Text, Edt区域名称.Text, m_坐席LstData, uC_AreaSeat1.Width, uC_AreaSeat1.Height, 默认坐席类型))
                    {
                        b可编辑坐席 = false;
                        Edt创建行数.Enabled = b可编辑坐席;
                        Edt创建列数.Enabled = b可编辑坐席;
                        Edt空白行.Enabled = b可编辑坐席;
                        Edt空白列.Enabled = b可编辑坐席;
                    }
                }
            }
            catch (Exception oException)
            {

                MessageBox.Show(oException.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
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
                // Convert.ToInt16 throws on non-numeric text, and the catch shows that message.
                // Only negative values are rejected, so 0 gets through.
                if (string.IsNullOrEmpty(Edt创建行数.Text) || Convert.ToInt16(Edt创建行数.Text) < 0)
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
                // An empty list asks BuildSeat to produce a new grid rather than restore stored
                // seats.
                List<SeatMsg> m_坐席LstData = new List<SeatMsg>();
                if (uC_AreaSeat1.BuildSeat(Convert.ToInt32(Edt创建行数.Text), Convert.ToInt32(Edt创建列数.Text), Edt空白列.Text, Edt空白行.Text, Edt区域名称.Text, m_坐席LstData, uC_AreaSeat1.Width, uC_AreaSeat1.Height, 默认坐席类型))
                {
                    // After a successful build the shape inputs and this button are disabled.
                    // buttonExtend3 is the only way back to editing them.
                    b可编辑坐席 = false;
                    Edt创建行数.Enabled = b可编辑坐席;
                    Edt创建列数.Enabled = b可编辑坐席;
                    Edt空白行.Enabled = b可编辑坐席;
                    Edt空白列.Enabled = b可编辑坐席;
                    btn创建坐席.Enabled = b可编辑坐席;
                }
                // The counts are worked out the same way as in FormOnLoad, from the current input
                // text. The blank-seat tally comes from the grid the control now holds.
                var resultList = new List<string>();                          
                if (!string.IsNullOrEmpty(Edt空白行.Text))
                {
                    resultList = Edt空白行.Text.Split(';').ToList<string>();
                }
                Edt坐席行数.Text = (Convert.ToInt32(Edt创建行数.Text) - resultList.Count).ToString();
                List<string> _emptyColumn = new List<string>();
                if (!string.IsNullOrEmpty(Edt空白列.Text))
                {
                    _emptyColumn = Edt空白列.Text.Split(';').ToList<string>();
                }
                Edt坐席列数.Text = (Convert.ToInt32(Edt创建列数.Text) - _emptyColumn.Count).ToString();
                int iAllSeatCount = Convert.ToInt32(Edt坐席行数.Text) * Convert.ToInt32(Edt坐席列数.Text);
                Edt总坐席数.Text = iAllSeatCount.ToString();
                int iNoSeatAreaCount = 0;
                // Counts the seats with status "-1" in the built grid. These are taken off the
                // total to get the available count.
                for (int i = 0; i < uC_AreaSeat1.坐席Lst.Count; i++)
                {
                    SeatMsg oSeat = uC_AreaSeat1.坐席Lst[i];
                    if (oSeat.SeatStatus == "-1")
                        iNoSeatAreaCount = iNoSeatAreaCount + 1;
                }
                Edt可用坐席.Text = (iAllSeatCount - iNoSeatAreaCount).ToString();

            }
            catch (Exception oException)
            {

                MessageBox.Show(oException.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {
            Label la = (Label)sender;
            // Applies the clicked type to the seats selected in the control. A false result means
            // a seat in the selection cannot change type.
            bool b = uC_AreaSeat1.SetSearType(la.Tag.ToString(), la.Text, la.BackColor);
            if (b)
                this.ListBoxAdd_Value = "座位类型设置成功";
            else
            {
                this.ListBoxAdd_Value = "座位类型设置失败,已使用的座位不允许更改座位类型";
            }
        }

        private void label2_Click(object sender, EventArgs e)
        {
            Label la = (Label)sender;
            // Applies the clicked status tag ("1", "0" or "-1") to the selected seats. The
            // available count is then recomputed from the unchanged total text.
            uC_AreaSeat1.SetStatus(la.Tag.ToString());
            int iNoSeatAreaCount = 0;
            for (int i = 0; i < uC_AreaSeat1.坐席Lst.Count; i++)
            {
                SeatMsg oSeat = uC_AreaSeat1.坐席Lst[i];
                if (oSeat.SeatStatus == "-1")
                    iNoSeatAreaCount = iNoSeatAreaCount + 1;
            }
            Edt可用坐席.Text = (ConvertUtil.ToInt(Edt总坐席数.Text) - iNoSeatAreaCount).ToString();
        }

        private void buttonExtend3_Click(object sender, EventArgs e)
        {
            // Reopens the shape inputs and empties the grid and all four derived counts, so the
            // next step is btn创建坐席.
            b可编辑坐席 = true;
            Edt创建行数.Enabled = b可编辑坐席;
            Edt创建列数.Enabled = b可编辑坐席;
            Edt空白行.Enabled = b可编辑坐席;
            Edt空白列.Enabled = b可编辑坐席;
            btn创建坐席.Enabled = b可编辑坐席;
            uC_AreaSeat1.DeleteSeat();
            Edt坐席行数.Text = "";
            Edt坐席列数.Text = "";
            Edt总坐席数.Text = "";
            Edt可用坐席.Text = "";
        }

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
                if (string.IsNullOrEmpty(Edt创建行数.Text) || Convert.ToInt16(Edt创建行数.Text) < 0)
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
                // Saving needs a built grid. The seats written below come only from
                // uC_AreaSeat1.坐席Lst.
                if (uC_AreaSeat1.坐席Lst.Count == 0)
                {
                    MessageBox.Show("请先创建坐席");
                    return;
                }
                // Looks for another live area with the same trimmed name in this venue. Single
                // quotes in the name are doubled so it fits inside the literal.
                string strSql = "select  1  from  tPlaceArea a where DeletionStateCode=0 and a.PlaceID = '" + tPlaceAdminEntity.Id + "' and a.name='" + Edt区域名称.Text.Trim().Replace("'", "''") + "' ";

                if (tPlaceAreaEntity == null)
                {
                    // A new area gets a null Id and a fresh Code. The null Id leaves the key to
                    // the Add call.
                    tPlaceAreaEntity = new tPlaceAreaEntity();

                    tPlaceAreaEntity.Id = null;
                    tPlaceAreaEntity.PlaceID = tPlaceAdminEntity.Id;
                    tPlaceAreaEntity.Code = StringUtil.GetNewObjId();
                }
                else
                {
                    // When editing, the area's own row is excluded so it does not count as a
                    // duplicate of itself.
                    strSql = strSql + " and a.id <>'" + tPlaceAreaEntity.Id + "'";
                }

                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, strSql);
                if (dt.Rows.Count > 0)
                {
                    ListBoxAdd("区域名称已存在,请重新填写", true);
                    Edt区域名称.Focus();
                    return;
                }
                tPlaceAreaEntity.Enabled = checkBoxExtend1.Checked ? 1 : 0;
                tPlaceAreaEntity.Name = Edt区域名称.Text;
                tPlaceAreaEntity.BuildRow = ConvertUtil.ToInt(Edt创建行数.Text);
                tPlaceAreaEntity.BuildColumn = ConvertUtil.ToInt(Edt创建列数.Text);
                // The derived counts are read back from the read-only boxes. They must have been
                // filled by a build or by FormOnLoad before saving.
                tPlaceAreaEntity.SeatRowsCount = ConvertUtil.ToInt(Edt坐席行数.Text);
                tPlaceAreaEntity.SeatColumnsCount = ConvertUtil.ToInt(Edt坐席列数.Text);
                tPlaceAreaEntity.AllSeatCount = ConvertUtil.ToInt(Edt总坐席数.Text);
                tPlaceAreaEntity.ValidSeatCount = ConvertUtil.ToInt(Edt可用坐席.Text);
                tPlaceAreaEntity.EmptyRow = Edt空白行.Text;
                tPlaceAreaEntity.EmptyColumn = Edt空白列.Text;
                tPlaceAreaEntity.NoseatCount = ConvertUtil.ToInt(Edt无座数量.Text);
                tPlaceAreaEntity.DeletionStateCode = 0;
                List<tPlaceAreaSeatEntity> _tPlaceAreaSeatList = new List<tPlaceAreaSeatEntity>();
                for (int i = 0; i < uC_AreaSeat1.坐席Lst.Count; i++)
                {
                    SeatMsg ooo = uC_AreaSeat1.坐席Lst[i];
                    tPlaceAreaSeatEntity oEntity = null;
                    oEntity = new tPlaceAreaSeatEntity();
                    // Every seat gets a new Id on each save, even when it was loaded from stored
                    // rows.
                    oEntity.Id = StringUtil.GetNewObjId();
                    oEntity.Code = ooo.Code;
                    oEntity.PlaceID = tPlaceAdminEntity.Id;
                    oEntity.SText = ooo.Text;
                    oEntity.DeletionStateCode = 0;
                    // The status text must be an integer string such as "1", "0" or "-1"; anything
                    // else throws and is reported by the catch.
                    oEntity.Enabled = Convert.ToInt32(ooo.SeatStatus);
                    oEntity.SeatColor = ooo.BkColor.ToArgb();
				    oEntity.SeatType=ooo.SeatType;  
				    oEntity.Pricearea=ooo.SeatTypeName;                        
                    _tPlaceAreaSeatList.Add(oEntity);
                }

                string strNewFaceNo = string.Empty;
                string _Error = string.Empty;
                // The area and all its seats go through one call. Success is judged by the out
                // status string, not by the returned id.
                SelectID = DBServiceHelper.tPlaceAreaSeatService.Add(UserInfo, tPlaceAreaEntity, _tPlaceAreaSeatList, out strNewFaceNo, out _Error);
                if (strNewFaceNo == StatusCode.OK.ToString())
                {
                    this.ListBoxAdd_Value = "场馆区域[" + tPlaceAreaEntity.Name + "]保存成功";
                    // Setting DialogResult closes the form when it was opened with ShowDialog, and
                    // reports success to the caller.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // On failure the form stays open with its inputs intact, so the user can
                    // correct them and save again.
                    this.ListBoxAdd_Value = "场馆区域[" + tPlaceAreaEntity.Name + "]保存失败:" + _Error;
                    return;
                }
 

            }
            catch (Exception oException)
            {

                MessageBox.Show(oException.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void buttonExtend2_Click(object sender, EventArgs e)
        {
            // Closes a modally shown form with Cancel and saves nothing.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
