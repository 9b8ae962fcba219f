/*
 * Handles the POS screen's pointer and keyboard input, and edits the cart grid dataGridView1. The
 * mouse wheel scrolls the product and category carrier panels by moving them inside their base
 * panels, and on tabPage2 it also steps through cart rows. Keyboard shortcuts call the button
 * click handlers directly. The arrow keys move the selection among the visible dish buttons in
 * 菜品Lst or among the grid rows. Dragging on the grid uses MouseDown, MouseMove and MouseUp in
 * turn, which share b表格点击, 表格滚动前Top, 表格滚动后Top and 表格行高. Get制餐门店 fills the 制餐门店 list from the
 * service the first time each ID is asked for.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Model;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;


using DotNet.Business.ScoreConvertFirst;
using DevExpress.XtraGrid.Views.Grid;

using DotNet.Business.OneCard;





namespace DotNet.WinForm
{
    public partial class Frm点餐选桌_POS : BaseForm
    {
        /// <summary>
        /// Scrolls a carrier panel by moving its Location.Y by e.Delta inside its base panel, but
        /// only when the carrier is taller than the base. The allowed range is 高度 to 0.
        /// </summary>
        private void panel1_MouseWheel(object sender, MouseEventArgs e)
        {
            Boolean b;
            int 高度;
            if (tabControl1.SelectedTab == tabPage1)
            {
                b = p_商品.RectangleToScreen(p_商品.ClientRectangle).Contains(Control.MousePosition);
                if (b)
                {
                    if (p_商品.Height > p_商品底层.Height)
                    {
                        // 高度 is the lowest allowed Y and leaves 50 px of slack under the last
                        // item. For example, a carrier 900 high in a base 500 high gives 高度 =
                        // -(900 - 450) = -450.
                        高度 = -1 * (p_商品.Height - (p_商品底层.Height - 50));
                        // These returns leave the whole handler when the panel is already at the
                        // limit in the wheel's direction. The category check and the DoEvents call
                        // at the end are then skipped as well.
                        if (e.Delta > 0 && p_商品.Location.Y >= 0)
                        {
                            return;
                        }
                        if (e.Delta < 0 && p_商品.Location.Y <= 高度)
                        {
                            return;
                        }
                        p_商品.Location = new Point(p_商品.Location.X, p_商品.Location.Y + e.Delta);
                        // After the move, Y is clamped to [高度, 0]. From Y = -400 with Delta -120,
                        // Y becomes -520 and is raised to -450.
                        if (p_商品.Location.Y < 高度)
                        {
                            p_商品.Location = new Point(p_商品.Location.X, 高度);
                        }
                        // The empty branch keeps a negative Y. A Y of 0 or more is pulled back to
                        // 0, so the top edge never moves below the base's top.
                        if (p_商品.Location.Y < 0)
                        {
                        }
                        else
                        {
                            p_商品.Location = new Point(p_商品.Location.X, 0);
                        }
                    }
                }

                // The category carrier follows the same rule. It is tested separately, so the
                // cursor position decides which of the two panels moves.
                b = p_大类底层.RectangleToScreen(p_大类底层.ClientRectangle).Contains(Control.MousePosition);
                if (b)
                {
                    if (p_大类载体.Height > p_大类底层.Height)
                    {
                        高度 = -1 * (p_大类载体.Height - (p_大类底层.Height - 50));
                        if (e.Delta > 0 && p_大类载体.Location.Y >= 0)
                        {
                            return;
                        }
                        if (e.Delta < 0 && p_大类载体.Location.Y <= 高度)
                        {
                            return;
                        }
                        p_大类载体.Location = new Point(p_大类载体.Location.X, p_大类载体.Location.Y + e.Delta);
                        if (p_大类载体.Location.Y < 高度)
                        {
                            p_大类载体.Location = new Point(p_大类载体.Location.X, 高度);
                        }
                        if (p_大类载体.Location.Y < 0)
                        {
                        }
                        else
                        {
                            p_大类载体.Location = new Point(p_大类载体.Location.X, 0);
                        }
                    }
                }



            }

            // tabPage2 repeats the same product and category scrolling on the controls ending in
            // 2, and adds wheel stepping through the cart grid.
            if (tabControl1.SelectedTab == tabPage2)
            {
                b = p_商品2.RectangleToScreen(p_商品2.ClientRectangle).Contains(Control.MousePosition);
                if (b)
                {
                    if (p_商品2.Height > p_商品底层2.Height)
                    {
                        高度 = -1 * (p_商品2.Height - (p_商品底层2.Height - 50));
                        if (e.Delta > 0 && p_商品2.Location.Y >= 0)
                        {
                            return;
                        }
                        if (e.Delta < 0 && p_商品2.Location.Y <= 高度)
                        {
                            return;
                        }
                       
                        p_商品2.Location = new Point(p_商品2.Location.X, p_商品2.Location.Y + e.Delta);
                        if (p_商品2.Location.Y < 高度)
                        {
                            p_商品2.Location = new Point(p_商品2.Location.X, 高度);
                        }
                        if (p_商品2.Location.Y < 0)
                        {
                        }
                        else
                        {
                            p_商品2.Location = new Point(p_商品2.Location.X, 0);
                        }
                    }
                }

                b = p_大类底层2.RectangleToScreen(p_大类底层2.ClientRectangle).Contains(Control.MousePosition);
                if (b)
                {
                    if (p_大类载体2.Height > p_大类底层2.Height)
                    {
                        高度 = -1 * (p_大类载体2.Height - (p_大类底层2.Height - 50));
                        if (e.Delta > 0 && p_大类载体2.Location.Y >= 0)
                        {
                            return;
                        }
                        if (e.Delta < 0 && p_大类载体2.Location.Y <= 高度)
                        {
                            return;
                        }
                        p_大类载体2.Location = new Point(p_大类载体2.Location.X, p_大类载体2.Location.Y + e.Delta);
                        if (p_大类载体2.Location.Y < 高度)
                        {
                            p_大类载体2.Location = new Point(p_大类载体2.Location.X, 高度);
                        }
                        if (p_大类载体2.Location.Y < 0)
                        {
                        }
                        else
                        {
                            p_大类载体2.Location = new Point(p_大类载体2.Location.X, 0);
                        }
                    }
                }

                // Over the cart grid, the wheel moves the current cell one row down (Delta < 0) or
                // one row up. It stops at the first and last rows without wrapping, unlike the Up
                // and Down keys.
                b = dataGridView1.RectangleToScreen(dataGridView1.ClientRectangle).Contains(Control.MousePosition);
                if (b)
                {
                    if (dataGridView1.Rows.Count > 0)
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
            }



            // Processes pending window messages so the moved panels or the changed selection
            // repaint at once.
            System.Windows.Forms.Application.DoEvents();

        }

        /// <summary>
        /// Shows the Frm交班统计 dialog modally. If that dialog sets b退出系统, this sets bClose. It then
        /// closes BaseForm.MainForm when b登录启动 is true, or else leaves full screen and closes only
        /// this form. The finally block disposes the dialog even after an exception.
        /// </summary>
        private void ucButtonEx2_Click(object sender, EventArgs e)
        {
            Frm交班统计 f = null;

            try
            {
                f = new Frm交班统计();
                f.ShowDialog();
                if (f.b退出系统)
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
            catch (Exception ex)
            {
                FrmShowMessagePos.Show(ex.Message);
            }
            finally
            {
                if (f != null)
                {
                    f.Dispose();
                }
            }

        }

        /// <summary>
        /// Each tick replaces the clock label with the server time from GetServerDateTime2,
        /// formatted as yyyy-MM-dd HH:mm:ss.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {



            labelExtend7.Text = BaseForm.GetServerDateTime2(UserInfo).ToString("yyyy-MM-dd HH:mm:ss");

        }
        /// <summary>
        /// Each key test is a separate if, so one key press can match only its own branches. Ctrl+E
        /// runs the handover, Ctrl+B runs buttonForPos16, Escape clears the cart, numpad Add runs
        /// buttonForPos6, Delete removes a row and Ctrl+N edits a quantity.
        /// </summary>
        private void Frm门店零售_KeyDown(object sender, KeyEventArgs e)
        {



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


            // On tabPage2, Left moves the 选择 flag to the previous visible dish. When no visible
            // dish comes before the selection, it wraps to the last visible dish.
            if (e.KeyCode == Keys.Left)
            {
                if (tabControl1.SelectedTab == tabPage2)
                {
                    try
                    {
                        int 可见菜品数量;
                        int 选中序号;

                        可见菜品数量 = 0;
                        for (int i = 0; i < 菜品Lst.Count; i++)
                        {
                            if (菜品Lst[i].Visible)
                            {
                                可见菜品数量 = 可见菜品数量 + 1;

                            }
                        }

                        if (可见菜品数量 > 0)
                        {

                            // 选中序号 starts at Count to mean nothing is selected, so the backward
                            // search begins at the last item. The guard on the next loop then
                            // skips clearing a flag that does not exist.
                            选中序号 = 菜品Lst.Count;
                            for (int i = 0; i < 菜品Lst.Count; i++)
                            {
                                if (菜品Lst[i].Visible)
                                {
                                    if (菜品Lst[i].选择)
                                    {
                                        选中序号 = i;
                                        break;

                                    }
                                }
                            }


                            int 跳转序号 = -1;
                            for (int i = 选中序号 - 1; i >= 0; i--)
                            {
                                if (菜品Lst[i].Visible)
                                {
                                    菜品Lst[i].选择 = true;
                                    if (选中序号 < 菜品Lst.Count) 菜品Lst[选中序号].选择 = false;
                                    跳转序号 = i;
                                    break;

                                }
                            }
                            // This handles the wrap case. With items 0 to 4 all visible and 0
                            // selected, the backward loop finds nothing. This loop then runs from
                            // 4 down to 1, selects 4 and clears 0.
                            if (跳转序号 == -1 && 选中序号 < 菜品Lst.Count)
                            {
                                for (int i = 菜品Lst.Count - 1; i > 选中序号; i--)
                                {
                                    if (菜品Lst[i].Visible)
                                    {
                                        菜品Lst[i].选择 = true;
                                        菜品Lst[选中序号].选择 = false;
                                        break;

                                    }
                                }
                            }




                        }
                    }
                    catch (Exception ex)
                    {
                        FrmShowMessagePos.Show("跳转上一个商品出错" + ex.Message);
                    }
                    finally
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }

            }
            // Right mirrors Left. Here 选中序号 starts at -1 to mean nothing is selected, so the
            // forward search begins at index 0.
            if (e.KeyCode == Keys.Right)
            {
                if (tabControl1.SelectedTab == tabPage2)
                {
                    try
                    {
                        int 可见菜品数量;
                        int 选中序号;

                        可见菜品数量 = 0;
                        for (int i = 0; i < 菜品Lst.Count; i++)
                        {
                            if (菜品Lst[i].Visible)
                            {
                                可见菜品数量 = 可见菜品数量 + 1;

                            }
                        }

                        if (可见菜品数量 > 0)
                        {

                            选中序号 = -1;
                            for (int i = 0; i < 菜品Lst.Count; i++)
                            {
                                if (菜品Lst[i].Visible)
                                {
                                    if (菜品Lst[i].选择)
                                    {
                                        选中序号 = i;
                                        break;

                                    }
                                }
                            }


                            int 跳转序号 = -1;
                            for (int i = 选中序号 + 1; i < 菜品Lst.Count; i++)
                            {
                                if (菜品Lst[i].Visible)
                                {
                                    菜品Lst[i].选择 = true;
                                    if (选中序号 >= 0) 菜品Lst[选中序号].选择 = false;
                                    跳转序号 = i;
                                    break;

                                }
                            }
                            // This wraps to the first visible dish before the selection. With
                            // items 0 to 3 visible and 3 selected, the forward loop finds nothing,
                            // and this loop selects 0 and clears 3. When 选中序号 is 0, there is
                            // nothing before it to wrap to.
                            if (跳转序号 == -1 && 选中序号 > 0)
                            {
                                for (int i = 0; i < 选中序号; i++)
                                {
                                    if (菜品Lst[i].Visible)
                                    {
                                        菜品Lst[i].选择 = true;
                                        菜品Lst[选中序号].选择 = false;
                                        break;

                                    }
                                }
                            }




                        }
                    }
                    catch (Exception ex)
                    {
                        FrmShowMessagePos.Show("跳转下一个商品出错" + ex.Message);
                    }
                    finally
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }

            }
            // Enter passes the first dish that is both visible and flagged 选择 to 选择菜品, with a null
            // event argument. Nothing happens if no dish is flagged.
            if (e.KeyCode == Keys.Return)
            {
                if (tabControl1.SelectedTab == tabPage2)
                {
                    ButtonForPos o菜品 = null;
                    foreach (ButtonForPos o in 菜品Lst)
                    {
                        if (o.Visible && o.选择)
                        {
                            o菜品 = o;
                            break;
                        }
                    }
                    if (o菜品 != null) 选择菜品(o菜品, null);

                }
            }

            // Up moves the current cell one row up and wraps from the first row to the last.
            // Nothing happens if there is no current row.
            if (e.KeyCode == Keys.Up)
            {
                if (tabControl1.SelectedTab == tabPage2)
                {
                    if (dataGridView1.CurrentRow != null)
                    {
                        int 临时序号 = dataGridView1.CurrentRow.Index - 1;
                        if (临时序号 < 0)
                        {
                            临时序号 = dataGridView1.Rows.Count - 1;
                            dataGridView1.CurrentCell = dataGridView1.Rows[临时序号].Cells[0];
                            return;
                        }
                        dataGridView1.CurrentCell = dataGridView1.Rows[临时序号].Cells[0];


                    }
                }

            }

            // Down moves one row down and wraps from the last row back to row 0. The returns here
            // leave before e.Handled is set.
            if (e.KeyCode == Keys.Down)
            {
                if (tabControl1.SelectedTab == tabPage2)
                {
                    if (dataGridView1.CurrentRow == null)
                    {
                        return;
                    }

                    int idx = dataGridView1.CurrentRow.Index + 1;
                    if (idx >= dataGridView1.Rows.Count)
                    {
                        idx = 0;
                        dataGridView1.CurrentCell = dataGridView1.Rows[idx].Cells[0];
                        return;
                    }
                    dataGridView1.CurrentCell = dataGridView1.Rows[idx].Cells[0];

                }
            }
            // Marks the key as handled for every path that reaches this line. The early returns in
            // the Up and Down branches skip it.
            e.Handled = true;

        }


        private void timer2_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Removes the current cart row and calls CountAll, so the totals always match the
        /// remaining rows.
        /// </summary>
        private void buttonForPos7_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            dataGridView1.Rows.Remove(dataGridView1.CurrentRow);
            CountAll();
            System.Windows.Forms.Application.DoEvents();
        }


        /// <summary>
        /// Clears the cart only when it has rows and the user confirms with OK. 销售数据清空 does the
        /// clearing.
        /// </summary>
        private void buttonForPos9_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0)
            {
                return;
            }
            if (FrmShowMessagePos.Show("确定清空购物车吗?", ShowMessageButton.OKCancel) != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            销售数据清空();

        }

        /// <summary>
        /// Edits the current row's quantity. The present value is preloaded into Frm录入数量, and the
        /// result is written back with CountAll only on OK. The early return still runs the finally
        /// block. Errors appear through FrmMessageBox, not FrmShowMessagePos.
        /// </summary>
        private void buttonForPos13_Click(object sender, EventArgs e)
        {
            Frm录入数量 fm = null;

            try
            {
                if (dataGridView1.CurrentRow == null)
                {
                    return;
                }

                // Reads the 数量 cell as text and converts it with ConvertUtil.ToInt before handing
                // it to the dialog.
                int 数量 = ConvertUtil.ToInt(dataGridView1.CurrentRow.Cells[Col数量.Name].Value.ToString());



                fm = new Frm录入数量();
                fm.数量 = 数量;
                // Gives the quantity dialog rounded corners with radius 30 before it is shown.
                RoundControl.SetFormRoundRectRgn(fm, 30);
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    dataGridView1.CurrentRow.Cells[Col数量.Name].Value = fm.数量;
                    CountAll();
                }

            }
            catch (Exception ex)
            {
                FrmMessageBox.Show(ex.Message);
            }
            finally
            {
                if (fm != null)
                {
                    fm.Dispose();
                }

                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Resets the take-out ordering state. It clears b外带下单, unchecks and re-enables Chk打包,
        /// hides panel20, returns to tabPage1 and redraws the products through 显示商品.
        /// </summary>
        private void buttonForPos16_Click_1(object sender, EventArgs e)
        {
            b外带下单 = false;
            Chk打包.Checked = false;
            Chk打包.Enabled = true;
            panel20.Visible = false;
            tabControl1.SelectedTab = tabPage1;
            显示商品();

        }

        /// <summary>
        /// Starts a drag-scroll by recording the pointer's screen Y as the baseline. Dragging is
        /// armed only when there is a current row. 表格行高 is taken from RowTemplate and used as the
        /// step size.
        /// </summary>
        private void dataGridView1_MouseDown(object sender, MouseEventArgs e)
        {
            Point p = Control.MousePosition;
            表格滚动前Top = p.Y;

            if (dataGridView1.CurrentRow == null)
            {
                return;
            }

            表格行高 = dataGridView1.RowTemplate.Height;

            b表格点击 = true;


        }

        /// <summary>
        /// While a drag is armed, this turns the vertical pointer travel into whole rows and shifts
        /// FirstDisplayedCell by that many rows. Dragging down shows earlier rows, so the content
        /// follows the pointer.
        /// </summary>
        private void dataGridView1_MouseMove(object sender, MouseEventArgs e)
        {


            if (b表格点击)
            {
                Point p = Control.MousePosition;
                表格滚动后Top = p.Y;

                int 第一行 = dataGridView1.FirstDisplayedCell.RowIndex;
                int 最后一行 = dataGridView1.FirstDisplayedCell.RowIndex + dataGridView1.Height / 表格行高;
                if (最后一行 > dataGridView1.Rows.Count - 1) 最后一行 = dataGridView1.Rows.Count - 1;


                // For example, with rows 40 high, a pointer moving from 300 to 390 gives 90 / 40 =
                // 2 rows.
                int 滚动行数 = Math.Abs(表格滚动后Top - 表格滚动前Top) / 表格行高;
                // A move shorter than one row keeps the old baseline, so small moves add up until
                // they reach a full row.
                if (滚动行数 == 0) return;

                int 行序; 

               // A larger screen Y means the pointer moved down. The first displayed row then
               // moves back by 滚动行数 and is clamped at 0.
               if (表格滚动后Top > 表格滚动前Top)
                {
                    行序 = dataGridView1.FirstDisplayedCell.RowIndex - 滚动行数;
                    if (行序 < 0) 行序 = 0;
                    dataGridView1.FirstDisplayedCell = dataGridView1.Rows[行序].Cells[0];
                    // The baseline jumps to the current pointer position, so any leftover pixels
                    // are dropped. In the example above, 390 becomes the new baseline and the
                    // extra 10 px are lost.
                    表格滚动前Top = p.Y;
                    System.Windows.Forms.Application.DoEvents();
                }
                else
                {
                    // An upward drag advances the first displayed row and clamps it at the last
                    // row index.
                    行序 = dataGridView1.FirstDisplayedCell.RowIndex + 滚动行数;
                    if (行序 > dataGridView1.Rows.Count - 1) 行序 = dataGridView1.Rows.Count - 1;
                    dataGridView1.FirstDisplayedCell = dataGridView1.Rows[行序].Cells[0];

                    表格滚动前Top = p.Y;
                    System.Windows.Forms.Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Disarms the drag so later pointer moves no longer scroll the grid.
        /// </summary>
        private void dataGridView1_MouseUp(object sender, MouseEventArgs e)
        {
            b表格点击 = false;
        }
        /// <summary>
        /// Finds the 制餐门店 entry whose Id, as a string, equals ID. On a miss it loads the entity
        /// through MerchantInfoService.GetEntity and appends it to the list, so later calls with
        /// the same ID are served from the list.
        /// </summary>
        private MerchantInfoEntity Get制餐门店(String ID)
        {
            MerchantInfoEntity o = null;
            foreach (MerchantInfoEntity o制餐门店 in this.制餐门店)
            {
                if (o制餐门店.Id.ToString() == ID)
                {
                    o = o制餐门店;
                    break;
                }
            }
            if (o == null)
            {
                o = DBServiceHelper.MerchantInfoService.GetEntity(UserInfo, ID);
                this.制餐门店.Add(o);
            }
            return o;
        }
    }


}
