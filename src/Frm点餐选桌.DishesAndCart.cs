/*
 * Drives the retail ordering screen: it builds category buttons from the goods catalogue, fills a
 * dish panel for the chosen category, and keeps a shopping-cart grid with its totals. A category
 * click runs 显示菜品, which rebuilds the dish buttons. A dish click opens a spec dialog and passes
 * the result to 菜品录入, which either merges into an existing cart row or appends one and then always
 * calls CountAll. CountAll renumbers rows, recomputes subtotals and totals, and pushes a snapshot
 * to the customer display when one is open. The rest handles scrolling by wheel, buttons and drag,
 * keyboard shortcuts, and the clock and network-status timers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;

namespace DotNet.WinForm
{
    public partial class Frm点餐选桌 : BaseForm
    {
        public void LoadTree2()
        {
            try
            {
                // Two queries run in sequence: the first finds the top-level catalogue node, and
                // the second lists only its child categories that have at least one non-deleted
                // kind linked to the current merchant's shop.
                string sql = "";
                sql = @"select id ,isnull(parentid,0) as parentid,name   
                      from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0   and code= 4 and ParentID=0 ";
                sql = sql + " order by ParentID,SortCode";
                var dt_顶级 = DBServiceHelper.businessDbHelper.Fill(sql);
                // When more than one top-level row matches, only the first row's id is used as
                // 顶端商品ID.
                if (dt_顶级.Rows.Count > 0)
                {
                    顶端商品ID = dt_顶级.Rows[0]["id"].ToString();
                    sql = "    select   id ,Code,isnull(parentid,0) as parentid,name   from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0   and parentid= " + 顶端商品ID;
                    sql += @" and id in (select distinct a.TicketGroup   
                                    from  ticket_kind_Shop c left join ticket_kind a   on  c.kindno=a.id 
                                    where isnull(a.DeletionStateCode,0)=0 and c.ShopID= " + UserInfo.MerchantID.ToString() + ")";
                    sql = sql + " order by ParentID,SortCode";
                    dt_tree = DBServiceHelper.businessDbHelper.Fill(sql);

                    // Each category gets a button. ButtonForPos3Sel is overwritten each time, so
                    // after the loop it holds the last button created.
                    foreach (DataRow item in dt_tree.Rows)
                    {
                        ButtonForPos3 vMyButton = new ButtonForPos3();
                        vMyButton.MyText = item["name"].ToString();
                        vMyButton.Click += new EventHandler(菜品分类选择);
                        vMyButton.Dock = DockStyle.Top;
                        vMyButton.oData = item;
                        vMyButton.Image2Width = 15;
                        vMyButton.BaseColor = Color.Teal;
                        vMyButton.b选中 =false;
                        vMyButton.Image2 = DotNet.WinForm.Properties.Resources.向右三角形;
                        // ControlMoveResize lets the button be dragged inside p_大类载体2 within
                        // p_大类底层2. Its MoveDelegate_Event sets 移动3, which makes 菜品分类选择 ignore the
                        // click that follows.
                        ControlMoveResize vMoveControl = new ControlMoveResize(vMyButton, p_大类载体2, p_大类底层2);
                        vMoveControl.MoveDelegate_Event += new ControlMoveResize.MoveDelegate(MouseDownEvent3);
                        p_大类载体2.Controls.Add(vMyButton);
                        菜品分类Lst.Add(vMyButton);
                        ButtonForPos3Sel = vMyButton;
                    }
                    // Selecting the last created category automatically fills the dish panel on
                    // load. With no categories the dish panel is left as it was.
                    if (ButtonForPos3Sel != null)
                    {
                        菜品分类选择(ButtonForPos3Sel, null);
                    }
                    Application.DoEvents();
                }
                else
                {
                    // No matching top-level node means no category buttons are built at all.
                    FrmMessageBox.Show("系统未配置零售商品分类");
                }
            }
            catch (Exception exception)
            {
                FrmMessageBox.Show(exception.Message);
            }
        }

        void MouseDownEvent3(object sender, EventArgs e)
        {
            // Read and cleared by 菜品分类选择, so a drag does not also count as a selection.
            移动3 = true;
        }

        void 菜品分类选择(object sender, EventArgs e)
        {
            try
            {
                // The flag is consumed by exactly one click and then reset, so the next real click
                // selects normally.
                if (移动3)
                {
                    移动3 = false;
                    return;
                }
                ButtonForPos3 vButtonForPos3 = (ButtonForPos3)sender;
                vButtonForPos3.选中 = true;
                // Keeps exactly one category marked as selected by clearing the flag on every
                // other button in 菜品分类Lst.
                for (int i = 0; i < 菜品分类Lst.Count; i++)
                {
                    if (菜品分类Lst[i] != vButtonForPos3)
                    {
                        菜品分类Lst[i].选中 = false;
                    }
                }
                Application.DoEvents();
                // oData holds the DataRow from LoadTree2, so its id is the category id used as
                // a.TicketGroup in the dish query.
                显示菜品(((DataRow)vButtonForPos3.oData)["id"].ToString());
                Application.DoEvents();
            }
            catch (Exception exception)
            {
                FrmMessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Fills p_商品2 with one button per dish in the given category. Buttons from earlier
        /// categories are kept in 菜品Lst and reused: all of them are hidden first, and each row
        /// takes the next one in the list. New buttons are created only when none are left to
        /// reuse, so the list never shrinks.
        /// </summary>
        private void 显示菜品(string ParentID)
        {
            try
            {
                // The panel is hidden, every existing dish button is hidden, and the panel is
                // scrolled back to the top before the query, so leftover buttons from a larger
                // category never stay visible.
                this.Cursor = Cursors.WaitCursor;
                p_商品2.Visible = false;
                foreach (ButtonForPos vButtonForPos in 菜品Lst)
                {
                    vButtonForPos.Visible = false;
                }
                p_商品2.Location = new Point(0, 0);
                p_商品2.Visible = true;
                Application.DoEvents();

                // Lists the dishes linked to this shop in the given category, ordered by SortCode.
                // The StockType CASE turns codes 0 to 3 into readable labels. VipPicCount is read
                // back under the alias 制餐门店ID.
                string sql = @"select   a.id,a.SortCode as 序号,a.code as 商品编号,
                                    a.Name as 商品名称, a.ticketPrice as 商品价格,  
                                    d.name as 商品分类, c.SalePrice as 销售价格,  
                                    a.charstart as 条码标识,a.unit as 商品单位,a.VipPicCount as 制餐门店ID,
                                    case a.StockType when 0 then '不限' else cast(a.Stock as varchar(200)) end as 库存总量,
                                    case a.StockType when 0 then '库存不限量' when 1 then '库存自定义每天'
                                    when 2 then '库存自定义总量' when 3 then '库存进销存控制' end as 库存类型, 
                                    h.name as 条码打印模板,a.Description as 备注信息   
                                    from  ticket_kind_Shop c left join ticket_kind a   on  c.kindno=a.id
                                    left join tGoodsCatalogue d on a.TicketGroup=d.id  
                                    left outer join tReportInfo h on a.Report_ID = h.code 
                                    where c.ShopID= " + UserInfo.MerchantID.ToString();
                sql = sql + "  and a.TicketGroup = " + ParentID;
                sql = sql + " and isnull(a.DeletionStateCode,0)=0 order by a.SortCode ";
                DataTable 菜品DT = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                int 菜品高度 = 120;
                int 菜品宽度 = 116;
                // Grows the panel to fit every button so the wheel and scroll buttons can move it.
                // For example, if the width holds 5 buttons per line and there are 12 dishes, the
                // height becomes (12/5 + 1) = 3 lines of (菜品高度 + 菜品Margin). With no rows the
                // height is left unchanged.
                if (菜品DT.Rows.Count > 0)
                {
                    int 菜品行数 = p_商品2.Width / (菜品宽度 + 菜品Margin);
                    p_商品2.Height = (菜品DT.Rows.Count / 菜品行数 + 1) * (菜品高度 + 菜品Margin);
                }
                int 复用数 = 0;
                // Captured before the loop, so buttons created during this call are never counted
                // as reusable in the same pass.
                int 可复用数 = 菜品Lst.Count;
                foreach (DataRow dr in 菜品DT.Rows)
                {
                    bool b新 = true;
                    // Rows take existing buttons in list order. For example, with 8 pooled buttons
                    // and 11 dishes, buttons 0 to 7 are refilled and 3 new ones are created and
                    // appended. With 11 pooled and 8 dishes, the last 3 stay hidden.
                    if (复用数 < 可复用数)
                    {
                        ButtonForPos mybutton菜品 = 菜品Lst[复用数++];
                        {
                            b新 = false;
                            mybutton菜品.ID = dr["id"].ToString();
                            mybutton菜品.Code = dr["商品编号"].ToString();
                            mybutton菜品.Name = dr["商品名称"].ToString();
                            mybutton菜品.价格 = dr["商品价格"].ToString();
                            mybutton菜品.MyText = dr["商品名称"].ToString();
                            mybutton菜品.MyUpText = "￥" + dr["商品价格"].ToString();
                            mybutton菜品.制餐门店ID = dr["制餐门店ID"].ToString();
                            mybutton菜品.Visible = true;
                        }
                    }
                    // New buttons get their fixed size, font, colour and click and drag wiring
                    // only once. Reused buttons keep that setup and get only the data fields
                    // refreshed.
                    if (b新)
                    {
                        ButtonForPos vMyButton = new ButtonForPos();
                        vMyButton.Height = 菜品高度;
                        vMyButton.Width = 菜品宽度;
                        vMyButton.ZitiFont = new Font("宋体", 12);
                        vMyButton.Margin = new Padding(菜品Margin, 菜品Margin, 0, 0);
                        vMyButton.BaseColor = Color.Thistle;
                        vMyButton.ID = dr["id"].ToString();
                        vMyButton.Code = dr["商品编号"].ToString();
                        vMyButton.Name = dr["商品名称"].ToString();
                        vMyButton.价格 = dr["商品价格"].ToString();
                        vMyButton.MyText = dr["商品名称"].ToString();
                        vMyButton.MyUpText = "￥" + dr["商品价格"].ToString();
                        vMyButton.制餐门店ID = dr["制餐门店ID"].ToString();
                        vMyButton.IsItem = true;
                        vMyButton.Click += new EventHandler(选择菜品);
                        vMyButton.Dock = DockStyle.Top;
                        vMyButton.Visible = true;
                        // A drag on a dish button sets 移动4 through MouseDownEvent4, which makes
                        // 选择菜品 ignore the click that follows.
                        ControlMoveResize vMoveControl = new ControlMoveResize(vMyButton, p_商品2, p_商品底层2);
                        vMoveControl.MoveDelegate_Event += new ControlMoveResize.MoveDelegate(MouseDownEvent4);
                        菜品Lst.Add(vMyButton);
                        p_商品2.Controls.Add(vMyButton);
                    }
                }
            }
            catch (Exception exception)
            {
                FrmMessageBox.Show(exception.Message);

            }
            finally
            {
                // Runs even after an exception, so the panel is never left hidden and the wait
                // cursor is always restored.
                p_商品2.Visible = true;
                this.Cursor = Cursors.Default;
                Application.DoEvents();
            }
        }

        void MouseDownEvent4(object sender, EventArgs e)
        {
            // Consumed and reset by 选择菜品 on the next dish click.
            移动4 = true;
        }

        void 选择菜品(object sender, EventArgs e)
        {
            // Called before the drag check, so the refresh happens even when the click is then
            // ignored.
            刷新全屏();
            Frm选规格 mForm = null;
            try
            {
                if (移动4)
                {
                    移动4 = false;
                    return;
                }
                ButtonForPos vBtn菜品 = (ButtonForPos)sender;
                p_商品2.Invalidate();
                // The spec dialog starts with the button's price and can change it. The price it
                // returns, formatted N2, becomes the cart unit price.
                mForm = new Frm选规格();
                mForm.StartPosition = FormStartPosition.Manual;
                mForm.Top = 100;
                mForm.商品ID = vBtn菜品.ID;
                mForm.价格 = ConvertUtil.ToDecimal(vBtn菜品.价格);
                if (mForm.ShowDialog() == DialogResult.OK)
                {
                    // Only an OK result adds anything to the cart. Cancelling leaves the cart
                    // untouched.
                    菜品录入(vBtn菜品.ID, vBtn菜品.Name, mForm.价格.ToString("N2"), mForm.所选规格ID, mForm.所选规格名称, mForm.数量, vBtn菜品.制餐门店ID);
                }
            }
            catch (Exception exception)
            {
                FrmMessageBox.Show(exception.Message);
            }
            finally
            {
                if (mForm != null)
                {
                    mForm.Dispose();
                }
            }
        }

        private void 菜品录入(string 票类ID, string NM, string 价格, string 规格ID, string 规格, int 数量, string 制餐门店ID)
        {
            try
            {
                string str消息;

                #region 查找重

                // b新 becomes true when a row with the same 商品ID and 规格ID already exists. In that
                // case the quantities are merged into that row instead of adding a new one.
                bool b新 = false;
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    if (dr.Cells[Col商品ID.Name].Value.ToString() == 票类ID && dr.Cells[Col规格ID.Name].Value.ToString() == 规格ID.ToString())
                    {
                        b新 = true;
                        // The stock check covers the combined quantity. For example, 3 already in
                        // the cart plus 2 more are checked as 5. A failed check returns without
                        // changing the row, but the finally block still runs CountAll.
                        int 合计数量 = ConvertUtil.ToInt(dr.Cells[Col数量.Name].Value.ToString()) + 数量;
                        if (!CheckStock(UserInfo, 票类ID, 合计数量, out str消息))
                        {
                            return;
                        }
                        dr.Cells[Col数量.Name].Value = 合计数量;
                        dataGridView1.CurrentCell = dataGridView1.Rows[dr.Index].Cells[0];
                        break;
                    }
                }
                #endregion

                if (!b新)
                {

                    // A new row is checked for the requested quantity only. On failure nothing is
                    // added.
                    if (!CheckStock(UserInfo, 票类ID, 数量, out str消息))
                    {
                        return;
                    }
                    // The row is built cell by cell from each column's template, so the columns
                    // must be in exactly this index order: ordinal, name, spec, price, quantity,
                    // subtotal, product id, spec id, kitchen shop id.
                    DataGridViewRow dgvr = new DataGridViewRow();

                    foreach (DataGridViewColumn temp in dataGridView1.Columns)
                        dgvr.Cells.Add(temp.CellTemplate.Clone() as DataGridViewCell);

                    // This ordinal is temporary, because CountAll renumbers every row from 1 right
                    // afterwards.
                    dgvr.Cells[0].Value = dataGridView1.Rows.Count + 1;
                    dgvr.Cells[1].Value = NM;
                    dgvr.Cells[2].Value = 规格;
                    dgvr.Cells[3].Value = 价格;
                    dgvr.Cells[4].Value = 数量;
                    // For example, price "12.50" with quantity 2 gives "25.00". CountAll
                    // recomputes this cell anyway.
                    dgvr.Cells[5].Value = (ConvertUtil.ToDecimal(价格) * 数量).ToString("N2");
                    dgvr.Cells[6].Value = 票类ID;
                    dgvr.Cells[7].Value = 规格ID;
                    dgvr.Cells[8].Value = 制餐门店ID;
                    dgvr.Height = 45;
                    dataGridView1.Rows.Add(dgvr);
                    // Moving the current cell to the new row makes it the target for the delete
                    // and quantity buttons.
                    dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[0];
                }
            }
            catch (Exception exception)
            {
                FrmMessageBox.Show(exception.Message);

            }
            finally
            {
                // Runs on every path, including early returns from failed stock checks, so totals
                // and the customer display stay in step with the grid.
                CountAll();
                Application.DoEvents();
            }
        }

        public void CountAll()
        {
            try
            {
                // Clears the status text and both tick and cross indicators whenever the cart
                // changes.
                Edt提示.Text = "";
                Edt打勾.Visible = false;
                Edt打叉.Visible = false;
                int COUNT1 = 0;
                decimal COUNT2 = 0;
                int 序号 = 1;
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    // Quantities are read as integers and prices as decimals from the grid text.
                    // For example, rows (2 × 12.50) and (1 × 8.00) give 3 items and 33.00.
                    COUNT1 += ConvertUtil.ToInt(dr.Cells[Col数量.Name].Value.ToString());
                    decimal 小计 = ConvertUtil.ToInt(dr.Cells[Col数量.Name].Value.ToString()) * ConvertUtil.ToDecimal(dr.Cells[Col单价.Name].Value.ToString());
                    // Replaces the subtotal cell's N2 string with a decimal, so this column always
                    // reflects the current quantity times price.
                    dr.Cells[Col小计.Name].Value = 小计;
                    // Renumbers rows in grid order, which closes the gaps left after a row is
                    // deleted.
                    dr.Cells[0].Value = 序号;
                    序号++;
                    COUNT2 += 小计;
                }
                Edt金额.Text = COUNT2.ToString("N2");
                Edt数量.Text = COUNT1.ToString();
                // A full snapshot of the cart is rebuilt on each call and handed to the
                // second-screen form only when that form exists. 下单时间 comes from the clock label
                // that timer1 keeps updated.
                if (Frm双屏显示 != null)
                {
                    csOderBuyTicketMain vOderBuyTicketMain = new csOderBuyTicketMain();
                    vOderBuyTicketMain.下单时间 = labelExtend7.Text;
                    vOderBuyTicketMain.金额 = Edt金额.Text;
                    vOderBuyTicketMain.数量 = Edt数量.Text;
                    vOderBuyTicketMain.csOderBuyTicketLst.Clear();
                    foreach (DataGridViewRow dr in dataGridView1.Rows)
                    {
                        csOderBuyTicket oOderBuyTicket = new csOderBuyTicket();
                        int q = ConvertUtil.ToInt(dr.Cells[Col数量.Name].Value.ToString());
                        decimal Cost = ConvertUtil.ToDecimal(dr.Cells[Col单价.Name].Value.ToString());
                        oOderBuyTicket.ticketno = dr.Cells[Col商品ID.Name].Value.ToString();
                        oOderBuyTicket.ticketname = dr.Cells[Col商品.Name].Value.ToString();
                        oOderBuyTicket.price = Cost;
                        oOderBuyTicket.oneout = 0;
                        oOderBuyTicket.MainKindno = 0;
                        oOderBuyTicket.salenum = q;

                        vOderBuyTicketMain.csOderBuyTicketLst.Add(oOderBuyTicket);
                    }
                    Frm双屏显示.SetList(vOderBuyTicketMain);
                }
            }
            catch (Exception exception)
            {
                FrmMessageBox.Show(exception.Message);
            }
        }

        private void panel1_MouseWheel(object sender, MouseEventArgs e)
        {
            // On each tab, a panel scrolls only when the cursor is over it and its content is
            // taller than its viewport.
            if (tabControl1.SelectedTab == tabPage1)
            {
                if (p_商品.RectangleToScreen(p_商品.ClientRectangle).Contains(Control.MousePosition) && p_商品.Height > p_商品底层.Height)
                {
                    // The content may scroll until its bottom sits 50 px above the viewport's
                    // bottom. For example, content 800 and viewport 500 give vTopLimit = -(800 -
                    // 450) = -350. Top is kept between -350 and 0.
                    int vTopLimit = -1 * (p_商品.Height - (p_商品底层.Height-50));
                    if (e.Delta > 0)
                    {
                        // Already at an edge in the wheel's direction: the method returns at once,
                        // which also skips the remaining panel checks and the final DoEvents.
                        if (p_商品.Location.Y >= 0)
                        { return; }
                    }
                    if (e.Delta < 0)
                    {
                        if (p_商品.Location.Y <= vTopLimit)
                        { return; }
                    }
                    // e.Delta is added directly, so one notch (usually 120) moves the panel 120 px
                    // before it is clamped to the limits.
                    p_商品.Location = new Point(p_商品.Location.X, p_商品.Location.Y + e.Delta);
                    if (p_商品.Location.Y < vTopLimit)
                    { p_商品.Location = new Point(p_商品.Location.X, vTopLimit); }
                    if (p_商品.Location.Y >= 0)
                    { p_商品.Location = new Point(p_商品.Location.X, 0); }
                }


                // Same clamping as above, applied to the category carrier. The hit test here uses
                // the viewport rectangle rather than the carrier's own rectangle.
                if (p_大类底层.RectangleToScreen(p_大类底层.ClientRectangle).Contains(Control.MousePosition) && p_大类载体.Height > p_大类底层.Height)
                {
                    int vTopLimit = -1 * (p_大类载体.Height - (p_大类底层.Height - 50));
                    if (e.Delta > 0)
                    {
                        if (p_大类载体.Location.Y >= 0)
                        { return; }
                    }
                    if (e.Delta < 0)
                    {
                        if (p_大类载体.Location.Y <= vTopLimit)
                        { return; }
                    }
                    p_大类载体.Location = new Point(p_大类载体.Location.X, p_大类载体.Location.Y + e.Delta);
                    if (p_大类载体.Location.Y < vTopLimit)
                    { p_大类载体.Location = new Point(p_大类载体.Location.X, vTopLimit); }
                    if (p_大类载体.Location.Y >= 0)
                    { p_大类载体.Location = new Point(p_大类载体.Location.X, 0); }
                }
            }
            if (tabControl1.SelectedTab == tabPage2)
            {
                if (p_商品2.RectangleToScreen(p_商品2.ClientRectangle).Contains(Control.MousePosition) && p_商品2.Height > p_商品底层2.Height)
                {
                    int vTopLimit = -1 * (p_商品2.Height - (p_商品底层2.Height - 50));
                    if (e.Delta > 0)
                    {
                        if (p_商品2.Location.Y >= 0)
                        { return; }
                    }
                    if (e.Delta < 0)
                    {
                        if (p_商品2.Location.Y <= vTopLimit)
                        { return; }
                    }
                    p_商品2.Location = new Point(p_商品2.Location.X, p_商品2.Location.Y + e.Delta);
                    if (p_商品2.Location.Y < vTopLimit)
                    { p_商品2.Location = new Point(p_商品2.Location.X, vTopLimit); }
                    if (p_商品2.Location.Y >= 0)
                    { p_商品2.Location = new Point(p_商品2.Location.X, 0); }
                }


                if (p_大类底层2.RectangleToScreen(p_大类底层2.ClientRectangle).Contains(Control.MousePosition) && p_大类载体2.Height > p_大类底层2.Height)
                {
                    int vTopLimit = -1 * (p_大类载体2.Height - (p_大类底层2.Height - 50));
                    if (e.Delta > 0)
                    {
                        if (p_大类载体2.Location.Y >= 0)
                        { return; }
                    }
                    if (e.Delta < 0)
                    {
                        if (p_大类载体2.Location.Y <= vTopLimit)
                        { return; }
                    }
                    p_大类载体2.Location = new Point(p_大类载体2.Location.X, p_大类载体2.Location.Y + e.Delta);
                    if (p_大类载体2.Location.Y < vTopLimit)
                    { p_大类载体2.Location = new Point(p_大类载体2.Location.X, vTopLimit); }
                    if (p_大类载体2.Location.Y >= 0)
                    { p_大类载体2.Location = new Point(p_大类载体2.Location.X, 0); }
                }



                // Over the cart grid, the wheel moves the current row by one instead of scrolling
                // pixels, and it stops at the first and last rows.
                if (dataGridView1.RectangleToScreen(dataGridView1.ClientRectangle).Contains(Control.MousePosition) && dataGridView1.Rows.Count > 0)
                {
                    if (e.Delta < 0 && dataGridView1.CurrentRow.Index < dataGridView1.Rows.Count - 1)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[0];
                    }
                    if (e.Delta > 0 && dataGridView1.CurrentRow.Index > 0)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[0];
                    }
                }
            }
            Application.DoEvents();
        }

        private void ucButtonEx2_Click(object sender, EventArgs e)
        {
            Frm餐饮交班统计 mForm = null;
            try
            {
                mForm = new Frm餐饮交班统计();
                // An empty machine code is passed when no settlement print device is set.
                mForm.MachineCode = 结算打印设备 == null ? "" : 结算打印设备.Code;
                mForm.ShowDialog();
                // When the shift report asks to exit, bClose is set first so timer2 stops
                // re-arming. Then either the main form or this form closes, depending on whether
                // the app was started through the login form.
                if (mForm.b退出系统)
                {
                    bClose = true;
                    if (BaseForm.b登录启动)
                    {
                        BaseForm.MainForm.Close();
                    }
                    else
                    {
                        SetFormFullScreen(false);
                        this.Close();
                    }
                }
            }
            catch (Exception err)
            {
                FrmShowMessagePos.Show(err.Message);
            }
            finally
            {
                if (mForm != null)
                {
                    mForm.Dispose();
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Shows the server's time rather than the local clock. CountAll copies this label into
            // 下单时间.
            labelExtend7.Text = GetServerDateTime2(UserInfo).ToString("yyyy-MM-dd HH:mm:ss");
        }

        private void Frm门店零售_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+E opens the shift report, Ctrl+B goes back to the goods tab, Esc clears the
            // cart, numpad + calls buttonForPos6_Click, Delete removes the current row, and Ctrl+N
            // edits the quantity.
            if (e.Control && e.KeyCode == Keys.E)
            {
                ucButtonEx2_Click(null, null);
            }
            if (e.Control && e.KeyCode == Keys.B)
            {
                buttonForPos16_Click_1(null, null);
            }
            if (e.KeyCode == Keys.Escape)
            {
                buttonForPos9_Click(null, null);
            }
            if (e.KeyCode == Keys.Add)
            {
                buttonForPos6_Click(null, null);
            }
            if (e.KeyCode == Keys.Delete)
            {
                buttonForPos7_Click(null, null);
            }
            if (e.Control && e.KeyCode == Keys.N)
            {
                buttonForPos13_Click(null, null);
            }
            // Marks every key as handled, not only the shortcuts above.
            e.Handled = true;
        }

        private void buttonForPos15_MouseDown(object sender, MouseEventArgs e)
        {
            // The step size is the height of the first button in SelectTicket2Lst. With an empty
            // list the panel cannot be stepped.
            if (SelectTicket2Lst.Count == 0)
            {
                return;
            }
            // Adding the step moves the carrier down, which shows earlier categories. The Top is
            // clamped to 0.
            p_大类载体.Top = p_大类载体.Top + SelectTicket2Lst[0].Height;
            if (p_大类载体.Top >= 0)
            {
                p_大类载体.Top = 0;
                return;
            }
            int vTopLimit = -1 * (p_大类载体.Height - (p_大类底层.Height - 50));
            // When the content is no taller than the viewport minus 50, vTopLimit is zero or
            // positive, and the inner check pins Top to 0.
            if (p_大类载体.Top < vTopLimit)
            {
                p_大类载体.Top = vTopLimit;
                if (p_大类载体.Top >= 0)
                { p_大类载体.Top = 0; }
            }
        }

        private void buttonForPos14_MouseDown(object sender, MouseEventArgs e)
        {
            if (SelectTicket2Lst.Count == 0)
            {
                return;
            }
            // Subtracting the step moves the carrier up, which shows later categories. The same
            // limits apply as in buttonForPos15_MouseDown.
            p_大类载体.Top = p_大类载体.Top - SelectTicket2Lst[0].Height;
            if (p_大类载体.Top >= 0)
            {
                p_大类载体.Top = 0;
                return;
            }
            int vTopLimit = -1 * (p_大类载体.Height - (p_大类底层.Height - 50));
            if (p_大类载体.Top < vTopLimit)
            {
                p_大类载体.Top = vTopLimit;
                if (p_大类载体.Top >= 0)
                { p_大类载体.Top = 0; }
            }
        }

        private void buttonForPos12_MouseDown(object sender, MouseEventArgs e)
        {
            if (SelectTicket4Lst.Count == 0)
            {
                return;
            }
            // Steps the goods panel up by one button height taken from SelectTicket4Lst, using the
            // same clamping rules as the category buttons.
            p_商品.Top = p_商品.Top - SelectTicket4Lst[0].Height;
            if (p_商品.Top >= 0)
            {
                p_商品.Top = 0;
                return;
            }
            int vTopLimit = -1 * (p_商品.Height - (p_商品底层.Height - 50));
            if (p_商品.Top < vTopLimit)
            {
                p_商品.Top = vTopLimit;
                if (p_商品.Top >= 0)
                { p_商品.Top = 0; }
            }
        }

        private void buttonForPos11_MouseDown(object sender, MouseEventArgs e)
        {
            if (SelectTicket4Lst.Count == 0)
            {
                return;
            }
            // Steps the goods panel down by one button height, so earlier goods come into view.
            p_商品.Top = p_商品.Top + SelectTicket4Lst[0].Height;
            if (p_商品.Top >= 0)
            {
                p_商品.Top = 0;
                return;
            }
            int vTopLimit = -1 * (p_商品.Height - (p_商品底层.Height - 50));
            if (p_商品.Top < vTopLimit)
            {
                p_商品.Top = vTopLimit;
                if (p_商品.Top >= 0)
                { p_商品.Top = 0; }
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // The timer stays off while the ping runs, so slow pings cannot overlap. The finally
            // block re-arms it unless the form is closing.
            timer2.Enabled = false;
            try
            {
                // Pings the configured server IP and shows the result as green "联网" or red "断网".
                if (Ping网络(GetSystemInfo().ServerIP))
                {
                    labelExtend6.Text = "联网";
                    labelExtend6.ForeColor = Color.Green;
                }
                else
                {
                    labelExtend6.Text = "断网";
                    labelExtend6.ForeColor = Color.Red;
                }
            }
            finally
            {
                if (bClose)
                {
                    timer2.Enabled = false;
                }
                else
                {
                    timer2.Enabled = true;
                }
            }
        }

        private void buttonForPos7_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            { return; }
            // Deleting the current row is followed by CountAll, which renumbers the rows and
            // refreshes the totals and the customer display.
            dataGridView1.Rows.Remove(dataGridView1.CurrentRow);
            CountAll();
            Application.DoEvents();
        }

        private void buttonForPos9_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0)
            {
                return;
            }
            // The cart is cleared only after OK is confirmed, and an empty cart skips the prompt.
            if (FrmShowMessagePos.Show("确定清空购物车吗?", ShowMessageButton.OKCancel) == DialogResult.OK)
            {
                销售数据清空();
            }
        }

        private void buttonForPos13_Click(object sender, EventArgs e)
        {
            Frm录入数量 mForm = null;
            try
            {
                if (dataGridView1.CurrentRow == null)
                {
                    return;
                }
                // The dialog is seeded with the current row's quantity, and only an OK result
                // writes the new value back and recomputes the totals.
                int 数量 = ConvertUtil.ToInt(dataGridView1.CurrentRow.Cells[Col数量.Name].Value.ToString());
                mForm = new Frm录入数量();
                mForm.数量 = 数量;
                RoundControl.SetFormRoundRectRgn(mForm, 30);
                if (mForm.ShowDialog() == DialogResult.OK)
                {
                    dataGridView1.CurrentRow.Cells[Col数量.Name].Value = mForm.数量;
                    CountAll();
                }
            }
            catch (Exception exception)
            {
                FrmMessageBox.Show(exception.Message);
            }
            finally
            {
                if (mForm != null)
                {
                    mForm.Dispose();
                }
                Application.DoEvents();
            }
        }

        private void buttonForPos16_Click_1(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage1;
            // Switches to the goods tab and refreshes it through 显示商品.
            显示商品();
        }

        /// <summary>
        /// 鼠标点下前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //保存当前鼠标在滚动前的坐标
            Point curpoint = Control.MousePosition;
            // The Y position is saved even when there is no current row, but dragging is enabled
            // only after a current row exists.
            表格滚动前Top = curpoint.Y;

            if (dataGridView1.CurrentRow == null)
            { return; }

            //保存记录行的高度
            表格行高 = dataGridView1.RowTemplate.Height;
            //设置当前控件是否被点击
            b表格点击 = true;
        }

        /// <summary>
        /// 鼠标滚动中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            //当控件被点击，而且鼠标开始滚动的时侯
            if (b表格点击)
            {
                //保存当前鼠标在滚动后的坐标
                Point curpoint = Control.MousePosition;
                表格滚动后Top = curpoint.Y;

                // Counts whole rows moved. For example, with a row height of 40 and a 100 px drag,
                // 100/40 = 2 rows. Drags shorter than one row do nothing yet.
                int iMouseOffsetNum = Math.Abs(表格滚动后Top - 表格滚动前Top) / 表格行高;

                if (iMouseOffsetNum == 0)
                { return; }
                //鼠标向下滚动
                if (表格滚动后Top > 表格滚动前Top)
                {

                    // Dragging down reveals earlier rows: the first displayed index drops by the
                    // row count and is clamped at 0.
                    int iScreenScrollNum = dataGridView1.FirstDisplayedCell.RowIndex - iMouseOffsetNum;

                    if (iScreenScrollNum < 0)
                    {
                        iScreenScrollNum = 0;
                    }

                    dataGridView1.FirstDisplayedCell = dataGridView1.Rows[iScreenScrollNum].Cells[0];

                    // The baseline is reset only after a scroll, so small moves add up until they
                    // reach one full row.
                    表格滚动前Top = curpoint.Y;
                    Application.DoEvents();
                    return;
                }

                //鼠标向上滚动
                //开始最小行号
                int iScreenScrollNum2 = dataGridView1.FirstDisplayedCell.RowIndex + iMouseOffsetNum;

                if (iScreenScrollNum2 > dataGridView1.Rows.Count - 1)
                {
                    iScreenScrollNum2 = dataGridView1.Rows.Count - 1;
                }

                dataGridView1.FirstDisplayedCell = dataGridView1.Rows[iScreenScrollNum2].Cells[0];

                表格滚动前Top = curpoint.Y;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// 鼠标点击释放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Ends the drag, so mouse moves no longer scroll the grid until the next MouseDown.
            b表格点击 = false;
        }
    }
}
