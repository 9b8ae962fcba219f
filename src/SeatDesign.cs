/*
 * Builds a seat-layout editor under a fixed stage banner. A header row holds column numbers, a
 * header column holds row numbers, and each grid cell gets a clickable seat button inside panel2.
 * Every button is also kept in BtnLst. A seat's state lives in its Tag (1 selected, 0 not
 * selected), and its Name has the form btn_ID_row_column. Counting and export read the state and
 * position back from Tag and Name. BuildSeat or LoadSeatDesignValidMsg must run first to fill the
 * grid. Each of them clears the previous grid before drawing, and a seat click applies the bActive
 * mode and then raises buttonClick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    public partial class SeatDesign : UserControl
    {
        #region 局部变量

        /// <summary>
        /// Backing delegate for the buttonClick event; button_Click invokes it after a seat's state
        /// has changed.
        /// </summary>
        EventHandler hl = null;

        private int _RowsNumber = 0;

        private int _ColumnsNumber = 0;

        /// <summary>
        /// Layout constants in pixels. Header cells are 47 wide and 40 high, seats are 42 by 40,
        /// and seats are spaced 5 apart, so seat rows and columns repeat every 45 and 47 pixels.
        /// </summary>
        private int r_Heigth = 40;//第一行行高

        private int r_Width = 47;//第一列列宽

        private int c_Heigth = 40;//按钮高

        private int c_Width = 42;//按钮宽

        private int gap = 5;//边距

        /// <summary>
        /// Every button created by the builders, headers and seats alike, in creation order: column
        /// headers, then row headers, then seats row by row. Counting and export walk this list.
        /// </summary>
        private List<Button> BtnLst = new List<Button>();

        private Color _Select_Color = Color.MediumTurquoise;

        private Color _UnSelect_Color = Color.DarkGray;

        /// <summary>
        /// Click mode read by button_Click: 1 marks the clicked seat selected, 0 marks it
        /// unselected, and any other value ignores the click.
        /// </summary>
        private int _Active = 1;//1激活状态可编辑，2非激活状态不可编辑

        #endregion

        public SeatDesign()
        {
            InitializeComponent();
        }

        #region 公开方法

        /// <summary>
        /// Redraws an empty grid in which every seat starts selected (Tag 1) and its Name carries
        /// ID 0. Returns "SUCCESS", or the exception message instead of throwing.
        /// </summary>
        public string BuildSeat(int RowsNumber, int ColumnsNumber)
        {
            try
            {

                // Old buttons are disposed and the list emptied before drawing, so repeated calls
                // do not stack grids or leak handles.
                for (int i = 0; i < BtnLst.Count; i++)
                {
                    BtnLst[i].Dispose();
                }

                BtnLst.Clear();

                for (int i = 0; i < panel2.Controls.Count; i++)
                {
                    panel2.Controls[i].Dispose();
                }

                panel2.Refresh();

                // Refresh repaints the emptied panel at once, and DoEvents lets pending window
                // messages run before the new buttons are added.
                Application.DoEvents();

                _RowsNumber = RowsNumber;

                _ColumnsNumber = ColumnsNumber;

                int l_this = 0;

                int l_this2 = 0;

                //第一行表头坐标起始位置


                l_this = 0;

                l_this2 = 0;

                // Columns + 1 header cells, because the first one is the blank corner above the
                // row-number column.
                for (int i = 0; i < _ColumnsNumber + 1; i++)
                {

                    // Header cells sit edge to edge, 47 apart; for example, header 2 is at x = 94.
                    l_this2 = i * r_Width;//横坐标一次增加width

                    //左上角新建按钮
                    ButtonExtend btnNew = new ButtonExtend();
                    btnNew.BackColor = Color.WhiteSmoke;
                    btnNew.FlatAppearance.BorderColor = Color.Gray;//设置边框色为灰色
                    btnNew.FlatAppearance.BorderSize = 2;
                    btnNew.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;//设置按钮鼠标放上去之后的背景色
                    btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    btnNew.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
                    btnNew.Location = new System.Drawing.Point(l_this2, l_this);
                    btnNew.Name = "btn_0_" + i + "_0";
                    btnNew.Size = new System.Drawing.Size(r_Width, r_Heigth);
                    btnNew.TabIndex = 0;
                    if (i > 0) btnNew.Text = i.ToString();
                    else btnNew.Text = "";
                    btnNew.UseVisualStyleBackColor = false;
                    // Header buttons are disabled; the count and export methods rely on this to
                    // skip them.
                    btnNew.Enabled = false;
                    BtnLst.Add(btnNew);

                    panel2.Controls.Add(btnNew);
                }

                //第几行行号

                l_this = 0;

                l_this2 = gap;

                // Row headers are placed at x = 0 with the same vertical pitch as the seat rows,
                // so each one lines up with its row.
                for (int i = 0; i < _RowsNumber; i++)
                {

                    // Row i starts below the 40-pixel header plus a 5-pixel gap, then every 45
                    // pixels: row 0 at y = 45, row 1 at y = 90.
                    l_this = r_Heigth + gap + i * (c_Heigth + gap);

                    ButtonExtend btnNew = new ButtonExtend();
                    btnNew.BackColor = Color.WhiteSmoke;
                    btnNew.FlatAppearance.BorderColor = Color.Gray;//设置边框色为灰色
                    btnNew.FlatAppearance.BorderSize = 2;
                    btnNew.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;//设置按钮鼠标放上去之后的背景色
                    btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    btnNew.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
                    btnNew.Location = new System.Drawing.Point(0, l_this);
                    // The row header name uses the 0-based index, while its text shows index + 1.
                    btnNew.Name = "btn_0_0_" + i;
                    btnNew.Size = new System.Drawing.Size(r_Width, c_Heigth);
                    btnNew.TabIndex = 1;
                    btnNew.Text = (i + 1).ToString();
                    btnNew.UseVisualStyleBackColor = false;
                    btnNew.Enabled = false;
                    BtnLst.Add(btnNew);

                    panel2.Controls.Add(btnNew);
                }

                for (int i = 0; i < _RowsNumber; i++)
                {

                    l_this = r_Heigth + gap + i * (c_Heigth + gap);

                    for (int j = 0; j < _ColumnsNumber; j++)
                    {
                        // Seat column j starts at 47 + 5 + 47·j; for example, j = 2 is at x = 146,
                        // which keeps it 5 pixels to the right of header cell 3 at x = 141.
                        l_this2 = r_Width + gap + j * (c_Width + gap);

                        ButtonExtend btnNew = new ButtonExtend();
                        btnNew.BackColor = Color.MediumTurquoise;
                        btnNew.FlatAppearance.BorderColor = Color.Gray;//设置边框色为灰色
                        btnNew.FlatAppearance.BorderSize = 2;
                        btnNew.FlatAppearance.MouseOverBackColor = Color.YellowGreen;//设置按钮鼠标放上去之后的背景色
                        btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        btnNew.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
                        btnNew.ForeColor = Color.White;
                        btnNew.Location = new System.Drawing.Point(l_this2, l_this);
                        // Row and column are 1-based in the name; for example, i = 1 and j = 2
                        // give btn_0_2_3. GetSeatDesignValidMsg parses these segments back.
                        btnNew.Name = "btn_0_" + (i + 1) + "_" + (j + 1);
                        // Tag holds the seat state as a boxed int, and new seats start selected.
                        btnNew.Tag = 1;
                        btnNew.Size = new System.Drawing.Size(c_Width, c_Heigth);
                        btnNew.TabIndex = 1;
                        // In this builder a seat shows its column number, so every row reads 1, 2,
                        // 3 and so on.
                        btnNew.Text = (j + 1).ToString();
                        btnNew.UseVisualStyleBackColor = false;
                        // Only seat buttons get the click handler; header buttons are disabled and
                        // never receive one.
                        btnNew.Click += new EventHandler(button_Click);
                        BtnLst.Add(btnNew);

                        panel2.Controls.Add(btnNew);
                    }

                }

                return "SUCCESS";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Sets how the next seat clicks are applied; see _Active.
        /// </summary>
        public int bActive
        {
            get { return _Active; }

            set { _Active = value; }
        }

        //绑定点击事件
        public event EventHandler buttonClick
        {
            // Lock-free add: combine with a snapshot of hl, and swap the result in only if hl
            // still equals that snapshot. If another thread changed hl in between, CompareExchange
            // returns the newer value and the loop retries with it.
            add
            {
                 EventHandler h1 = hl;
                EventHandler comparand;
                do
                {
                    comparand = h1;
                    EventHandler value2 = (EventHandler)Delegate.Combine(comparand, value);
                 h1 = Interlocked.CompareExchange<EventHandler>(ref hl, value2, comparand);
                }
                while (h1 != comparand);
            }
            // Same retry loop as add, using Delegate.Remove; removing a handler that was never
            // added leaves the list unchanged.
            remove
            {
                EventHandler add_hl = hl;
                EventHandler comparand;
                do
                {
                    comparand = add_hl;
                    EventHandler value2 = (EventHandler)Delegate.Remove(comparand, value);
                    add_hl = Interlocked.CompareExchange<EventHandler>(ref hl, value2, comparand);
                }
                while (add_hl != comparand);
            }
        }

         /// <summary>
         /// Handles every seat click: it writes the new state into Tag and the matching color, then
         /// forwards the same sender and arguments to buttonClick subscribers.
         /// </summary>
         void button_Click(object sender, EventArgs e)
        {
            try
            {
                ButtonExtend btn = (ButtonExtend)sender;

                // The Name is split on underscores, and segment 2 is the 1-based row number.
                string[] sytemlogName = btn.Name.Split('_');

                int l_this = Convert.ToInt16(sytemlogName[2]);
                
                if (bActive == 1)
                {
                    btn.Tag = 1;

                    btn.BackColor = _Select_Color;
                }
                else if (bActive == 0)
                {
                    btn.Tag = 0;

                    btn.BackColor = _UnSelect_Color;
                }
                else return;

                // When bActive is neither 1 nor 0, the method returns before this point, so
                // subscribers are not notified.
                if (hl != null) hl(sender, e);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //获取有效座位数
        public int GetValidSeatCount()
        {
            try
            {
                
                // Counts seats whose Tag is 1. Header buttons are skipped by the Enabled check
                // because they are disabled and carry no Tag.
                int l_this = 0;

                for (int i = 0; i < BtnLst.Count; i++)
                {
                    if (BtnLst[i].Enabled)
                    {
                        //必须是可以选择的才算
                        if (1 == Convert.ToInt16(BtnLst[i].Tag))
                        {
                            l_this += 1;
                        }
                    }
                }

                return l_this;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //获取有效座位列表
        public List<SeatDesignValidMsg> GetSeatDesignValidMsg()
        {
            try
            {

                List<SeatDesignValidMsg> lst = new List<SeatDesignValidMsg>();

                // Exports one entry per seat, both selected and unselected, in BtnLst order; the
                // Active field tells them apart.
                for (int i = 0; i < BtnLst.Count; i++)
                {
                    if (BtnLst[i].Enabled)
                    {
                        SeatDesignValidMsg modal = new SeatDesignValidMsg();
                        //非表头才纳入

                        string[] sLst = BtnLst[i].Name.Split('_');

                        // The segments are read by position, so the row and column parse correctly
                        // only while the ID itself contains no underscore.
                        modal.ID = sLst[1];
                        modal.RowIndex = Convert.ToInt16(sLst[2]);
                        modal.ColumnIndex = Convert.ToInt16(sLst[3]);
                        modal.sText = BtnLst[i].Text;
                        // Active copies the Tag, 1 or 0; it is the value that
                        // LoadSeatDesignValidMsg reads back when it restores the layout.
                        modal.Active = Convert.ToInt16(BtnLst[i].Tag);

                        lst.Add(modal);
                    }
                }
                return lst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //根据有效座位恢复座位布局
        public bool LoadSeatDesignValidMsg(List<SeatDesignValidMsg> SeatDesignValidMsgLst, int RowsNumber, int ColumnsNumber)
        {
            // Clears the grid first, so a null or empty list leaves the panel empty and returns
            // false. Otherwise the headers are rebuilt as in BuildSeat, and the seats are restored
            // from the entries that match their positions.
            try
            {
                for (int i = 0; i < BtnLst.Count; i++)
                {
                    BtnLst[i].Dispose();
                }

                BtnLst.Clear();

                for (int i = 0; i < panel2.Controls.Count; i++)
                {
                    panel2.Controls[i].Dispose();
                }

                panel2.Refresh();

                Application.DoEvents();
                
                if (SeatDesignValidMsgLst == null || SeatDesignValidMsgLst.Count == 0) return false;

                _RowsNumber = RowsNumber;

                _ColumnsNumber = ColumnsNumber;

                int l_this = 0;

                int l_this2 = 0;

                //第一行表头坐标起始位置


                l_this = 0;

                l_this2 = 0;

                for (int i = 0; i < _ColumnsNumber + 1; i++)
                {

                    l_this2 = i * r_Width;//横坐标一次增加width

                    //左上角新建按钮
                    ButtonExtend btnNew = new ButtonExtend();
                    btnNew.BackColor = Color.WhiteSmoke;
                    btnNew.FlatAppearance.BorderColor = Color.Gray;//设置边框色为灰色
                    btnNew.FlatAppearance.BorderSize = 2;
                    btnNew.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;//设置按钮鼠标放上去之后的背景色
                    btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    btnNew.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
                    btnNew.Location = new System.Drawing.Point(l_this2, l_this);
                    btnNew.Name = "btn_0_" + i + "_0";
                    btnNew.Size = new System.Drawing.Size(r_Width, r_Heigth);
                    btnNew.TabIndex = 0;
                    if (i > 0) btnNew.Text = i.ToString();
                    else btnNew.Text = "";
                    btnNew.UseVisualStyleBackColor = false;
                    btnNew.Enabled = false;
                    BtnLst.Add(btnNew);

                    panel2.Controls.Add(btnNew);
                }

                //第几行行号

                l_this = 0;

                l_this2 = gap;

                for (int i = 0; i < _RowsNumber; i++)
                {

                    l_this = r_Heigth + gap + i * (c_Heigth + gap);

                    ButtonExtend btnNew = new ButtonExtend();
                    btnNew.BackColor = Color.WhiteSmoke;
                    btnNew.FlatAppearance.BorderColor = Color.Gray;//设置边框色为灰色
                    btnNew.FlatAppearance.BorderSize = 2;
                    btnNew.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;//设置按钮鼠标放上去之后的背景色
                    btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    btnNew.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
                    btnNew.Location = new System.Drawing.Point(0, l_this);
                    btnNew.Name = "btn_0_0_" + i;
                    btnNew.Size = new System.Drawing.Size(r_Width, c_Heigth);
                    btnNew.TabIndex = 1;
                    btnNew.Text = (i + 1).ToString();
                    btnNew.UseVisualStyleBackColor = false;
                    btnNew.Enabled = false;
                    BtnLst.Add(btnNew);

                    panel2.Controls.Add(btnNew);
                }

                // Running seat number across the whole grid in row-major order. With 3 columns,
                // row 2 column 1 is labelled 4, unlike BuildSeat, which shows column numbers.
                int i_NO = 1;

                for (int i = 0; i < _RowsNumber; i++)
                {

                    l_this = r_Heigth + gap + i * (c_Heigth + gap);

                    for (int j = 0; j < _ColumnsNumber; j++)
                    {
                        //指定Index的对象

                        SeatDesignValidMsg msg = null;

                        // Linear search for the entry at this row and column (1-based). The first
                        // match wins, and entries outside the grid are never used.
                        for (int k = 0; k < SeatDesignValidMsgLst.Count; k++)
                        {
                            if (SeatDesignValidMsgLst[k].ColumnIndex == j + 1
                             && SeatDesignValidMsgLst[k].RowIndex == i + 1)
                            {
                                msg = SeatDesignValidMsgLst[k];
                                break;
                            }
                        }

                        l_this2 = r_Width + gap + j * (c_Width + gap);

                        ButtonExtend btnNew = new ButtonExtend();

                        btnNew.FlatAppearance.BorderColor = Color.Gray;//设置边框色为灰色
                        btnNew.FlatAppearance.BorderSize = 2;
                        btnNew.FlatAppearance.MouseOverBackColor = Color.YellowGreen;//设置按钮鼠标放上去之后的背景色
                        btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        btnNew.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
                        btnNew.ForeColor = Color.White;
                        btnNew.Location = new System.Drawing.Point(l_this2, l_this);
                        // The entry's ID goes into the name; cells without an entry get an empty
                        // ID, giving a name such as btn__2_3.
                        btnNew.Name = "btn_" + (msg != null ? msg.ID : "") + "_" + (i + 1) + "_" + (j + 1);
                        // Cells with no entry default to selected; an entry is unselected for any
                        // Active value other than 1.
                        if (msg == null||msg.Active==1)
                            btnNew.Tag = 1;
                        else btnNew.Tag = 0;

                        // An entry with bSetColor shows its own color, whatever its state;
                        // otherwise the color follows Tag.
                        btnNew.BackColor = (msg != null && msg.bSetColor) ? msg.color : ((int)btnNew.Tag == 1) ? _Select_Color : _UnSelect_Color;
                        btnNew.Size = new System.Drawing.Size(c_Width, c_Heigth);
                        btnNew.TabIndex = 1;
                        btnNew.Text = i_NO.ToString();
                        btnNew.UseVisualStyleBackColor = false;
                        btnNew.Click += new EventHandler(button_Click);
                        BtnLst.Add(btnNew);

                        panel2.Controls.Add(btnNew);

                        i_NO += 1;

                    }
                }

                // True means the list was non-empty and the grid was rebuilt, even if no entry
                // matched a cell.
                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes every button but keeps _RowsNumber and _ColumnsNumber unchanged; call BuildSeat
        /// or LoadSeatDesignValidMsg to draw a grid again.
        /// </summary>
        public void DeleteAllSeat()
        {
            try
            {
                for (int i = 0; i < BtnLst.Count; i++)
                {
                    BtnLst[i].Dispose();
                }

                for (int i = 0; i < panel2.Controls.Count; i++)
                {
                    panel2.Controls[i].Dispose();
                }
                // Clearing BtnLst afterwards leaves count and export with nothing to report until
                // the next build.
                BtnLst.Clear();
                panel2.Refresh();
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
