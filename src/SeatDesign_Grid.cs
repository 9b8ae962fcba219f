/*
 * A WinForms user control that draws a seating plan as a DataGridView, with one cell per seat, and
 * lets the caller enable, disable, delete, rename or select seats by clicking or dragging across
 * cells. Each cell's Tag holds a SeatDesignValidMsg, and SeatList keeps those same objects plus
 * standing-room records that have no cell (RowIndex and ColumnIndex 0). BuildSeat creates a fresh
 * layout and LoadSeatDesignValidMsg rebuilds one from stored records; one of them must run before
 * the selection and counting members have anything to work on. Releasing the mouse over a range
 * sends each cell in it to SelectChangeSeat, which asks BeforeClick for permission, applies
 * OperType and then reports through AfterClick. The SetText routines relabel cells according to
 * TextType.
 */
using DotNet.Business;
using DotNet.Utilities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DotNet.WinForm
{
    public partial class SeatDesign_Grid : UserControl
    {
        /// <summary>
        /// 选择前事件
        /// </summary>
        public SeatClick BeforeClick;
        /// <summary>
        /// 选择后事件
        /// </summary>
        public SeatClick AfterClick;
        /// <summary>
        /// Zero-based grid coordinates of the cell where the mouse was pressed and where it was
        /// released. dataGridView_CellMouseUp turns these two corners into the rectangle of cells
        /// to process.
        /// </summary>
        int MouseBeginR = 0;
        int MouseBeginC = 0;
        int MouseEndR = 0;
        int MouseEndC = 0;
        /// <summary>
        /// Holds every seat record the control knows about: the same objects stored in the cell
        /// Tags, plus standing-room records that occupy no cell. SeatStock, SeatSaled,
        /// GetAllSeatMsg and btn无座_Click read this list rather than the grid.
        /// </summary>
        List<SeatDesignValidMsg> SeatList=new List<SeatDesignValidMsg>();
        /// <summary>
        /// 总行数
        /// </summary>
        private int _RowsNumber = 0;
        /// <summary>
        /// 总列数
        /// </summary>
        private int _ColumnsNumber = 0;
        /// <summary>
        /// 总无座位数
        /// </summary>
        private int NoSeatCount = 0;
        /// <summary>
        /// 选择颜色
        /// </summary>
        private Color _SelectColor = Color.MediumAquamarine;
        /// <summary>
        /// 启用颜色
        /// </summary>
        private Color _InitUseColor = System.Drawing.SystemColors.InactiveBorder;
        /// <summary>
        /// 停用颜色
        /// </summary>
        private Color _InitUnUseColor = System.Drawing.Color.Sienna;
        /// <summary>
        /// 已售颜色
        /// </summary>
        private Color _SaledColor = System.Drawing.Color.Green;
        /// <summary>
        /// 锁定颜色
        /// </summary>
        private Color _LockColor = System.Drawing.Color.YellowGreen;
        /// <summary>
        /// 预留颜色
        /// </summary>
        private Color retainColor = Color.Gold;

        /// <summary>
        /// 是否已收
        /// </summary>
        private int _sale = 0;  //是否已售
        /// <summary>
        ///  设置启用状态
        /// </summary>
        private int _Active = 1; //设置可使用状态
        /// <summary>
        /// 操作类型(设置启用，设置停用，设置选中,修改名称,撤掉所有选中)
        /// </summary>
        private int _OperType = 2;  //操作类型(设置启用，设置停用，设置选中,修改名称)
        /// <summary>
        ///  文本类型(0-按照从左至右按照序数班,1-按照每排号数班,2-按照顺序,3-按照顺序带排号,4-自定义）
        /// </summary>
        private int _TextType = 0;
        /// <summary>
        ///  文本字体大小
        /// </summary>
        private int _FontSize = 20;
        /// <summary>
        ///  座位图片大小
        /// </summary>
        private int _SeatSize = 70;






        /// <summary>
        /// 作图工具参数
        /// </summary>
        public SeatDesign_Grid()
        {
            // Only the designer controls are built here; the grid stays empty until BuildSeat or
            // LoadSeatDesignValidMsg runs.
            InitializeComponent();
        }
        #region 坐席图颜色
        /// <summary>
        /// 选择座位颜色
        /// </summary>
        public Color SelectColor
        {
            get
            {
                return _SelectColor;
            }
            set
            {
                // The setter also recolours label8, the 选中 legend in the top panel. Cells already
                // painted keep their old colour; only later state changes use the new one.
                _SelectColor = value;
                label8.ForeColor = _SelectColor;
            }
        }
        /// <summary>
        /// 可用座位颜色
        /// </summary>
        public Color UseColor
        {
            get
            {
                return _InitUseColor;
            }
            set
            {
                _InitUseColor = value;
                // label6 is the legend for enabled seats. BuildSeat, enable actions and
                // LoadStyle's selection colours all take this value when they run.
                label6.ForeColor = _InitUseColor;
            }
        }
        /// <summary>
        /// 不可用座位颜色
        /// </summary>
        public Color UnUseColor
        {
            get
            {
                return _InitUnUseColor;
            }
            set
            {
                _InitUnUseColor = value;
                // label7 is the legend for disabled seats, which SelectChangeSeat and
                // LoadSeatDesignValidMsg paint with this colour.
                label7.ForeColor = _InitUnUseColor;
            }
        }
        /// <summary>
        /// 已售座位颜色
        /// </summary>
        public Color SaledColor
        {
            get
            {
                return _SaledColor;
            }
            set
            {
                _SaledColor = value;
                // Used when SelectChangeSeat or LoadSeatDesignValidMsg marks a cell as sold (Saled
                // 1); label3 is its legend.
                label3.ForeColor = _SaledColor;
            }
        }
        /// <summary>
        /// 锁定座位颜色
        /// </summary>
        public Color LockColor
        {
            get
            {
                return _LockColor;
            }
            set
            {
                _LockColor = value;
                // Used for Saled 3. SeatSaled counts these cells together with sold ones.
                label4.ForeColor = _LockColor;
            }
        }
        /// <summary>
        /// 保留座位颜色
        /// </summary>
        public Color RetainColor
        {
            get
            {
                return retainColor;
            }
            set
            {
                retainColor = value;
                // Used for Saled 2. SeatSaled does not count these cells.
                label5.ForeColor = retainColor;
            }
        }

        /// <summary>
        /// 是否已售
        /// </summary>
        public int Saled
        {
            get
            {
                return _sale;
            }
            set
            {
                _sale = value;
            }
        }
        /// <summary>
        /// 设置启用状态
        /// </summary>
        public int bActive
        {
            get
            {
                return _Active;
            }
            set
            {
                _Active = value;
            }
        }

        /// <summary>
        /// 操作类型(设置启用，设置停用，设置选中,修改名称)
        /// </summary>
        public int OperType
        {
            get
            {
                return _OperType;
            }
            set
            {
                // SelectChangeSeat reads these values: 1 enable, 0 disable, 3 select, 4 rename, -1
                // delete. Any other value, such as the 2 that BuildSeat leaves, matches no branch,
                // so clicks leave unsold seats unchanged but still raise AfterClick. SelectSeat
                // and ClearSelectSeat act only while this is 3.
                _OperType = value;
            }
        }
        /// <summary>
        ///  文本类型(0-按照从左至右按照序数班,1-按照每排号数班,2-按照顺序,3-按照顺序带排号,4-自定义）
        /// </summary>
        public int TextType
        {
            get
            {
                return _TextType;
            }
            set
            {
                _TextType = value;
                // Relabelling happens at once. Before any layout is built _RowsNumber is 0, so
                // setSeatText loops over nothing and the value only takes effect at the next
                // BuildSeat.
                setSeatText();
            }
        }
        #endregion 坐席图颜色


        /// <summary>
        /// 根据总行列数和无座数生成坐席信息
        /// </summary>
        /// <param name="RowsNumber">总行数</param>
        /// <param name="ColumnsNumber">总列数</param>
        /// <param name="NoSeat">默认无座数</param>
        public string BuildSeat(int RowsNumber, int ColumnsNumber, int NoSeat = 0)
        {
            // Any exception is caught and its message is returned in place of "SUCCESS". Callers
            // must check the returned string; no exception reaches them.
            try
            {
                LoadStyle();
                this.Seat_Grid.Rows.Clear();
                this.Seat_Grid.Columns.Clear();
                // Application.DoEvents processes queued window messages so the cleared grid can
                // repaint before the new layout is built.
                Application.DoEvents();
                _RowsNumber = RowsNumber;
                _ColumnsNumber = ColumnsNumber;
                NoSeatCount = NoSeat;

                //添加列
                for (int i = 0; i < (_ColumnsNumber); i++)
                {
                    DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
                    col1.HeaderText = (i + 1).ToString() + "列";
                    // The column name is only a label. A seat's position lives in its cell and in
                    // the Tag record, not in this name.
                    col1.Name = "btn_0_" + i.ToString() + "_0";
                    col1.Width = this._SeatSize;
                    //列表列居中
                    col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    col1.SortMode = DataGridViewColumnSortMode.NotSortable;
                    this.Seat_Grid.Columns.AddRange(new DataGridViewColumn[] { col1 });
                }
                // N numbers the cells row by row from 1, so in a 3 by 4 layout the last cell gets
                // 12. These values are only starting texts: setSeatText below replaces them unless
                // TextType is 4.
                int N = 1;
                // NoSeatStock is set before GetNoSeatCount because the GetNoSeatCount setter
                // writes NoSeatStock into the button caption. With NoSeat 5 the button becomes
                // visible and reads 无座(5).
                this.NoSeatStock = NoSeat;
                this.GetNoSeatCount = NoSeat; 
                // SeatList is emptied after the grid is cleared, so both are rebuilt to match the
                // new layout.
                SeatList.Clear();
                for (int i = 0; i < _RowsNumber; i++)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    int j = this.Seat_Grid.Rows.Add(row);
                    for (int k = 0; k < _ColumnsNumber; k++)
                    {
                        // The same record object goes into SeatList and into the cell Tag, so
                        // later changes made through the grid are already visible in SeatList.
                        SeatDesignValidMsg temp = new SeatDesignValidMsg();
                        
                        temp.Active = 1;
                        temp.color = _InitUseColor;
                        // RowIndex and ColumnIndex are one-based. A zero in either marks a
                        // standing-room record with no cell.
                        temp.ColumnIndex = k + 1;
                        temp.ID = StringUtil.GetNewObjId();
                        temp.IsSeat = 1;
                        temp.RowIndex = i + 1;
                        temp.Saled = 0;
                        temp.sText = N.ToString();
                        temp.bSetColor = false;
                        SeatList.Add(temp);
                        this.Seat_Grid.Rows[j].Cells[k].Value = N.ToString();
                        this.Seat_Grid.Rows[j].Cells[k].Style.BackColor = _InitUseColor;
                        this.Seat_Grid.Rows[j].Cells[k].Tag = temp;
                        
                        
                        N += 1;
                    }
                }
                if (GetNoSeatCount > 0)
                {
                    // Standing-room records go into SeatList only, never into the grid.
                    // GetAllSeatMsg returns them, but GetSeatDesignValidMsg does not.
                    for (int m = 0; m < GetNoSeatCount; m++)
                    {
                        SeatDesignValidMsg temp = new SeatDesignValidMsg();
                        temp.Active = 1;
                        temp.color = _InitUseColor;
                        temp.ColumnIndex = 0;
                        temp.ID = StringUtil.GetNewObjId();
                        temp.IsSeat = 0;
                        temp.RowIndex = 0;
                        temp.Saled = 0;
                        temp.sText = "无座";
                        temp.bSetColor = false;
                        SeatList.Add(temp);
                    }
                }
               
                // Replaces the starting numbers with the labelling scheme chosen by TextType and
                // copies each label into its record's sText.
                setSeatText();
                foreach (DataGridViewRow eRow in this.Seat_Grid.Rows)
                {
                    // Each row is set to _SeatSize so the cells come out square, matching the
                    // column widths set above.
                    eRow.Height = _SeatSize;
                }
                this.Seat_Grid.ClearSelection();
                // Leaves the control in OperType 2, which SelectChangeSeat treats as no operation
                // on unsold seats. A fresh layout therefore stays unchanged by clicks until the
                // caller picks a mode.
                this.OperType = 2;
            
                return "SUCCESS";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

        }
        /// <summary>
        /// 座位文本的字体大小
        /// </summary>
        public int FontSize
        {
            get
            {
                return _FontSize;
            }
            set
            {
                // The value is only stored. Grid fonts pick it up the next time LoadStyle runs (on
                // Load, in BuildSeat or in LoadSeatDesignValidMsg).
                _FontSize = value;
            }
        }
        /// <summary>
        /// 座位图片大小
        /// </summary>
        public int SeatSize
        {
            get
            {
                return _SeatSize;
            }
            set
            {
                // The value is only stored. Column widths, row heights and header height use it
                // the next time LoadStyle or a layout build runs.
                _SeatSize = value;
            }
        }

        private void SeatDEsign_Grid_Load(object sender, EventArgs e)
        {
            // Styles the grid when the control first loads, before any layout exists.
            LoadStyle();

        }


        /// <summary>
        /// 加载样式
        /// </summary>
        private void LoadStyle()
        {
            this.panel1.BackColor = Color.Transparent;
            //设为只读
            this.Seat_Grid.ReadOnly = true;
            //禁止自动添加行
            this.Seat_Grid.AllowUserToAddRows = false;
            //禁止删除行
            this.Seat_Grid.AllowUserToDeleteRows = false;
            this.Seat_Grid.BackgroundColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.Seat_Grid.BorderStyle = BorderStyle.None;
            // Only one cell can be selected at a time. Range editing comes from the mouse-down and
            // mouse-up pair, not from the grid's own selection.
            this.Seat_Grid.SelectionMode = DataGridViewSelectionMode.CellSelect;//不可多选
            this.Seat_Grid.AutoGenerateColumns = false; //禁止自动生成列
            this.Seat_Grid.ColumnHeadersHeight = this._SeatSize;//列标题大小
            this.Seat_Grid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            // The drag handlers that drive SelectChangeSeat are attached here, not in
            // InitializeComponent, so mouse editing works only after LoadStyle has run.
            this.Seat_Grid.CellMouseDown += new DataGridViewCellMouseEventHandler(dataGridView_CellMouseDown);
            this.Seat_Grid.CellMouseUp += new DataGridViewCellMouseEventHandler(dataGridView_CellMouseUp);
            this.Seat_Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Seat_Grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Seat_Grid.AllowUserToResizeColumns = false;
            this.Seat_Grid.AllowUserToResizeRows = false;
            this.Seat_Grid.RowTemplate.Height = this._SeatSize;
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = Color.WhiteSmoke;
            // GraphicsUnit.Pixel makes _FontSize a pixel height. The defaults give 20-pixel text
            // in 70-pixel cells.
            style.Font = new Font("微软雅黑", _FontSize, FontStyle.Regular, GraphicsUnit.Pixel);
            style.ForeColor = SystemColors.ControlText;
            this.Seat_Grid.ColumnHeadersDefaultCellStyle = style;
            DataGridViewCellStyle style1 = new DataGridViewCellStyle();
            style1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style1.BackColor = SystemColors.MenuBar;
            style1.Font = new Font("微软雅黑", _FontSize, FontStyle.Regular, GraphicsUnit.Pixel);
            style1.ForeColor = SystemColors.ControlText;
            this.Seat_Grid.RowHeadersDefaultCellStyle = style1;

            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.BackColor = System.Drawing.SystemColors.Window;
            style2.Font = new Font("微软雅黑", _FontSize, FontStyle.Regular, GraphicsUnit.Pixel);
            style2.ForeColor = Color.Black;
            // Selection back and fore colours both equal the enabled-seat colour. A selected cell
            // is drawn as a plain enabled cell, so its text blends into the background.
            style2.SelectionBackColor = this._InitUseColor;
            style2.SelectionForeColor = this._InitUseColor;
            style2.Padding = new Padding(5, 5, 5, 5);
            this.Seat_Grid.DefaultCellStyle = style2;
            
            // Existing columns and rows are resized as well, so a layout already on screen takes
            // the current _SeatSize.
            for (int i = 0; i < this.Seat_Grid.Columns.Count; i++)
            {
                this.Seat_Grid.Columns[i].Width = this._SeatSize;
            }
            foreach (DataGridViewRow eRow in this.Seat_Grid.Rows)
            {
                eRow.Height = _SeatSize;
            }
            this.Seat_Grid.ClearSelection();




        }
        /// <summary>
        /// 计算总的可用座位数
        /// </summary>
        /// <returns></returns>
        public int GetValidSeatCount()
        {
            try
            {
                // Scans the grid cell by cell. Example: a fresh 3 by 4 layout in which two seats
                // are then disabled leaves 10 cells with Active 1, so the result is 10.
                int num = 0;
                for (int i = 0; i < this.Seat_Grid.Rows.Count; i++)
                {
                    for (int j = 0; j < this.Seat_Grid.Columns.Count; j++)
                    {
                        SeatDesignValidMsg temp = (SeatDesignValidMsg)this.Seat_Grid.Rows[i].Cells[j].Tag;
                        // Counts enabled real seats in grid cells only. Selected seats (Active 3),
                        // standing places and cells without a seat are not counted.
                        if (temp != null && temp.Active == 1 && temp.IsSeat == 1)
                        {
                            num++;
                        }
                    }
                }
                return num;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 总无座位数
        /// </summary>
        public int GetNoSeatCount
        {
            get
            {
                return NoSeatCount;
            }
            set
            {
                NoSeatCount = value;
                // The standing-room button is shown only while the count is positive. Its caption
                // uses NoSeatStock, so NoSeatStock must already hold the current stock when this
                // setter runs.
                this.btn无座.Visible = NoSeatCount > 0;
                this.btn无座.Text = "无座(" + this.NoSeatStock + ")";
            }
        }
        /// <summary>
        /// Backing field for NoSeatStock, the number of unsold standing-room records.
        /// LoadSeatDesignValidMsg recounts it from the loaded records.
        /// </summary>
        int hm;
        /// <summary>
        /// 无座库存
        /// </summary>
        public int NoSeatStock { get => hm; set => hm = value; }
        /// <summary>
        /// 可用座位数
        /// </summary>
        public int SeatStock
        {
            get
            {
                // Counts SeatList records with Active 1 and Saled 0. IsSeat is not checked, so
                // unsold standing-room records count, while selected seats (Active 3) do not.
                // After BuildSeat(3, 4, 5) with no changes the result is 12 + 5 = 17.
                int stock = 0;
                for (int i = 0; i < this.SeatList.Count; i++)
                {
                    if (this.SeatList[i].Active == 1 && this.SeatList[i].Saled==0)
                        stock++;

                }
                return stock;
            }
        }
        /// <summary>
        /// 已售座位数
        /// </summary>
        public int SeatSaled
        {
            get
            {
                // Counts sold (Saled 1) and locked (Saled 3) records whose Active is 1; retained
                // records (Saled 2) are left out. SelectChangeSeat sets Active to 1 whenever it
                // marks a seat sold or locked, so those records pass the Active test.
                int stock = 0;
                for (int i = 0; i < this.SeatList.Count; i++)
                {
                    if (this.SeatList[i].Active == 1 && (this.SeatList[i].Saled == 1 || this.SeatList[i].Saled == 3))
                        stock++;

                }
                return stock;
            }
        }

        /// <summary>
        /// 获取作图工具中的坐席信息
        /// </summary>
        /// <returns></returns>
        public List<SeatDesignValidMsg> GetSeatDesignValidMsg()
        {
            try
            {
                // Builds new records rather than returning the Tag objects. Position comes from
                // the cell's place in the grid, text from the shown Value and colour from the
                // cell's BackColor; bSetColor is not copied. Cells without a Tag are skipped, and
                // standing-room records never appear because they have no cell.
                List<SeatDesignValidMsg> lst = new List<SeatDesignValidMsg>();
                for (int i = 0; i < this.Seat_Grid.Rows.Count; i++)
                {
                    for (int j = 0; j < this.Seat_Grid.Columns.Count; j++)
                    {
                        SeatDesignValidMsg temp = new SeatDesignValidMsg();
                         SeatDesignValidMsg group = (SeatDesignValidMsg)this.Seat_Grid.Rows[i].Cells[j].Tag;
                        if (group == null) continue;
                        temp.ID = group.ID;
                        temp.RowIndex = i + 1;
                        temp.ColumnIndex = j + 1;
                        temp.Active = group.Active;
                        temp.Saled = group.Saled;
                        temp.IsSeat = group.IsSeat;
                        temp.sText = Seat_Grid.Rows[i].Cells[j].Value.ToString();
                        temp.color = Seat_Grid.Rows[i].Cells[j].Style.BackColor;
                        lst.Add(temp);

                    }
                }
                return lst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 返回所有坐席的信息
        /// </summary>
        /// <returns></returns>
        public List<SeatDesignValidMsg> GetAllSeatMsg()
        {
            try
            {
                // Refreshes each SeatList record that has a cell from that cell's Tag, text and
                // colour. It then returns the list object itself, not a copy, so a caller who
                // edits it changes the control's own records. Standing-room records (index 0) are
                // returned unchanged.
                for (int i = 0; i < this.SeatList.Count; i++)
                {
                    SeatDesignValidMsg group = this.SeatList[i];
                    if (group.RowIndex > 0 && group.ColumnIndex > 0)
                    {
                        int j = group.RowIndex - 1;
                        int k = group.ColumnIndex - 1;
                        // The indices are one-based, hence the minus one. A record that points
                        // outside the grid makes Rows or Cells throw, and the exception is
                        // rethrown.
                        SeatDesignValidMsg temp = (SeatDesignValidMsg)this.Seat_Grid.Rows[j].Cells[k].Tag;
                        group.ID = temp.ID;
                        group.Active = temp.Active;
                        group.Saled = temp.Saled;
                        group.IsSeat = temp.IsSeat;
                        group.sText = Seat_Grid.Rows[j].Cells[k].Value.ToString();
                        group.color = Seat_Grid.Rows[j].Cells[k].Style.BackColor;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return this.SeatList;
        }
        /// <summary>
        /// 加载作图信息
        /// </summary>
        /// <param name="SeatDesignValidMsgLst"></param>
        /// <returns></returns>
        public bool LoadSeatDesignValidMsg(List<SeatDesignValidMsg> SeatDesignValidMsgLst, int RowsNumber, int ColumnsNumber)
        {
            try
            {
                // The grid and SeatList are emptied before the input is checked.
                LoadStyle();
                this.Seat_Grid.Rows.Clear();
                this.Seat_Grid.Columns.Clear();
                this.SeatList.Clear();
                Application.DoEvents();
               
                // For null or empty input the control stays blank and false is returned. The
                // standing-room counters keep their previous values because the reset further down
                // is never reached.
                if (SeatDesignValidMsgLst == null || SeatDesignValidMsgLst.Count == 0)
                    return false;
                _RowsNumber = RowsNumber;
                _ColumnsNumber = ColumnsNumber;
                //添加列
                for (int i = 0; i < (_ColumnsNumber); i++)
                {
                    DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
                    col1.HeaderText = (i + 1).ToString() + "列";
                    col1.Name = "btn_0_0_" + i.ToString();
                    col1.Width = this._SeatSize;
                    //列表列居中
                    col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    col1.SortMode = DataGridViewColumnSortMode.NotSortable;
                    this.Seat_Grid.Columns.AddRange(new DataGridViewColumn[] { col1 });
                }
                
                for (int i = 0; i < _RowsNumber; i++)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    int j = this.Seat_Grid.Rows.Add(row);
                    for (int k = 0; k < _ColumnsNumber; k++)
                    {
                        SeatDesignValidMsg tempMsg = null;
                        // For each cell the list is searched from the start, and the first record
                        // whose one-based RowIndex and ColumnIndex match is used. A later
                        // duplicate for the same position never reaches the grid. With R rows, C
                        // columns and N records this can take up to R × C × N comparisons.
                        for (int m = 0; m < SeatDesignValidMsgLst.Count; m++)
                        {
                            if (SeatDesignValidMsgLst[m].ColumnIndex == (k + 1) && SeatDesignValidMsgLst[m].RowIndex == (i + 1))
                            {
                                tempMsg = SeatDesignValidMsgLst[m];
                                break;
                            }
                        }
                        if (tempMsg != null)
                        {
                            // The stored sText is shown as it is, and setSeatText is not called in
                            // this method. Loaded labels therefore appear exactly as saved,
                            // whatever TextType is.
                            this.Seat_Grid.Rows[j].Cells[k].Value = (object)tempMsg.sText;
                            this.Seat_Grid.Rows[j].Cells[k].Tag = tempMsg;
                            // Colour precedence: sale state comes first (1 sold, 2 retained, 3
                            // locked), then the record's own colour when bSetColor is true, then
                            // Active (1 enabled, 0 disabled). Any other Active, such as 3 or -1,
                            // gets the grid's default background.
                            if (tempMsg.Saled == 1)
                            {
                                this.Seat_Grid.Rows[j].Cells[k].Style.BackColor = this.SaledColor;
                            }
                            else if (tempMsg.Saled == 2)
                            {
                                this.Seat_Grid.Rows[j].Cells[k].Style.BackColor = this.RetainColor;
                            }
                            else if (tempMsg.Saled == 3) 
                            {
                                this.Seat_Grid.Rows[j].Cells[k].Style.BackColor = this.LockColor;
                            }
                            else
                            {
                                if (tempMsg.bSetColor)
                                    this.Seat_Grid.Rows[j].Cells[k].Style.BackColor = tempMsg.color;
                                else if(tempMsg.Active==1)
                                    this.Seat_Grid.Rows[j].Cells[k].Style.BackColor = this.UseColor;
                                else if(tempMsg.Active==0)
                                    this.Seat_Grid.Rows[j].Cells[k].Style.BackColor = this.UnUseColor;
                                else
                                    this.Seat_Grid.Rows[j].Cells[k].Style.BackColor = Seat_Grid.DefaultCellStyle.BackColor;
                            }
                            // The record object itself becomes both the Tag and the SeatList
                            // entry, so edits made through the grid also change the caller's list
                            // items.
                            SeatList.Add(tempMsg);
                        }

                    }
                }
                // The counters are reset through the properties. In the loop NoSeatStock is raised
                // before GetNoSeatCount, so each setter call writes the current stock into the
                // caption. Example: three standing-room records, one of them sold, end with
                // GetNoSeatCount 3 and a caption of 无座(2).
                this.GetNoSeatCount = 0;
                this.NoSeatStock = 0;
                foreach (SeatDesignValidMsg group in SeatDesignValidMsgLst)
                {
                    // Adds the records that were not placed in the grid: standing-room records,
                    // records with no matching cell and later duplicates of a position. The
                    // Contains check keeps a record already placed in a cell from being added a
                    // second time.
                    if (!this.SeatList.Contains(group)) this.SeatList.Add(group);
                    if (group.IsSeat == 0)
                    {
                        if (group.Saled == 0)
                            this.NoSeatStock++;
                        GetNoSeatCount++;
                    }
                }
                foreach (DataGridViewRow eRow in this.Seat_Grid.Rows)
                {
                    eRow.Height = this._SeatSize;
                }
                this.Seat_Grid.ClearSelection();
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 删除所有坐位
        /// </summary>
        public void DeleteAllSeat()
        {
            try
            {
                // Clears the grid and SeatList, but leaves _RowsNumber, _ColumnsNumber and the
                // standing-room counters as they were.
                this.Seat_Grid.Rows.Clear();
                this.Seat_Grid.Columns.Clear();
                this.Seat_Grid.ClearSelection();
                this.SeatList.Clear();
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 撤销掉指定坐席的选择
        /// </summary>
        /// <param name="RowIndex"></param>
        /// <param name="ColumnIndex"></param>
        public void ClearSelectSeat(string seatid, int RowIndex, int ColumnIndex)
        {
            // Acts only in select mode (OperType 3). RowIndex and ColumnIndex are one-based here,
            // unlike in SelectChangeSeat, and out-of-range or untagged cells are ignored without
            // error.
            if (this.OperType != 3) return;
            if (RowIndex <= 0) return;
            if (ColumnIndex <= 0) return;
            RowIndex -= 1;
            ColumnIndex -= 1;
            if (RowIndex >= this.Seat_Grid.Rows.Count) return;
            if (ColumnIndex >= this.Seat_Grid.ColumnCount) return;
            if (this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Tag == null) return;
            SeatDesignValidMsg temp = (SeatDesignValidMsg)this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Tag;
            // Reverts a selection only when the seat is unsold, currently selected (Active 3) and
            // its ID equals seatid; a call for a seat that has since been sold or rebuilt does
            // nothing. Neither BeforeClick nor AfterClick is raised.
            if (temp.Saled == 0 && temp.Active == 3 && temp.ID == seatid)
            {
                temp.Active = 1;
                this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Tag = temp;
                this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Style.BackColor = this._InitUseColor;
            }
        }

        /// <summary>
        /// 选中指定坐席
        /// </summary>
        /// <param name="RowIndex"></param>
        /// <param name="ColumnIndex"></param>
        public void SelectSeat(string seatid, int RowIndex, int ColumnIndex)
        {
            if (this.OperType != 3) return;
            if (RowIndex <= 0) return;
            if (ColumnIndex <= 0) return;
           
            RowIndex -= 1;
            ColumnIndex -= 1;
            if (RowIndex >= this.Seat_Grid.Rows.Count) return;
            if (ColumnIndex >= this.Seat_Grid.ColumnCount) return;
            if (this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Tag == null) return;
            SeatDesignValidMsg temp = (SeatDesignValidMsg)this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Tag;
            // Works like ClearSelectSeat in reverse: an unsold, enabled seat whose ID matches
            // becomes Active 3 and takes SelectColor. Disabled, deleted, sold or already selected
            // seats stay as they are. The top-left seat is addressed as RowIndex 1, ColumnIndex 1.
            if (temp.Saled == 0 && temp.Active == 1 && temp.ID==seatid)
            {
                temp.Active = 3;
                this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Tag = temp;
                this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Style.BackColor = this.SelectColor;
            }
        }
        /// <summary>
        /// 根据OperType的值选中,停用、启用或编辑座位
        /// </summary>
        /// <param name="RowIndex">行</param>
        /// <param name="ColumnIndex">列</param>
        public void SelectChangeSeat(int RowIndex, int ColumnIndex)
        {
            try
            {
                // Indices are zero-based grid positions, as the mouse handlers pass them. Only
                // negative values are rejected; an index past the end of the grid makes Rows or
                // Cells throw, and the exception is rethrown.
                if (RowIndex < 0) return;
                if (ColumnIndex < 0) return;
                // When BeforeClick is null, state stays this newly made SeatState, and the select
                // branch below still tests its Code.
                SeatState state=new SeatState();
                if (this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Tag == null) return;
                SeatDesignValidMsg temp = (SeatDesignValidMsg)this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Tag;
                // The sale state is compared as a string ("0" to "3") so that a value from
                // state.RealbSaled, converted with ToString, goes through the same branches.
                string bSale = temp.Saled.ToString();
                int isActive = temp.Active;
                if (BeforeClick != null)
                {
                    // BeforeClick acts as a gate: a null result or any Code other than "1000"
                    // cancels the change for this cell. It may also report the seat's real sale
                    // and active state, which then drive the branches below in place of the Tag
                    // values. For example, RealbSaled 1 turns an unsold cell into a sold one,
                    // whatever OperType is.
                    state = BeforeClick(temp, this.OperType);
                    if (state == null || state.Code!="1000") return;
                    if (state.RealbSaled.HasValue)
                    {
                        bSale = state.RealbSaled.ToString();
                    }
                    if (state.RealbAtive.HasValue)
                        isActive = state.RealbAtive.Value;
                    
                }
                // Unsold seats follow OperType. Enable, disable and delete need IsSeat 1. Rename
                // also needs the effective Active to differ from -1, and select needs the
                // effective Active to be 1.
                if (bSale == "0")//未售
                {
                    if ((OperType == 1) && temp.IsSeat==1)//启用
                    {
                        temp.Active = 1;
                        temp.Saled = 0;
                        this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Tag = temp;
                        this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Style.BackColor = this._InitUseColor;
                    }
                    else if ((OperType == 0)  && temp.IsSeat == 1) //停用
                    {
                        temp.Active = 0;
                        temp.Saled = 0;
                        this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Tag = temp;
                        this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Style.BackColor = this._InitUnUseColor;
                    }
                    else if ((OperType == 4) && isActive != -1 && temp.IsSeat == 1) //编辑名称
                    {
                        // Rename opens a modal input box. The label changes only when the dialog
                        // returns OK, and the form is disposed either way. setSeatText can later
                        // overwrite the new name unless TextType is 4.
                        FrmInputBox input = new FrmInputBox("请输入座位名称:");
                        if (input.ShowDialog() == DialogResult.OK)
                        {
                            temp.sText = input.inputText;
                            this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Tag = temp;
                            this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Value = temp.sText;
                        }
                        input.Dispose();
                    }
                    else if ((OperType == 3) && isActive== 1 && state.Code=="1000")                     //选中
                    {
                        temp.Active = 3;
                        temp.Saled = 0;
                        this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Tag = temp;
                        this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Style.BackColor = this.SelectColor;
                    }
                    else if (OperType == -1 && temp.IsSeat == 1) //删除
                    {
                        temp.Active = -1;
                        temp.Saled = 0;
                        this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Tag = temp;
                        this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Style.BackColor = this.Seat_Grid.DefaultCellStyle.BackColor;
                    }
                    // Enable (1), disable (0) and delete (-1) can change which cells get numbers,
                    // so all labels are recalculated. Rename and select leave every label as it
                    // is.
                    if (OperType < 2)
                    {
                        setSeatText();
                    }
                    // AfterClick is raised for every unsold cell that passed BeforeClick, even
                    // when no branch matched. The sold, retained and locked paths below do not
                    // raise it.
                    if (AfterClick != null)
                        AfterClick(temp, this.OperType);

                }
                else if (bSale == "1")
                {
                    // Sold, retained and locked cells are set to Active 1 and recoloured whatever
                    // OperType is, so this method never disables, deletes or selects them.
                    temp.Saled = Convert.ToInt32(bSale);
                    temp.Active = 1;
                    this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Tag = temp;
                    this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Style.BackColor = this.SaledColor;
                }
                else if (bSale == "2")
                {
                    temp.Saled = Convert.ToInt32(bSale);
                    temp.Active = 1;
                    this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Tag = temp;
                    this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Style.BackColor = this.RetainColor;
                }
                else if (bSale == "3")
                {
                    temp.Saled = Convert.ToInt32(bSale);
                    temp.Active = 1;
                    this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Tag = temp;
                    this.Seat_Grid.Rows[RowIndex].Cells[ColumnIndex].Style.BackColor = this.LockColor;
                }
                // Clears the grid's own selection so the state colour stays visible.
                this.Seat_Grid.ClearSelection();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// True only between a mouse press and the matching release inside the grid. A release with
        /// no recorded press is ignored.
        /// </summary>
        bool bMouseDown = false;
        private void dataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // A click on a header reports index -1. The start corner is clamped to 0, so a
                // press on a row or column header starts at the first cell of that line.
                if (e.ColumnIndex < 0)
                    this.MouseBeginC = 0;
                else
                    this.MouseBeginC = e.ColumnIndex;
                if (e.RowIndex < 0)
                    this.MouseBeginR = 0;
                else
                    this.MouseBeginR = e.RowIndex;
                this.bMouseDown = true;
            }
            catch
            {

            }

        }

        private void dataGridView_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (!this.bMouseDown) return;
                // A release on a header moves the end corner to the last column or row. With the
                // clamp on press, a click on the header of column 3 covers every row of column 3,
                // a row header covers that whole row, and the top-left corner header covers the
                // whole grid.
                if (e.ColumnIndex < 0)
                    this.MouseEndC = this.Seat_Grid.ColumnCount - 1;
                else
                    this.MouseEndC = e.ColumnIndex;
                if (e.RowIndex < 0)
                    this.MouseEndR = this.Seat_Grid.RowCount - 1;
                else
                    this.MouseEndR = e.RowIndex;
                int rowStart = 0;
                int rowEnd = 0;
                int colStart = 0;
                int colEnd = 0;
                // The corners are put in order so dragging up or left works the same as dragging
                // down or right. A drag from (4, 5) to (2, 1) processes rows 2 to 4 and columns 1
                // to 5.
                if (this.MouseEndR >= this.MouseBeginR)
                {
                    rowStart = this.MouseBeginR;
                    rowEnd = this.MouseEndR;
                }
                else
                {
                    rowEnd = this.MouseBeginR;
                    rowStart = this.MouseEndR;
                }
                if (this.MouseEndC >= this.MouseBeginC)
                {
                    colStart = this.MouseBeginC;
                    colEnd = this.MouseEndC;
                }
                else
                {
                    colEnd = this.MouseBeginC;
                    colStart = this.MouseEndC;
                }
                for (int r = rowStart; r <= rowEnd; r++)
                {
                    for (int c = colStart; c <= colEnd; c++)
                    {
                        // Each cell in the rectangle goes through SelectChangeSeat, so BeforeClick
                        // and AfterClick fire once per cell, and a cancelled cell does not stop
                        // the rest. An exception ends the loop and is swallowed by the catch
                        // below.
                        SelectChangeSeat(r, c);
                    }
                }
            }
            catch
            {

            }
            finally
            {
                // Reset in finally so that, even after a failure, the next release is handled only
                // after a new press.
                this.bMouseDown = false;
            }
        }
        
        
        /// <summary>
        /// 设置所有坐席文本
        /// </summary>
        private void setSeatText()
        {
            // Chooses the labelling routine from _TextType. A value of 4 keeps the current texts,
            // and any value outside 0 to 4 also changes nothing. Each routine walks the first
            // _RowsNumber by _ColumnsNumber cells, so the grid must have at least that many rows
            // and columns when this runs.
            switch (_TextType)
            {
                case 0:
                    SetText0();
                    break;
                case 1:
                    SetText1();
                    break;
                case 2:
                    SetText2();
                    break;
                case 3:
                    SetText3();
                    break;
                case 4:
                    break;
            }
        }
        /// <summary>
        /// 设置坐席文本为按照从左至右按照序数班
        /// </summary>
        /// <returns></returns>
        private  void SetText0()
        {
            // One counter runs across the whole layout, row by row. Deleted cells are blanked and
            // use no number. Example: with 2 rows of 3 and the second cell of the first row
            // deleted, the labels are 1号, blank, 2号, then 3号 to 5号.
            int num = 1;
            for (int i = 0; i < _RowsNumber; i++)
            {
                for (int j = 0; j < _ColumnsNumber; j++)
                {
                    // Every cell in the first _RowsNumber by _ColumnsNumber area must carry a
                    // SeatDesignValidMsg Tag to be numbered; cells without one are skipped.
                    SeatDesignValidMsg temp = (SeatDesignValidMsg)this.Seat_Grid.Rows[i].Cells[j].Tag;
                    if (temp == null) continue;
                    if (temp.Active == -1)
                    {
                        this.Seat_Grid.Rows[i].Cells[j].Value = "";
                    }
                    else if (temp.IsSeat == 1)
                    {
                        this.Seat_Grid.Rows[i].Cells[j].Value = num.ToString() + "号";
                        num++;
                    }
                    else if(temp.IsSeat==0)
                        this.Seat_Grid.Rows[i].Cells[j].Value = "无座";
                    // The shown label is copied into the record so that SeatList and GetAllSeatMsg
                    // carry the same text as the grid.
                    temp.sText = this.Seat_Grid.Rows[i].Cells[j].Value.ToString();
                }
            }
            
        }
        /// <summary>
        /// 设置坐席文本为按照每排号数班
        /// </summary>
        /// <returns></returns>
        private void SetText1()
        {
            // Works like SetText0, except that the counter restarts at 1 on each row and the label
            // starts with the one-based row number: 1排1号, 1排2号, and so on, then 2排1号.
            int num = 1;
            for (int i = 0; i < _RowsNumber; i++)
            {
                for (int j = 0; j < _ColumnsNumber; j++)
                {
                    SeatDesignValidMsg temp = (SeatDesignValidMsg)this.Seat_Grid.Rows[i].Cells[j].Tag;
                    if (temp == null) continue;
                    if (temp.Active == -1)
                    {
                        this.Seat_Grid.Rows[i].Cells[j].Value = "";
                    }
                    else if (temp.IsSeat == 1)
                    {
                        this.Seat_Grid.Rows[i].Cells[j].Value = (i + 1).ToString() + "排" + num.ToString() + "号";
                        num++;
                    }
                    else if(temp.IsSeat==0)
                        this.Seat_Grid.Rows[i].Cells[j].Value = "无座";
                    temp.sText = this.Seat_Grid.Rows[i].Cells[j].Value.ToString();
                }
                num = 1;
            }

            
        }
        /// <summary>
        /// 设置坐席文本为按照顺序
        /// </summary>
        /// <returns></returns>
        private void SetText2()
        {
            int num = 1;
            // Numbers each row outward from the centre: odd numbers to the left, even numbers to
            // the right, lowest in the middle. count is the integer half of _ColumnsNumber,
            // because integer division happens before the conversion to double. For an odd width
            // count is rounded up and num starts at 2 × count; for an even width num starts at 2 ×
            // count + 1.
            double count = _ColumnsNumber / 2;
            double count2 = _ColumnsNumber % 2;
            if (count2 > 0)
            {
                count += 1;
                num = (int)(2 * count);
            }
            else
                num = (int)(2 * count + 1);
            // Worked examples: 4 columns give count 2 and a start of 5, so the row reads 3, 1, 2,
            // 4. 5 columns give count 3 and a start of 6, so the row reads 4, 2, 1, 3, 5.
            for (int i = 0; i < _RowsNumber; i++)
            {
                for (int j = 0; j < _ColumnsNumber; j++)
                {
                    SeatDesignValidMsg temp = (SeatDesignValidMsg)this.Seat_Grid.Rows[i].Cells[j].Tag;
                    if (temp == null || temp.Active == -1)
                    {
                        if (temp != null) temp.sText = "";
                        this.Seat_Grid.Rows[i].Cells[j].Value = "";
                        // Blank and untagged cells still step num exactly as a seat would, so the
                        // remaining seats keep their places in the pattern and the skipped number
                        // is simply not shown. Cells with IsSeat 0 show 无座 and do not move num.
                        if (count2 == 0)
                        {
                            if (j < count)
                                num = num - 2;
                            else if (j == count)
                                num = num + 1;
                            else num = num + 2;
                        }
                        else
                        {
                            if (j < (count - 1))
                                num = num - 2;
                            else if (j == (count - 1))
                                num = num - 1;
                            else num = num + 2;
                        }
                    }
                    else if (temp.IsSeat == 1)
                    {
                        if (count2 == 0)
                        {
                            if (j < count)
                            {
                                num = num - 2;
                                this.Seat_Grid.Rows[i].Cells[j].Value = num.ToString() + "号";
                            }
                            else if (j == count)
                            {
                                num = num + 1;
                                this.Seat_Grid.Rows[i].Cells[j].Value = num.ToString() + "号";
                            }
                            else
                            {
                                num = num + 2;
                                this.Seat_Grid.Rows[i].Cells[j].Value = num.ToString() + "号";
                            }
                        }
                        else
                        {
                            if (j < (count - 1))
                            {
                                num = num - 2;
                                this.Seat_Grid.Rows[i].Cells[j].Value = num.ToString() + "号";
                            }
                            else if (j == (count - 1))
                            {
                                num = num - 1;
                                this.Seat_Grid.Rows[i].Cells[j].Value = num.ToString() + "号";
                            }
                            else
                            {
                                num = num + 2;
                                this.Seat_Grid.Rows[i].Cells[j].Value = num.ToString() + "号";
                            }
                        }
                    }
                    else if (temp.IsSeat == 0)
                        this.Seat_Grid.Rows[i].Cells[j].Value = "无座";
                    if (temp != null) temp.sText = this.Seat_Grid.Rows[i].Cells[j].Value.ToString();
                }
                // At the end of a row num holds the number of its rightmost cell. Adding the
                // starting offset carries the count on into the next row, so with 4 columns row 2
                // reads 7, 5, 6, 8.
                if (count2 > 0)
                    num = num + (int)(2 * count);
                else
                    num = num + (int)(2 * count + 1);
            }

            
        }
        /// <summary>
        /// 设置坐席文本为按照顺序带排号
        /// </summary>
        /// <returns></returns>
        private void SetText3()
        {
            // Uses the same centre-out pattern as SetText2, with the row number in front of each
            // label.
            int num = 1;
            double count = _ColumnsNumber / 2;
            double count2 = _ColumnsNumber % 2;
            if (count2 > 0)
            {
                count += 1;
                num = (int)(2 * count);
            }
            else
                num = (int)(2 * count + 1);
            for (int i = 0; i < _RowsNumber; i++)
            {
                for (int j = 0; j < _ColumnsNumber; j++)
                {
                    SeatDesignValidMsg temp = (SeatDesignValidMsg)this.Seat_Grid.Rows[i].Cells[j].Tag;
                    if (temp == null || temp.Active == -1)
                    {
                        if (temp != null) temp.sText = "";
                        this.Seat_Grid.Rows[i].Cells[j].Value = "";
                        if (count2 == 0)
                        {
                            if (j < count)
                                num = num - 2;
                            else if (j == count)
                                num = num + 1;
                            else num = num + 2;
                        }
                        else
                        {
                            if (j < (count - 1))
                                num = num - 2;
                            else if (j == (count - 1))
                                num = num - 1;
                            else num = num + 2;
                        }
                    }
                    else if (temp.IsSeat == 1)
                    {
                        if (count2 == 0)
                        {
                            if (j < count)
                            {
                                num = num - 2;
                                this.Seat_Grid.Rows[i].Cells[j].Value = (i + 1).ToString() + "排" + num + "号";
                            }
                            else if (j == count)
                            {
                                num = num + 1;
                                this.Seat_Grid.Rows[i].Cells[j].Value = (i + 1).ToString() + "排" + num + "号";
                            }
                            else
                            {
                                num = num + 2;
                                this.Seat_Grid.Rows[i].Cells[j].Value = (i + 1).ToString() + "排" + num + "号";
                            }
                        }
                        else
                        {
                            if (j < (count - 1))
                            {
                                num = num - 2;
                                this.Seat_Grid.Rows[i].Cells[j].Value = (i + 1).ToString() + "排" + num + "号";
                            }
                            else if (j == (count - 1))
                            {
                                num = num - 1;
                                this.Seat_Grid.Rows[i].Cells[j].Value = (i + 1).ToString() + "排" + num + "号";
                            }
                            else
                            {
                                num = num + 2;
                                this.Seat_Grid.Rows[i].Cells[j].Value = (i + 1).ToString() + "排" + num + "号";
                            }
                        }
                    }
                    else if (temp.IsSeat == 0)
                        this.Seat_Grid.Rows[i].Cells[j].Value = "无座";
                    if (temp != null) temp.sText = this.Seat_Grid.Rows[i].Cells[j].Value.ToString();
                }
                // num returns to its starting value instead of carrying on, so every row restarts.
                // With 4 columns each row reads n排3号, n排1号, n排2号, n排4号.
                if (count2 > 0)
                    num = (int)(2 * count);
                else
                    num = (int)(2 * count + 1);
            }

            
        }

       

       

        /// <summary>
        /// Passes the first unsold, enabled standing-room record in SeatList to BeforeClick with
        /// the current OperType. The returned SeatState is not used. Nothing happens when no
        /// BeforeClick is attached or no such record is left.
        /// </summary>
        private void btn无座_Click(object sender, EventArgs e)
        {
            if (this.BeforeClick != null)
            {
                foreach (SeatDesignValidMsg sd in this.SeatList)
                {
                    if (sd.IsSeat == 0 && sd.Saled == 0 && sd.Active == 1)
                    {
                        this.BeforeClick(sd, this.OperType);
                        break;
                    }
                }
            }
        }
    }
}
