/*
 * A Windows Forms user control that draws a seat map as a grid of labels, with numbered column
 * headers across the top and row headers down the left, and lets the user select seats and change
 * their type or status. BuildSeat lays the grid out from a row count, a column count and optional
 * blank rows and columns. It copies stored settings onto seats whose codes match. All header and
 * seat labels are pooled: rebuilding hides them and then reuses hidden ones before creating new
 * ones, so the lists only grow. Selection comes from clicking a seat or dragging a rectangle over
 * the control, and collects in 已选坐席Lst. SetSearType and SetStatus then apply a change to that
 * selection and empty it, or scroll a host panel to a matching seat.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DotNet.Utilities;
using System.Drawing.Printing;
using DotNet.Business;
using DotNet.Business.OneCard;
using System.Linq;


namespace DotNet.WinForm
{
    public class UC_AreaSeat : UserControl
    {
        #region 变量

        /// <summary>
        /// SelectSeat raises this with the clicked seat's SeatMsg as the first argument, not the
        /// label.
        /// </summary>
        public delegate void 选择Delegate(object o, EventArgs e);

        /// <summary>
        /// Raised only in mode 2, when a free seat (SeatStatus2 0) or a selected seat (SeatStatus2
        /// 4) with SeatStatus "1" is clicked. If anyone subscribes, the control leaves the seat's
        /// state and image alone and the handler must change them.
        /// </summary>
        public event 选择Delegate 选择Delegate_Event;

        /// <summary>
        /// These spacing constants, together with 标题厚度, 间隔, 座位_w and 座位_h, drive both the control
        /// size computed in BuildSeat and every header and seat position, so changing one moves the
        /// whole grid.
        /// </summary>
        private int 边距_x = 58;    //左右
        private int 边距_y = 27;    //上下
        private int 标题厚度 = 25;
        private int 间隔 = 6;

        /// <summary>
        /// Column header labels are 座位_w wide and row header labels are 座位_h tall, so seats line up
        /// exactly with their headers.
        /// </summary>
        private int 座位_w = 60;
        private int 座位_h = 40;

        /// <summary>
        /// Header label pools. Labels are never removed from them, and Visible marks the ones in
        /// use by the current grid.
        /// </summary>
        private List<Label> 列标题Lst = new List<Label>();
        private List<Label> 行标题Lst = new List<Label>();

        /// <summary>
        /// Every seat ever created, including ones hidden by an earlier, larger build or by
        /// DeleteSeat, so loops over this list also reach hidden seats.
        /// </summary>
        public List<SeatMsg> 坐席Lst = new List<SeatMsg>();
        /// <summary>
        /// The current selection. Each entry keeps the back color to restore when the seat is
        /// deselected.
        /// </summary>
        public List<SeatMsg2> 已选坐席Lst = new List<SeatMsg2>();

        /// <summary>
        /// Created on the first BuildSeat and reused afterwards. Its height is added to every
        /// vertical position below it.
        /// </summary>
        private Label Label名称 = null;
        //显示模式  0： 正常模式，选择坐席； 1： 修改模式    
        public int 显示模式 = 0;
        /// <summary>
        /// Only the value 0 lets a drag with the mouse draw a selection rectangle.
        /// </summary>
        public int OperateMode = 0;
        #endregion 变量

        #region 选择框用变量
        /// <summary>
        /// Mouse moves only update the rectangle while this is true, that is, between a MouseDown
        /// and a MouseUp taken in mode 0.
        /// </summary>
        private bool MouseIsDown = false; //定义鼠标按键开关
        /// <summary>
        /// Uses client coordinates. Rectangle.Empty means there is no active drag, and MouseUp
        /// resets it to that.
        /// </summary>
        private Rectangle MouseRect = Rectangle.Empty; //鼠标选择框
        /// <summary>
        /// The drag's anchor point. MouseMove measures the current cursor position against it.
        /// </summary>
        Point p开始 = new Point();
        #endregion 选择框用变量

        private System.ComponentModel.IContainer components = null;

        public UC_AreaSeat()
        {
            InitializeComponent();
        }

        //清除座位
        public void DeleteSeat()
        {
            // Labels are hidden rather than disposed, so the next BuildSeat can reuse them from
            // the pools.
            foreach (Label item in 列标题Lst)
            {
                Label lb = item;
                lb.Visible = false;
            }
            foreach (Label item in 行标题Lst)
            {
                Label lb = item;
                lb.Visible = false;
            }
            foreach (SeatMsg item in 坐席Lst)
            {
                item.label.Visible = false;
            }
            已选坐席Lst.Clear();
        }

        //构造座位
        public bool BuildSeat(int 行数, int 列数, string 留空列, string 留空行, string 标题名称, List<SeatMsg> 已有坐席Lst, int minx, int miny,tPlaceSeatTypeEntity 默认坐席类型)  //
        {

            //清空现有座位
            foreach (Label item in 列标题Lst)
            {
                Label lb = item;
                lb.Visible = false;
            }
            foreach (Label item in 行标题Lst)
            {
                Label lb = item;
                lb.Visible = false;
            }
            foreach (SeatMsg item in 坐席Lst)
            {
                item.label.Visible = false;
            }
            已选坐席Lst.Clear();
            // Processes pending window messages so the hidden labels disappear from the screen
            // before the grid is rebuilt.
            Application.DoEvents();

            // When this returns false, the previous grid has already been hidden and the selection
            // cleared.
            if (行数 < 1 || 列数 < 1)
            {
                return false;
            }

            // The title is built only once and then docked to the top. Later builds only change
            // its text.
            if (Label名称 == null)
            {
                Label名称 = new Label();
                Label名称.BackColor = System.Drawing.Color.WhiteSmoke;
                Label名称.Dock = System.Windows.Forms.DockStyle.Top;
                Label名称.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                Label名称.Location = new System.Drawing.Point(0, 0);
                Label名称.Name = "label1";
                Label名称.Size = new System.Drawing.Size(751, 24);
                Label名称.TabIndex = 0;
                Label名称.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                Controls.Add(Label名称);
            }

            Label名称.Text = 标题名称;

            // Example: 5 rows with the 24-pixel title label give 2*27 + (40+6)*5 + 25 + 24 = 333;
            // 10 columns give W = 2*58 + 66*10 + 25 = 801.
            int H = 2 * 边距_y + (座位_h + 间隔) * 行数 + 标题厚度 + Label名称.Height;
            int W = 2 * 边距_x + (座位_w + 间隔) * 列数 + 标题厚度;



            // The control never shrinks below the caller's minimum size, so a small grid still
            // fills the host.
            Width = W < minx ? minx : W;
            Height = H < miny ? miny : H;


            // Blank columns and rows come as semicolon-separated 1-based numbers such as "2;5". A
            // non-numeric entry makes Convert.ToInt32 throw FormatException during layout.
            List<string> 留空列Lst = new List<string>();
            if (!string.IsNullOrEmpty(留空列))
            {
                留空列Lst = 留空列.Split(';').ToList();
            }

            List<string> 留空行Lst = new List<string>();
            if (!string.IsNullOrEmpty(留空行))
            {
                留空行Lst = 留空行.Split(';').ToList();
            }

            // These hold the blank positions that actually fall inside the grid. Each position is
            // added at most once, because the inner loop breaks on the first match, so a duplicate
            // such as "2;2" counts once and an out-of-range number never counts.
            List<int> 留空列Lst2 = new List<int>();
            List<int> 留空行Lst2 = new List<int>();



            #region Lie


            // The left edge of column 1: past the margin, the row-header strip and one gap.
            int x0 = 边距_x + 标题厚度 + 间隔;
            int name = 1;
            for (int i = 1; i <= 列数; i++)
            {
                bool 空列 = false;
                foreach (string item in 留空列Lst)
                {
                    string lie = item;
                    if (Convert.ToInt32(lie) == i)
                    {
                        空列 = true;
                        留空列Lst2.Add(i);
                        break;
                    }
                }



                if (!空列)
                {
                    Label lbLie = null;
                    // Takes the first hidden header from the pool. Every header was hidden at the
                    // start of the build, so headers are taken in list order, and list index k
                    // ends up holding the k-th non-blank column.
                    foreach (Label item in 列标题Lst)
                    {
                        Label lb = item;
                        if (!lb.Visible)
                        {
                            lbLie = lb;
                            lbLie.Visible = true;
                            break;
                        }
                    }

                    if (lbLie == null)
                    {
                        lbLie = new Label();

                        lbLie.BackColor = System.Drawing.SystemColors.MenuHighlight;
                        lbLie.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                        lbLie.ForeColor = System.Drawing.Color.White;
                        lbLie.Size = new System.Drawing.Size(座位_w, 标题厚度);
                        lbLie.TabIndex = 9;
                        lbLie.TextAlign = ContentAlignment.MiddleCenter;

                        Controls.Add(lbLie);

                        列标题Lst.Add(lbLie);
                    }

                    // The x position comes from i, so a blank column leaves a gap. The text comes
                    // from name, which skips blanks. With 5 columns and blank column "2", the
                    // headers at positions 1, 3, 4 and 5 read 1, 2, 3 and 4.
                    int x = x0 + (i - 1) * (座位_w + 间隔);
                    lbLie.Location = new Point(x, 边距_y + Label名称.Height);
                    lbLie.Name = Name + "_lietitle_" + i;
                    lbLie.Text = name.ToString();

                    name++;
                }
            }
            #endregion Lie

            #region Hang
            // The top of row 1: below the title, the margin, the column-header strip and one gap.
            int y0 = 边距_y + 标题厚度 + 间隔 + Label名称.Height;
            name = 1;
            for (int i = 1; i <= 行数; i++)
            {
                bool 空行 = false;
                foreach (string item in 留空行Lst)
                {
                    string hang = item;
                    if (Convert.ToInt32(hang) == i)
                    {
                        空行 = true;
                        留空行Lst2.Add(i);
                        break;
                    }
                }



                if (!空行)
                {
                    Label lbHang = null;

                    foreach (Label item in 行标题Lst)
                    {
                        Label lb = item;
                        if (!lb.Visible)
                        {
                            lbHang = lb;
                            lbHang.Visible = true;
                            break;
                        }
                    }

                    if (lbHang == null)
                    {
                        lbHang = new Label();

                        lbHang.BackColor = System.Drawing.SystemColors.MenuHighlight;
                        lbHang.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                        lbHang.ForeColor = System.Drawing.Color.White;
                        lbHang.Size = new System.Drawing.Size(标题厚度, 座位_h);
                        lbHang.TabIndex = 9;
                        lbHang.TextAlign = ContentAlignment.MiddleCenter;

                        Controls.Add(lbHang);

                        行标题Lst.Add(lbHang);
                    }


                    // Row headers sit at the left margin, and their y position drives the seats'
                    // Top through l1 below.
                    int y = y0 + (i - 1) * (座位_h + 间隔);
                    lbHang.Location = new Point(边距_x, y);
                    lbHang.Name = Name + "_hantitle_" + i;
                    lbHang.Text = name.ToString();

                    name++;
                }
            }
            #endregion Hang
            #region Seat
            // One seat per non-blank row and column pair. Seat numbers run row by row, so with 4
            // visible columns the third seat in the second visible row gets code 1*4 + 2 + 1 = 7.
            name = 1;
            for (int i = 0; i < 行数 - 留空行Lst2.Count; i++)
            {
                // This relies on the pool order set up above. Index i is the i-th visible row
                // header, so each seat copies its Top from it and its Left from the matching
                // column header.
                Label l1 = 行标题Lst[i];

                for (int j = 0; j < 列数 - 留空列Lst2.Count; j++)
                {
                    Label l2 = 列标题Lst[j];
                    Label lbSeat = null;
                    SeatMsg seat = null;


                    //找可用的
                    foreach (SeatMsg item in 坐席Lst)
                    {
                        // A reused seat keeps stale values from its previous build, so its ID,
                        // statuses, type, font, colors and enabled flag are reset here before
                        // anything else is applied.
                        if (!item.label.Visible)
                        {
                            lbSeat = item.label;
                            lbSeat.Visible = true;
                            item.ID = null;
                            lbSeat.Tag = item.ID;
                            item.SeatStatus = "1";
                            item.SeatStatus2 = 0;
                            item.SeatType = null;
                            item.SeatTypeName = null;
                            lbSeat.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                            lbSeat.ForeColor = System.Drawing.Color.Black;
                            lbSeat.Enabled = true;
                            lbSeat.ResetBackColor();
                            // With no default type, the back color stays at the reset value. With
                            // one, the seat takes its color, Id and Name.
                            if (默认坐席类型 != null)
                            {
                                lbSeat.BackColor = Color.FromArgb(默认坐席类型.IColor.Value);
                                item.SeatType = 默认坐席类型.Id;
                                item.SeatTypeName = 默认坐席类型.Name;
                            }

                            seat = item;
                            break;
                        }
                    }

                    //没有的话创建座位
                    if (lbSeat == null)
                    {
                        // Event handlers are attached only when a label is created. Reused labels
                        // already carry them, so attaching them again would make every click run
                        // twice.
                        lbSeat = new Label();

                        lbSeat.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                        lbSeat.ForeColor = System.Drawing.Color.Black;
                        lbSeat.Size = new System.Drawing.Size(座位_w, 座位_h);
                        lbSeat.TabIndex = 3;
                        lbSeat.TextAlign = ContentAlignment.MiddleCenter;

                        lbSeat.Click += new EventHandler(this.SelectSeat);
                        lbSeat.MouseEnter += new EventHandler(this.label3_MouseEnter);
                        lbSeat.MouseLeave += new EventHandler(this.label3_MouseLeave);

                        Controls.Add(lbSeat);

                        seat = new SeatMsg();
                        seat.label = lbSeat;
                        seat.SeatStatus = "1";
                        //默认类型
                        if (默认坐席类型 != null)
                        {
                            lbSeat.BackColor = Color.FromArgb(默认坐席类型.IColor.Value);
                            seat.SeatType = 默认坐席类型.Id;
                            seat.SeatTypeName = 默认坐席类型.Name;
                        }
                        // New seats join the pool permanently. DeleteSeat and later builds only
                        // hide them.
                        坐席Lst.Add(seat);
                    }

                    lbSeat.Image = global::DotNet.WinForm.Properties.Resources.SeatPic;
                    lbSeat.Location = new System.Drawing.Point(l2.Left, l1.Top);
                    // Name and Text follow the running seat number, and the stored settings below
                    // may replace Text.
                    lbSeat.Name = Name + "_seat_" + name;
                    lbSeat.Text = name.ToString();

                    bool 有设置 = false;
                    // Records the color before the stored settings are applied. If a stored entry
                    // matches, it is overwritten with the stored color, and mouse-leave and
                    // deselect later restore from this value.
                    seat.BkColor = lbSeat.BackColor;
                    // A stored seat is matched by Code against the seat number as a string. Only
                    // the first match is applied, and unmatched seats keep their defaults.
                    foreach (SeatMsg item in 已有坐席Lst)
                    {
                        if (item.Code == name.ToString())
                        {
                            有设置 = true;
                            lbSeat.Text = item.Text;
                            // Texts of four or more characters switch to a smaller, regular font
                            // so they fit within the 60-pixel label.
                            if (lbSeat.Text.Length >= 4)
                            {
                                lbSeat.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                            }
                            seat.ID = item.ID;
                            seat.Text = item.Text;
                            lbSeat.BackColor = item.BkColor;

                            lbSeat.Tag = seat.ID;
                            seat.BkColor = lbSeat.BackColor;
                            seat.SeatStatus = item.SeatStatus;
                            seat.SeatType = item.SeatType;
                            seat.SeatStatus2 = item.SeatStatus2;
                            // The business status picks the picture. Every nonzero value clears
                            // the text so the picture shows alone.
                            if (seat.SeatStatus2 == 0)
                            {
                                lbSeat.Image = global::DotNet.WinForm.Properties.Resources.SeatPic;
                                lbSeat.Text = item.Text; 
                            }
                            if (seat.SeatStatus2 == 1)  //已 售
                            {
                                lbSeat.Image = global::DotNet.WinForm.Properties.Resources.座位已售;
                                lbSeat.Text = "";
                            }
                            if (seat.SeatStatus2 == 2)  //预留
                            {
                                lbSeat.Image = global::DotNet.WinForm.Properties.Resources.座位预留;
                                lbSeat.Text = "";
                            }
                            if (seat.SeatStatus2 == 3)  //占用
                            {
                                lbSeat.Image = global::DotNet.WinForm.Properties.Resources.座位占用;
                                lbSeat.Text = "";
                            }
                            if (seat.SeatStatus2 == 4)  //选择
                            {
                                lbSeat.Image = global::DotNet.WinForm.Properties.Resources.SeatPic2;
                                lbSeat.Text = "";
                            }

                            // The system status is applied only while the seat is free. "-1" hides
                            // the seat's look, and "0" greys the seat out, disables it and labels
                            // it 停用.
                            if (seat.SeatStatus == "-1" && seat.SeatStatus2 == 0)
                            {
                                lbSeat.Image = null;
                                lbSeat.Text = "";
                                lbSeat.BackColor = System.Drawing.Color.Transparent;
                            }
                            else if (seat.SeatStatus == "1" && seat.SeatStatus2 == 0)
                            {
                                lbSeat.ForeColor = Color.Black;
                            }
                            else if (seat.SeatStatus == "0" && seat.SeatStatus2 == 0)
                            {
                                lbSeat.ForeColor = Color.LightGray;
                                lbSeat.Enabled = false;
                                lbSeat.Text = "停用";
                            }
                            //选择
                            if (seat.SeatStatus == "-1" && 显示模式 > 0)
                            {
                                // Outside mode 0, seats that do not exist are hidden completely
                                // instead of being shown as transparent gaps.
                                lbSeat.Visible = false;
                            }
                            
                            break;
                        }

                    }

                    // Seats without stored settings use their number as display text, which
                    // Refresh and SetStatus restore later.
                    if (!有设置)
                    {
                        seat.Text = name.ToString();
                    }
                    // Code always equals the seat number, whether or not stored settings matched.
                    // Refresh relies on it to find seats.
                    seat.Code = name.ToString();


                    name++;
                }
            }
            #endregion Seat

            // Processes pending messages and then calls the base Control.Refresh, not the overload
            // below, to repaint the new grid.
            Application.DoEvents();
            Refresh();

            return true;
        }

        //刷新座位
        public void Refresh(List<SeatMsg> 已有坐席Lst)  //
        {
            // Matches seats by Code and copies only SeatStatus2, leaving SeatStatus alone. The
            // system-status styling runs first and the picture second, so a nonzero SeatStatus2
            // puts a picture even on a "-1" seat. Entries with no matching code are ignored.
            foreach (SeatMsg item in 已有坐席Lst)
            {
                foreach (SeatMsg seat in 坐席Lst)
                {
                    if (item.Code == seat.Code)
                    {
                        seat.SeatStatus2 = item.SeatStatus2;
                        if (seat.SeatStatus == "-1")
                        {
                            seat.label.Image = null;
                            seat.label.Text = "";
                            seat.label.BackColor = System.Drawing.Color.Transparent;
                        }
                        else if (seat.SeatStatus == "1")
                        {
                            seat.label.ForeColor = Color.Black;
                        }
                        else if (seat.SeatStatus == "0")
                        {
                            seat.label.ForeColor = Color.LightGray;
                        }
                        if (seat.SeatStatus2 == 0)
                        {
                            seat.label.Image = global::DotNet.WinForm.Properties.Resources.SeatPic;
                            seat.label.Text = seat.Text;
                        }
                        if (seat.SeatStatus2 == 1) //已 售
                        {
                            seat.label.Image = global::DotNet.WinForm.Properties.Resources.座位已售;  
                            seat.label.Text = "";
                        }
                        if (seat.SeatStatus2 == 2) //预留
                        {
                            seat.label.Image = global::DotNet.WinForm.Properties.Resources.座位预留;
                            seat.label.Text = "";
                        }
                        if (seat.SeatStatus2 == 3) //占用
                        {
                            seat.label.Image = global::DotNet.WinForm.Properties.Resources.座位占用;
                            seat.label.Text = "";
                        }
                        if (seat.SeatStatus2 == 4)  //选择
                        {
                            seat.label.Image = global::DotNet.WinForm.Properties.Resources.SeatPic2;
                            seat.label.Text = "";
                        }

                        break;
                    }
                }
            }
            Application.DoEvents();
        }
        //根据类型显示坐席
        public void SetVisible(List<string> 类型Lst)  //
        {
            // Only seats with SeatStatus "1" can become enabled, and only when "1" is in the list.
            // Every other seat is disabled, even if its status is listed.
            foreach (SeatMsg seat in 坐席Lst)
            {
                if (类型Lst.IndexOf(seat.SeatStatus) >= 0)
                {
                    if (seat.SeatStatus == "1")    //有效坐席
                        seat.label.Enabled = true;
                    else
                        seat.label.Enabled = false;
                }
                else
                {
                    seat.label.Enabled = false;
                }
            }
            Application.DoEvents();
        }


        #region 事件
        /// <summary>
        /// Mode 0 keeps a single selected seat. Mode 2 toggles a seat between free and selected, or
        /// hands the click to the event. Mode 1 does nothing on click.
        /// </summary>
        private void SelectSeat(object sender, EventArgs e) //
        {
            Label l = (Label)sender;

            //自己的选择
            if (显示模式 == 0)
            {

                // Each click replaces the previous selection, so mode 0 never holds more than one
                // clicked seat.
                已选坐席Lst.Clear();

                SeatMsg2 seat2 = new SeatMsg2();
                seat2.label = l;
                // Tag holds the seat ID set by BuildSeat, and it is null for seats with no stored
                // record.
                seat2.ID = l.Tag == null ? null : l.Tag.ToString();
                seat2.BkColor = l.BackColor;
                l.BackColor = System.Drawing.Color.LightBlue;
                已选坐席Lst.Add(seat2);

                //恢复其他座位的颜色
                foreach (SeatMsg seat in 坐席Lst)
                {
                    // Repaints every other seat, visible or hidden, with its saved color. This
                    // removes the highlight left by the previous click or drag.
                    if (seat.label != l)
                    {
                        seat.label.BackColor = seat.BkColor;
                    }
                }
            }

            // 上层的选择
            if (显示模式 == 2)
            {
                foreach (SeatMsg seat in 坐席Lst)
                {
                    if (seat.label == l)
                    {
                        if (seat.SeatStatus2 == 0 && seat.SeatStatus == "1")    //空置
                        {
                            // Free to selected: with a subscriber, the handler decides. Otherwise
                            // the seat is marked 4 and shows the selected picture.
                            if (选择Delegate_Event != null)
                                选择Delegate_Event(seat, e);
                            else
                            {
                                seat.SeatStatus2 = 4;
                                l.Image = global::DotNet.WinForm.Properties.Resources.SeatPic2;
                                l.Text = "";
                            }
                        }
                        else if (seat.SeatStatus2 == 4 && seat.SeatStatus == "1")    //当前预定
                        {
                            // Selected back to free: without a subscriber, the seat returns to 0
                            // and shows its normal picture and text.
                            if (选择Delegate_Event != null)
                                选择Delegate_Event(seat, e);
                            else
                            {
                                seat.SeatStatus2 = 0;
                                l.Image = global::DotNet.WinForm.Properties.Resources.SeatPic;
                                l.Text = seat.Text;
                            }
                        }
                        break;
                    }
                }
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Hover highlight. MouseLeave undoes it.
        /// </summary>
        private void label3_MouseEnter(object sender, EventArgs e) //
        {
            Label l = (Label)sender;
            l.BackColor = System.Drawing.Color.LightBlue;
        }

        /// <summary>
        /// Restores the hovered seat's saved color, then paints every selected seat LightBlue
        /// again. This keeps a selected seat highlighted after the pointer leaves it.
        /// </summary>
        private void label3_MouseLeave(object sender, EventArgs e) //
        {
            Label l = (Label)sender;
            foreach (SeatMsg seat in 坐席Lst)
            {
                if (seat.label == l)
                {
                    seat.label.BackColor = seat.BkColor;
                    break;
                }
            }
            foreach (SeatMsg2 seat in 已选坐席Lst)
            {
                seat.label.BackColor = System.Drawing.Color.LightBlue;
            }
        }
        #endregion 事件


        #region 框选坐席
        /// <summary>
        /// Fires only on the control's own surface, because seat labels get their own mouse events,
        /// so a drag must start in empty space.
        /// </summary>
        private void UC_AreaSeat_MouseDown(object sender, MouseEventArgs e)
        {
            if (OperateMode == 0)
            {
                MouseIsDown = true; //鼠标按键按下
                // Keeps the cursor inside the control while dragging. MouseUp clears the clip.
                Cursor.Clip = RectangleToScreen(new Rectangle(0, 0, ClientSize.Width, ClientSize.Height)); //设置鼠标的活动范围为当前客户窗体
                MouseRect = new Rectangle(e.Location.X, e.Location.Y, 0, 0); //初始化鼠标选择框矩形 

                p开始.X = e.Location.X;
                p开始.Y = e.Location.Y;
            }
        }
        private void UC_AreaSeat_MouseMove(object sender, MouseEventArgs e)
        {
            if (OperateMode == 0 && MouseIsDown)
            {
                // DrawReversibleFrame inverts the screen pixels, so drawing the old frame again
                // erases it before the new one is drawn.
                DrawRectangle();

                int minx = (e.X - p开始.X);
                int miny = (e.Y - p开始.Y);

                // Normalises the rectangle for any drag direction. Example: anchor (100,80) and
                // cursor (60,120) give minx -40 and miny 40, so the rectangle becomes X 60, Y 80,
                // width 40, height 40.
                if (minx >= 0 && miny >= 0)
                {
                    MouseRect.X = p开始.X;
                    MouseRect.Y = p开始.Y;
                    MouseRect.Width = minx;
                    MouseRect.Height = miny; //设置选择框矩形，以保证无论向哪个方向选择，矩形坐标永远对应到起始点
                }
                else if (minx < 0 && miny < 0)
                {
                    MouseRect.Width = -minx;
                    MouseRect.Height = -miny;
                    MouseRect.X = e.Location.X;
                    MouseRect.Y = e.Location.Y;

                }
                else if (minx >= 0 && miny < 0)
                {
                    MouseRect.X = p开始.X;
                    MouseRect.Width = minx;
                    MouseRect.Height = -miny;
                    MouseRect.Y = e.Location.Y;

                }
                else if (minx < 0 && miny >= 0)
                {
                    MouseRect.Y = p开始.Y;
                    MouseRect.Width = -minx;
                    MouseRect.Height = miny;
                    MouseRect.X = e.Location.X;

                }

                DrawRectangle();

            }

            //查找重合的对象
            if (MouseRect != Rectangle.Empty)
            {
                // Gives live feedback during the drag: seats the rectangle touches turn LightBlue,
                // and the rest go back to their saved colors.
                foreach (SeatMsg item in 坐席Lst)
                {
                    if (MouseRect.IntersectsWith(item.label.Bounds))
                    {
                        if (item.label.BackColor != System.Drawing.Color.LightBlue)
                        {
                            item.label.BackColor = System.Drawing.Color.LightBlue;
                        }
                    }
                    else
                    {
                        item.label.BackColor = item.BkColor;
                    }
                }
            }
        }

        //恢复选择框线原始图面
        private void DrawRectangle()
        {

            // The reversible frame is drawn in screen coordinates, so the client-space rectangle
            // is converted first.
            Rectangle Temprectangle = RectangleToScreen(MouseRect); //将选择框下落在控件客户区中的区域转换为整个屏幕坐标系中
            ControlPaint.DrawReversibleFrame(Temprectangle, System.Drawing.Color.White, FrameStyle.Dashed); // 恢复此矩形框线的原有的图像

        }

        private void UC_AreaSeat_MouseUp(object sender, MouseEventArgs e)
        {
            if (OperateMode == 0 && MouseIsDown)
            {
                Capture = false; //当鼠标按键抬起时，将控件的鼠标捕捉设置为false
                Cursor.Clip = Rectangle.Empty; //当鼠标按键抬起时，将鼠标的活动范围还原为整个屏幕
                MouseIsDown = false; //当鼠标按键抬起时，将选择框激活设置为false
                DrawRectangle(); //擦除矩形框

                // The previous selection gets its saved colors back and the list empties, so a
                // drag replaces the selection instead of adding to it.
                foreach (SeatMsg2 item in 已选坐席Lst)
                {
                    SeatMsg2 seat2 = item;
                    seat2.label.BackColor = seat2.BkColor;
                }
                已选坐席Lst.Clear();
                Application.DoEvents();

                // Every pooled seat whose bounds touch the final rectangle becomes selected, even
                // with no drag distance, as long as the rectangle is not Empty.
                if (MouseRect != Rectangle.Empty)
                {
                    foreach (SeatMsg item in 坐席Lst)
                    {
                        if (MouseRect.IntersectsWith(item.label.Bounds))
                        {
                            SeatMsg2 seat2 = new SeatMsg2();
                            seat2.label = item.label;
                            seat2.ID = item.ID;
                            seat2.BkColor = item.label.BackColor;
                            if (item.label.BackColor != System.Drawing.Color.LightBlue)
                            {
                                item.label.BackColor = System.Drawing.Color.LightBlue; // 将座位设置为选中颜色
                            }
                            已选坐席Lst.Add(seat2);
                        }
                        else
                        {
                            item.label.BackColor = item.BkColor;
                        }
                    }
                }
                // Clearing the rectangle stops MouseMove's hit test from recoloring seats after
                // the drag ends.
                MouseRect = Rectangle.Empty;
                this.Invalidate(true);
            }

        }
        #endregion 框选坐席

        //设置坐席类型
        //OperType：坐席类型  bRefresh：是否刷新
        public bool SetSearType(string OperType, string OperTypeName, Color color, Panel pnl=null) //
        {
            // Stays false unless at least one seat's color actually changed. The caller can use it
            // to decide whether to save or redraw.
            bool bRefresh = false;
            if (显示模式 == 0 || 显示模式 == 1)
            {
                foreach (SeatMsg2 seat2 in 已选坐席Lst)
                {
                    foreach (SeatMsg seat in 坐席Lst)
                    {
                        if (seat.label == seat2.label)
                        {
                            // Seats that are sold, reserved, occupied or selected keep their type.
                            // The break moves on to the next selected entry.
                            if (seat.SeatStatus2 != 0)       //变颜色的要求同时满足以下两个：修改不设置、状态可用
                            {
                                 break;
                            }
                            seat.SeatType = OperType;
                            seat.SeatTypeName = OperTypeName;
                            // A "-1" seat gets the type recorded but keeps its transparent look.
                            if (seat.SeatStatus != "-1")
                            {
                                seat.BkColor = color;
                                seat.label.BackColor = color;
                                bRefresh = true;
                            }
                            break;
                        }
                    }
                }
                已选坐席Lst.Clear();
            }

            // In mode 2 the OperType argument is compared with SeatStatus, and only the scroll
            // position changes. pnl must be non-null once a matching free seat is found.
            if (显示模式 == 2)
            {
                bool bfirst = false;
                foreach (SeatMsg seat in 坐席Lst)
                {
                    if (seat.SeatStatus != OperType)
                    {
                        continue;
                    }
                    if (seat.SeatStatus2 == 0 && !bfirst)       //定位到有效的坐席
                    {
                        if (pnl.VerticalScroll.Visible)
                        {
                            // Centers the first matching free seat: a label at Y 900 in a
                            // 400-pixel-tall panel gives 900 - 200 = 700, and negative results are
                            // clamped to 0.
                            int py = pnl.Height / 2;
                            int sy = seat.label.Location.Y - py;
                            if (sy < 0) sy = 0;
                            pnl.VerticalScroll.Value = sy;
                        }
                        if (pnl.HorizontalScroll.Visible)
                        {
                            int px = pnl.Width / 2;
                            int sx = seat.label.Location.X - px;
                            if (sx < 0) sx = 0;
                            pnl.HorizontalScroll.Value = sx;
                        }
                        pnl.PerformLayout();
                        bfirst = true;
                    }
                }
            }
            Application.DoEvents();

            return bRefresh;
        }
        //设置坐席状态
        public bool SetStatus(string Status, Panel pnl = null)  //
        {
            // Becomes true only when a free seat's look changes below. Seats with a nonzero
            // SeatStatus2 still get the new status but leave this false.
            bool bRefresh = false;
            if (显示模式 == 0 || 显示模式 == 1)     //修改模式
            {
                foreach (SeatMsg2 seat2 in 已选坐席Lst)
                {
                    foreach (SeatMsg seat in 坐席Lst)
                    {
                        if (seat.label == seat2.label)
                        {
                           
                            // Redraws the business-status picture before the new status is
                            // applied, so the three branches below start from the seat's current
                            // picture.
                            if (seat.SeatStatus2 == 0)
                            {
                                seat.label.Image = global::DotNet.WinForm.Properties.Resources.SeatPic;
                                seat.label.Text = seat.Text;
                            }
                            if (seat.SeatStatus2 == 1)  //已 售
                            {
                                seat.label.Image = global::DotNet.WinForm.Properties.Resources.座位已售;
                                seat.label.Text = "";
                            }
                            if (seat.SeatStatus2 == 2)  //预留
                            {
                                seat.label.Image = global::DotNet.WinForm.Properties.Resources.座位预留;
                                seat.label.Text = "";
                            }
                            if (seat.SeatStatus2 == 3)  //占用
                            {
                                seat.label.Image = global::DotNet.WinForm.Properties.Resources.座位占用;
                                seat.label.Text = "";
                            }
                            if (seat.SeatStatus2 == 4)  //选择
                            {
                                seat.label.Image = global::DotNet.WinForm.Properties.Resources.SeatPic2;
                                seat.label.Text = "";
                            }


                            // Applies the new status to every selected seat, but restyles only
                            // free ones. A "-1" seat also gets a transparent saved color, so later
                            // restores keep it invisible.
                            seat.SeatStatus = Status;
                            if (seat.SeatStatus == "-1" && seat.SeatStatus2 == 0)
                            {
                                seat.label.Image = null;
                                seat.label.Text = "";
                                seat.label.BackColor = System.Drawing.Color.Transparent;
                                seat.BkColor = System.Drawing.Color.Transparent;
                                bRefresh = true;
                            }
                            else if (seat.SeatStatus == "1" && seat.SeatStatus2 == 0)
                            {
                                seat.label.ForeColor = Color.Black;
                                seat.label.Text = seat.Text;
                                bRefresh = true;
                            }
                            else if (seat.SeatStatus == "0" && seat.SeatStatus2 == 0)
                            {
                                seat.label.ForeColor = Color.LightGray;
                                seat.label.Text = seat.Text;
                                bRefresh = true;
                            }
                            break;
                        }
                    }
                }
                已选坐席Lst.Clear();
            }

            // Same scrolling as in SetSearType, matching Status against SeatStatus. pnl must be
            // non-null once a matching free seat exists.
            if (显示模式 == 2)
            {
                bool bfirst = false;
                foreach (SeatMsg seat in 坐席Lst)
                {
                    if (seat.SeatStatus != Status)
                    {
                        continue;
                    }
                    if (seat.SeatStatus2 == 0 && !bfirst)       //定位到有效的坐席
                    {
                        if (pnl.VerticalScroll.Visible)
                        {
                            int py = pnl.Height / 2;
                            int sy = seat.label.Location.Y - py;
                            if (sy < 0) sy = 0;
                            pnl.VerticalScroll.Value = sy;
                        }
                        if (pnl.HorizontalScroll.Visible)
                        {
                            int px = pnl.Width / 2;
                            int sx = seat.label.Location.X - px;
                            if (sx < 0) sx = 0;
                            pnl.HorizontalScroll.Value = sx;
                        }
                        pnl.PerformLayout();
                        bfirst = true;
                    }
                }
            }
            Application.DoEvents();

            return bRefresh;

        }

        /// <summary>
        /// Searches the whole pool, visible or hidden, and returns the first seat with that ID, or
        /// null. Passing null matches the first seat whose ID is null.
        /// </summary>
        public SeatMsg GetMsg(string 坐席ID) //
        {
            SeatMsg seatMsg = null;
            foreach (SeatMsg item in 坐席Lst)
            {
                if (item.ID == 坐席ID)
                {
                    seatMsg = item;
                    break;
                }
            }
            return seatMsg;
        }

        /// <summary>
        /// Standard designer disposal. Child labels belong to Controls and are disposed by the base
        /// class.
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
        /// Wires the control's own mouse events to the drag-selection handlers. Seat label events
        /// are attached in BuildSeat instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UC_AreaSeat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Name = "UC_AreaSeat";
            this.Size = new System.Drawing.Size(753, 440);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UC_AreaSeat_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UC_AreaSeat_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UC_AreaSeat_MouseUp);
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// A selection entry: the seat's label, its ID and the back color to restore when the seat is
    /// deselected.
    /// </summary>
    public class SeatMsg2
    {
        private string _ID;
        public string ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }
        private Label _label;
        public Label label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
            }
        }

        private Color _BkColor;
        public Color BkColor
        {
            get
            {
                return _BkColor;
            }
            set
            {
                _BkColor = value;
            }
        }
    }
    /// <summary>
    /// The state of one pooled seat, linking its label to its identifiers, type, display text and
    /// two status values.
    /// </summary>
    public class SeatMsg
    {
        /// <summary>
        /// The label drawn for this seat. Reference equality with a clicked or selected label is
        /// how handlers find the seat.
        /// </summary>
        public Label label;
        public string ID;           //系统编号
        public string Code;         //实体表中的编号
        public string SeatType;     //坐席类型
        public string SeatTypeName;     //坐席类型名称
        /// <summary>
        /// The color restored after hover, drag or deselection. BuildSeat, SetSearType and
        /// SetStatus update it whenever the seat's real color changes.
        /// </summary>
        public Color BkColor;
        /// <summary>
        /// The display text restored whenever the seat returns to the free state.
        /// </summary>
        public string Text;
        /// <summary>
        /// 系统状态
        /// -1： 无此坐席，不分配
        /// 0： 有、未启用、暂停使用
        /// 1： 有、已启用
        /// </summary>
        public string SeatStatus = "0";
        /// <summary>
        /// 业务状态
        /// 0： 未使用，未预留
        /// 1： 已售，已消费
        /// 2： 预留
        /// 3： 占用
        /// </summary>
        public int SeatStatus2 = 0;
    }
}
