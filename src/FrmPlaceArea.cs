/*
 * Edits one seating area of a venue. The area's counts and its seats are shown in a
 * SeatDesign_Grid, the user can build a rows × columns layout and change seats through the
 * operation radio buttons, and the area is saved together with every seat. FormOnLoad picks the
 * mode from EditType: 1 means a new area, and any other value loads tPlaceAreaEntity and its
 * non-deleted seat rows. After load, grid clicks, count edits and the naming combo keep the count
 * boxes and the grid's OperType and TextType in step. On save, buttonExtend2_Click checks the
 * inputs and that code and name are unique within the venue, then sends the area and seat entities
 * to tPlaceAreaSeatService.Add. The returned value goes to SelectID and DialogResult becomes OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using DotNet.Utilities;


namespace DotNet.WinForm
{
    public partial class FrmPlaceArea : BaseForm
    {

        /// <summary>
        /// Only builds the controls. Callers set tPlaceAdminEntity, tPlaceAreaEntity and EditType
        /// before FormOnLoad reads them.
        /// </summary>
        public FrmPlaceArea()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An edit-mode load needs a non-null tPlaceAreaEntity. A null one throws inside the try,
        /// and the message ends up in the message list.
        /// </summary>
        public override void FormOnLoad()
        {
            // 菜单打开时没有场馆: 按名称选一个已创建的场馆, 新建区域; 没有这个场馆时关闭
            if (tPlaceAdminEntity == null)
            {
                // The typed name is looked up in the Name column. A cancelled dialog is treated
                // the same as a name that was not found.
                FrmInputBox input = new FrmInputBox("请输入场馆名称:");
                tPlaceAdminEntity = input.ShowDialog() == DialogResult.OK ? DotNet.Business.OneCard.DBServiceHelper.tPlaceAdminService.GetEntityBy("Name", input.inputText) : null;
                // An entity with no Id counts as not found, so the form closes before any field is
                // filled.
                if (tPlaceAdminEntity == null || tPlaceAdminEntity.Id == null)
                {
                    this.ListBoxAdd("请先选择已创建场馆", true);
                    this.Close();
                    return;
                }
                // Picking a venue this way always starts a new area, whatever EditType the caller
                // set.
                this.EditType = 1;
            }

            Edt场馆名称.Text = tPlaceAdminEntity.Name;

            // Row, column, no-seat, naming and create controls are enabled only for a new area, so
            // an existing layout is not rebuilt by accident.
            bool flag = this.EditType == 1;

            this.Edt坐席排数.Enabled = flag;
            this.Edt坐席列数.Enabled = flag;
            this.btn创建坐席.Enabled = flag;
            this.edtnoseat.Enabled = flag;
            this.comboBoxExtend1.Enabled = flag;
            // Mode 2 matches the "无操作" radio button, which the designer checks by default, so the
            // grid starts in the same mode the screen shows.
            seatDesign_Grid1.OperType = 2;
            seatDesign_Grid1.FontSize = GetSystemInfo().SeatTextSize.Value;
            seatDesign_Grid1.SeatSize = GetSystemInfo().SeatSize.Value;
            seatDesign_Grid1.UseColor = Color_UintToColor(GetSystemInfo().SeatUseColor.Value);
            seatDesign_Grid1.UnUseColor = Color_UintToColor(GetSystemInfo().SeatUnUseColor.Value);
            // After each seat click, BtnClick refreshes the no-seat and valid-seat boxes from the
            // grid's own counts.
            seatDesign_Grid1.AfterClick += new SeatClick(BtnClick);
            if (flag == false)
            {

                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.Edt区域编号.Text = tPlaceAreaEntity.Code;
                    this.Edt区域名称.Text = tPlaceAreaEntity.Name;
                    this.Edt坐席排数.Text = tPlaceAreaEntity.SeatRowsCount.ToString();
                    this.Edt坐席列数.Text = tPlaceAreaEntity.SeatColumnsCount.ToString();
                    this.edtnoseat.Text = tPlaceAreaEntity.NoseatCount.ToString();
                    this.textBoxExtend1.Text = tPlaceAreaEntity.AllSeatCount.ToString();
                    this.textBoxExtend2.Text = tPlaceAreaEntity.ValidSeatCount.ToString();
                    // Setting SelectedIndex raises comboBoxExtend1_SelectedIndexChanged, which
                    // passes the naming type to the grid and sets its mode again.
                    this.comboBoxExtend1.SelectedIndex = tPlaceAreaEntity.TextType.Value;
                    this.checkBoxExtend1.Checked = tPlaceAreaEntity.Enabled == 1;

                    if (tPlaceAreaEntity.IsUseSeat == 1)// 启用了坐席
                    {
                        // The area Id is escaped by SqlText before it is put inside the quoted
                        // literal. Rows whose DeletionStateCode is 1 are left out, so seats
                        // removed by buttonExtend3_Click do not come back.
                        string strsql = @"select a.*,isnull(a.SeatColor,0) as 坐席颜色  from tPlaceAreaSeat a where   isnull(a.DeletionStateCode,0)=0 and   a.PlaceAreaID='" + SqlText(tPlaceAreaEntity.Id.ToString()) + "'";

                        DataTable dt = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, strsql);
                        List<SeatDesignValidMsg> listSea = new List<SeatDesignValidMsg>();

                        foreach (DataRow row in dt.Rows)
                        {
                            SeatDesignValidMsg item = new SeatDesignValidMsg();
                            item.ID = row["id"].ToString();
                            item.RowIndex = Convert.ToInt16(row["RowIndex"].ToString());
                            item.ColumnIndex = Convert.ToInt16(row["ColumnIndex"].ToString());
                            item.Active = Convert.ToInt32(row["Enabled"].ToString());
                            item.sText = row["sText"].ToString(); //显示的文本

                            item.bSetColor = false;
                            // A seat whose stored text is exactly "无座" loads as a non-seat cell.
                            // Every other text loads as a real seat.
                            if (item.sText == "无座")
                                item.IsSeat = 0;
                            else
                                item.IsSeat = 1;
                            item.Saled = 0;
                            listSea.Add(item);
                        }


                        // The grid gets the area's stored row and column counts along with the
                        // seat list, not values taken from the seats.
                        seatDesign_Grid1.LoadSeatDesignValidMsg(listSea, (int)tPlaceAreaEntity.SeatRowsCount, (int)tPlaceAreaEntity.SeatColumnsCount);

                        // An area marked as using seats but with no live seat rows gets its layout
                        // controls back, so a new grid can be built.
                        if (dt.Rows.Count == 0)
                        {
                            this.btn创建坐席.Enabled = true;
                            this.Edt坐席列数.Enabled = true;
                            this.Edt坐席排数.Enabled = true;
                            this.edtnoseat.Enabled = true;
                            this.comboBoxExtend1.Enabled = true;
                        }
                    }
                }
                catch (Exception error)
                {
                    // The return skips nothing further, because finally still resets the cursor.
                    this.ListBoxAdd_Value = error.Message;
                    return;
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }

            }
            else
            {
                // A new area gets a generated code. Its box is disabled and hidden, so the user
                // never types one.
                this.Edt区域编号.Text = DotNet.Utilities.StringUtil.GetNewObjId();
                comboBoxExtend1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The return value is always null. The method is used only for its side effect of updating
        /// the two count boxes.
        /// </summary>
        public SeatState BtnClick(SeatDesignValidMsg nTag, int operType)
        {
            edtnoseat.Text = seatDesign_Grid1.GetNoSeatCount.ToString();
            this.textBoxExtend2.Text = seatDesign_Grid1.GetValidSeatCount().ToString();
            return null;
        }

        /// <summary>
        /// Builds a fresh layout in the grid from the row, column and no-seat boxes. The entered
        /// values are not saved until OK.
        /// </summary>
        private void btn创建坐席_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.Edt坐席排数.Text.Trim().Length == 0)
                {
                    this.ListBoxAdd_Value = "请先输入坐席排数";
                    this.Edt坐席排数.Focus();
                    return;
                }


                if (Edt坐席列数.Text.Trim().Length == 0)
                {
                    this.ListBoxAdd_Value = "请先输入坐席列数";
                    this.Edt坐席列数.Focus();
                    return;
                }

                // Only empty text is rejected above. A zero count reaches BuildSeat and is caught
                // later by the save checks.
                seatDesign_Grid1.BuildSeat(ConvertUtil.ToInt(Edt坐席排数.Text), ConvertUtil.ToInt(Edt坐席列数.Text), DotNet.Utilities.ConvertUtil.ToInt(edtnoseat.Text));
            }
            catch (Exception error)
            {
                this.ListBoxAdd_Value = error.Message;
            }
            finally
            {
            }



        }

        /// <summary>
        /// Handles TextChanged for the row, column and no-seat boxes. It returns quietly while
        /// either the row box or the column box is empty.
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
                // Both total and valid counts are set to rows × columns, for example 10 × 20 =
                // 200. Later grid clicks lower the valid count through BtnClick.
                textBoxExtend1.Text = (ConvertUtil.ToInt(Edt坐席排数.Text) * ConvertUtil.ToInt(Edt坐席列数.Text)).ToString();
                textBoxExtend2.Text = (ConvertUtil.ToInt(Edt坐席排数.Text) * ConvertUtil.ToInt(Edt坐席列数.Text)).ToString();
            }
            catch (Exception error)
            {
                this.ListBoxAdd_Value = error.Message;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Soft-deletes every seat now in the grid, after the user confirms. It then clears the
        /// grid and unlocks the layout controls so a new layout can be built.
        /// </summary>
        private void buttonExtend3_Click(object sender, EventArgs e)
        {
            try
            {

                string strMsg = "确定删除区域[" + tPlaceAreaEntity.Name + "]的座位信息吗?";
                if (this.ListBoxAdd(strMsg, DotNet.Utilities.AppMessage.MSG0000, ShowMessageButton.OKCancel) == DialogResult.OK)
                {
                    List<SeatDesignValidMsg> listSeatMst = seatDesign_Grid1.GetSeatDesignValidMsg();
                    // Starting the list with '0' keeps the IN clause valid when the grid holds no
                    // seats. Two seats with IDs a and b give 'a' and 'b' appended after it.
                    string strSeatId = "'0'";
                    foreach (SeatDesignValidMsg item in listSeatMst)
                    {
                        strSeatId += ",'" + SqlText(item.ID) + "'";
                    }

                    // Rows are flagged with DeletionStateCode 1 and not removed. FormOnLoad and
                    // the uniqueness checks both skip rows flagged this way.
                    DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.ExecuteNonQuery(this.UserInfo, "update " + DotNet.Business.OneCard.tPlaceAreaSeatEntity.TableName + " set DeletionStateCode =1 where id in (" + strSeatId + ")");


                    seatDesign_Grid1.DeleteAllSeat();
                    this.btn创建坐席.Enabled = true;
                    this.Edt坐席列数.Enabled = true;
                    this.Edt坐席排数.Enabled = true;
                    this.edtnoseat.Enabled = true;
                    this.comboBoxExtend1.Enabled = true;
                }
            }
            catch (Exception error)
            {
                this.ListBoxAdd_Value = error.Message;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Button "启用" puts the grid in mode 1. CheckedChanged also fires when the button is
        /// unchecked.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            seatDesign_Grid1.OperType = 1;
        }

        /// <summary>
        /// Saves the area and its seats. Every early return still passes through finally, which
        /// hides the progress bar and restores the cursor.
        /// </summary>
        private void buttonExtend2_Click(object sender, EventArgs e)
        {
            try
            {
                this.progressBar1.Visible = true;
                // Lets the progress bar paint before the long checks and the save block the UI
                // thread.
                Application.DoEvents();
                this.Cursor = Cursors.WaitCursor;

                
                if (Edt区域名称.Text.Trim().Length == 0)
                {
                    this.ListBoxAdd_Value = "请先输入区域名称";
                    this.Edt区域名称.Focus();
                    return;
                }

                if (Edt区域编号.Text.Trim().Length == 0)
                {
                    this.ListBoxAdd_Value = "请先输入区域编号";
                    this.Edt区域编号.Focus();
                    return;
                }

                // Convert.ToInt32 throws on empty or non-numeric text. The catch below then shows
                // the exception message.
                if (Convert.ToInt32(Edt坐席排数.Text) == 0)
                {
                    this.ListBoxAdd_Value = "请先输入坐席排数";
                    this.Edt坐席排数.Focus();
                    return;
                }

                if (Convert.ToInt32(Edt坐席列数.Text) == 0)
                {
                    this.ListBoxAdd_Value = "请先输入坐席列数";
                    this.Edt坐席列数.Focus();
                    return;
                }
                // A valid-seat count of zero blocks the save even when rows and columns are set.
                if (Convert.ToInt32(textBoxExtend2.Text) == 0)
                {
                    this.ListBoxAdd_Value = "可用数量不能小于0,请输入数量";
                    this.Edt坐席列数.Focus();
                    return;
                }

                // The no-seat count is stored from this box, so empty text is saved as 0.
                if (string.IsNullOrEmpty(edtnoseat.Text))
                {
                    edtnoseat.Text = "0";
                }

                // Every grid cell is collected, not only the active seats, and each one becomes a
                // seat row.
                List<SeatDesignValidMsg> listSeatMst = seatDesign_Grid1.GetAllSeatMsg();

                StringBuilder strSql = null;
                if (listSeatMst.Count == 0)
                {
                    this.ListBoxAdd_Value = "请先创建坐席";
                    return;
                }


                // Both uniqueness checks look only at non-deleted areas of the same venue.
                strSql = new StringBuilder("select  1  from  tPlaceArea a where  DeletionStateCode=0 and a.PlaceID = '" + SqlText(tPlaceAdminEntity.Id) + "' and a.Code='" + SqlText(Edt区域编号.Text.Trim()) + "' ");

                StringBuilder strSqlName = new StringBuilder("select  1  from  tPlaceArea a where DeletionStateCode=0 and a.PlaceID = '" + SqlText(tPlaceAdminEntity.Id) + "' and a.name='" + SqlText(Edt区域名称.Text.Trim()) + "' ");

                // A new area gets a fresh entity tied to the venue. The old tPlaceAreaEntity
                // reference is replaced here.
                if (this.EditType == 1)
                {
                    tPlaceAreaEntity = new DotNet.Business.OneCard.tPlaceAreaEntity();
                    tPlaceAreaEntity.Id = null;
                    tPlaceAreaEntity.PlaceID = tPlaceAdminEntity.Id;
                }
                else
                {
                    // In edit mode the area's own row is excluded, so saving without renaming does
                    // not count as a duplicate.
                    strSql.Append(" and a.id <>'" + SqlText(tPlaceAreaEntity.Id) + "'");
                    strSqlName.Append(" and a.id <>'" + SqlText(tPlaceAreaEntity.Id) + "'");
                }

                // Both clauses must be appended before these queries run, or an edited area would
                // match itself.
                DataTable dtTemp = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, strSql.ToString());
                if (dtTemp.Rows.Count > 0)
                {
                    this.ListBoxAdd("区域编号已存在,请重新填写", true);
                    this.Edt区域编号.Focus();
                    return;
                }

                dtTemp = DotNet.Business.OneCard.DBServiceHelper.businessDbHelper.Fill(this.UserInfo, strSqlName.ToString());
                if (dtTemp.Rows.Count > 0)
                {
                    this.ListBoxAdd("区域名称已存在,请重新填写", true);
                    this.Edt区域名称.Focus();
                    return;
                }



                tPlaceAreaEntity.Code = Edt区域编号.Text;
                tPlaceAreaEntity.Name = Edt区域名称.Text;
                tPlaceAreaEntity.SeatRowsCount = ConvertUtil.ToInt(Edt坐席排数.Text);
                tPlaceAreaEntity.SeatColumnsCount = ConvertUtil.ToInt(Edt坐席列数.Text);
                tPlaceAreaEntity.AllSeatCount = ConvertUtil.ToInt(textBoxExtend1.Text);
                tPlaceAreaEntity.ValidSeatCount = ConvertUtil.ToInt(textBoxExtend2.Text);
                tPlaceAreaEntity.NoseatCount = ConvertUtil.ToInt(edtnoseat.Text);
                tPlaceAreaEntity.TextType = this.comboBoxExtend1.SelectedIndex;
                tPlaceAreaEntity.DeletionStateCode = 0;
                tPlaceAreaEntity.Enabled = checkBoxExtend1.Checked ? 1 : 0;
                tPlaceAreaEntity.IsUseSeat = 1;




                List<DotNet.Business.OneCard.tPlaceAreaSeatEntity> listSeat = new List<DotNet.Business.OneCard.tPlaceAreaSeatEntity>();
                progressBar1.Value = 0;
                progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Blocks;
                // The maximum equals the seat count and the step is 1, so 200 seats move the bar
                // through 200 steps.
                this.progressBar1.Maximum = listSeatMst.Count;
                this.progressBar1.Minimum = 0;
                progressBar1.MarqueeAnimationSpeed = 100;

                this.progressBar1.Step = 1;

                DotNet.Business.OneCard.tPlaceAreaSeatEntity placeAreaSeatEntityTemp = null;
                for (int i = 0; i < listSeatMst.Count; i++)
                {
                    placeAreaSeatEntityTemp = null;
                    // Any EditType other than 2 builds new seat entities. The grid item ID becomes
                    // the seat Code and the entity Id stays null.
                    if (this.EditType != 2)
                    {
                        placeAreaSeatEntityTemp = new DotNet.Business.OneCard.tPlaceAreaSeatEntity();
                        placeAreaSeatEntityTemp.Id = null;
                        placeAreaSeatEntityTemp.Code = listSeatMst[i].ID;
                        placeAreaSeatEntityTemp.PlaceID = tPlaceAdminEntity.Id;
                    }
                    else
                    {
                        // In mode 2 the stored seat is loaded by the grid ID. If the result has no
                        // Id, it is filled in like a new seat.
                        placeAreaSeatEntityTemp = DotNet.Business.OneCard.DBServiceHelper.tPlaceAreaSeatService.GetEntity(UserInfo, listSeatMst[i].ID.ToString());
                        if (placeAreaSeatEntityTemp.Id == null)
                        {
                            placeAreaSeatEntityTemp.Id = null;
                            placeAreaSeatEntityTemp.Code = listSeatMst[i].ID;
                            placeAreaSeatEntityTemp.PlaceID = tPlaceAdminEntity.Id;
                        }
                    }


                    placeAreaSeatEntityTemp.RowIndex = listSeatMst[i].RowIndex;
                    placeAreaSeatEntityTemp.ColumnIndex = listSeatMst[i].ColumnIndex;
                    placeAreaSeatEntityTemp.SText = listSeatMst[i].sText;
                    placeAreaSeatEntityTemp.Enabled = listSeatMst[i].Active;
                    placeAreaSeatEntityTemp.DeletionStateCode = 0;
                    // The grid colour is stored as an integer. FormOnLoad reads it back as a
                    // column aliased 坐席颜色, with null read as 0.
                    placeAreaSeatEntityTemp.SeatColor = Color_ColorToInt(listSeatMst[i].color);


                    listSeat.Add(placeAreaSeatEntityTemp);
                    progressBar1.PerformStep();
                }

                string strDetailERR = string.Empty;
                string strError = string.Empty;

                // The area and all seats go in one call. Its return value is kept in SelectID for
                // the caller.
                this.SelectID = DotNet.Business.OneCard.DBServiceHelper.tPlaceAreaSeatService.Add(UserInfo, tPlaceAreaEntity, listSeat, out strDetailERR, out strError);
                // Success is decided only by the detail code equal to StatusCode.OK's text.
                // strError is shown otherwise.
                if (strDetailERR == DotNet.Utilities.StatusCode.OK.ToString())
                {
                    this.ListBoxAdd_Value = "场馆区域[" + tPlaceAreaEntity.Name + "]保存成功";
                    // Setting DialogResult closes a modally shown form and reports success to the
                    // caller.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    this.ListBoxAdd_Value = "场馆区域[" + tPlaceAreaEntity.Name + "]保存失败:" + strError;
                }
            }
            catch (Exception error)
            {
                this.ListBoxAdd_Value = error.Message;
            }
            finally
            {
                this.Cursor = Cursors.Default;
                progressBar1.Visible = false;
            }
        }

        /// <summary>
        /// Closes a modally shown form without saving and reports Cancel.
        /// </summary>
        private void 取消ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Button "停用" sets grid mode 0. CheckedChanged also fires when the button is unchecked, so
        /// the mode is set on both check and uncheck.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            seatDesign_Grid1.OperType = 0;
        }

        /// <summary>
        /// Button "过道" sets grid mode -1.
        /// </summary>
        private void radioButton4_Click(object sender, EventArgs e)
        {
            seatDesign_Grid1.OperType = -1;
        }

        /// <summary>
        /// Button "无操作" sets grid mode 2, the same mode FormOnLoad starts with.
        /// </summary>
        private void radioButton3_Click(object sender, EventArgs e)
        {
            seatDesign_Grid1.OperType = 2;
        }

        /// <summary>
        /// The combo index is passed straight to the grid as TextType, so its item order must match
        /// the values the grid expects.
        /// </summary>
        private void comboBoxExtend1_SelectedIndexChanged(object sender, EventArgs e)
        {
            seatDesign_Grid1.TextType = this.comboBoxExtend1.SelectedIndex;

            // Index 4 is the "手动输入座位名" item, the only choice that enables the naming button.
            if (comboBoxExtend1.SelectedIndex == 4)
            {
                radioButton5.Enabled = true;
            }
            else
            {
                // Checking radioButton1 can raise its handler, which sets mode 1. The assignment
                // on the next line then leaves the grid in mode 2.
                this.radioButton1.Checked = true;
                seatDesign_Grid1.OperType = 2;
                radioButton5.Enabled = false;
            }
        }

        /// <summary>
        /// The naming button sets grid mode 4. It is enabled only while combo index 4 is selected.
        /// </summary>
        private void radioButton5_Click_1(object sender, EventArgs e)
        {
            seatDesign_Grid1.OperType = 4;
        }

        /// <summary>
        /// Null becomes an empty string and each single quote is doubled so the value fits inside a
        /// quoted SQL literal. For example, a'b becomes a''b.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }
    }
}
