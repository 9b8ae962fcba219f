/*
 * Handles ticket entry on the sale form. A ticket number, or a start and end number of a range, is
 * typed or scanned. The range is validated and every number in it is rebuilt and passed to AddCard
 * one by one. AddCard checks stock, permissions and sale status, and adds the ticket to Grid预制票号.
 * It also keeps a per-kind, per-time-slot quantity row in Grid售票汇总 and the matching ID rows in
 * Grid证件 in step with that grid. The time-slot combo cbtime supplies the slot and its remaining
 * stock, and it is locked while the summary grid has rows. A button toggles the t_ReadCard timer,
 * and a checkbox switches between single and range entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DotNet.Business;
using DotNet.Business.OneCard;
using DotNet.Utilities;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using ComboBox = DotNet.WinForm.CommonModule.Utilities.UserControl.ComboBoxExtend;
using TextBox = DotNet.WinForm.TextBoxExtend;


namespace DotNet.WinForm
{
    /// <summary>
    /// 售票管理
    /// </summary>
    public partial class FrmSaleTicket_YuZhi : BaseForm
    {
        #region 树形列表
        /// <summary>
        /// 树形列表选择后的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvOrganize_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Selection events that arrive before FormLoaded is true are ignored. After that,
            // selecting a node reloads the grid, and having no selected node clears it.
            if (FormLoaded)
            {
                if (tvOrganize.SelectedNode != null)
                {
                    LoadData();
                }
                else
                {
                    GridTicket.DataSource = null;
                }
            }
        }
        #endregion

        #region 读卡器刷票
        private void buttonExtend5_Click_1(object sender, EventArgs e)
        {
            // Tag holds the reader state and starts as "0" for stopped. Each click flips the Tag,
            // the caption and the t_ReadCard timer together, so the timer runs only while the
            // caption offers to stop reading.
            if (buttonExtend5.Tag.ToString() == "0")
            {
                buttonExtend5.Tag = 1;
                buttonExtend5.Text = "停止读卡(F2)";
                t_ReadCard.Enabled = true;
            }
            else
            {
                buttonExtend5.Tag = 0;
                buttonExtend5.Text = "启动读卡(F2)";
                t_ReadCard.Enabled = false;
            }
        }
        #endregion

        #region 扫票录入
        /// <summary>
        /// 扫描器起始票号录入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxExtend3_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter is handled here; other keys pass through to the text box.
            if (e.KeyChar == '\r')
            {
                if (textBoxExtend3.Text.Trim().Length > 0)
                {
                    // In range mode, Enter moves on to the end-number box. Otherwise the single
                    // number is treated as a range whose two ends are equal, so it goes through
                    // the same validation and adds exactly one ticket.
                    if (checkBox1.Checked)
                    {
                        textBoxExtend4.SelectAll();
                        textBoxExtend4.Focus();
                    }
                    else
                    {
                        textBoxExtend4.Text = textBoxExtend3.Text;
                        textBoxExtend4_KeyPress(sender, e);
                    }
                }
                else
                {
                    textBoxExtend3.SelectAll();
                    textBoxExtend3.Focus();
                }
                // Marking the key handled stops the Enter character from reaching the text box.
                e.Handled = true;
            }
        }
        /// <summary>
        /// 扫描器结束票号录入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxExtend4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    string startcardno = textBoxExtend3.Text.Trim();
                    if (startcardno.Length <= 0)
                    {
                        ListBoxAdd("请先录入起始票号", true);
                        textBoxExtend3.Focus();
                        return;
                    }
                    string endcardno = textBoxExtend4.Text.Trim();
                    if (endcardno.Length <= 0)
                    {
                        ListBoxAdd("请先录入结束票号", true);
                        textBoxExtend1.Focus();
                        return;
                    }
                    // Both numbers are upper-cased so that the prefix and check-character
                    // comparisons ignore case.
                    startcardno = startcardno.ToUpper();
                    endcardno = endcardno.ToUpper();
                    // Both ends of a range must share the 4-character prefix the range is built
                    // from; numbers shorter than 6 characters throw in Substring and are reported
                    // by the outer catch.
                    if (startcardno.Substring(0, 4) !=
                        endcardno.Substring(0, 4))
                    {
                        ListBoxAdd("起始票号和结束票号的条码标识(前三位号码)不一致,录入失败", true);
                        return;
                    }
                    //验证起始号码
                    string checkText = startcardno.Substring(0, 4) + startcardno.Substring(6, startcardno.Length - 6);
                    if (TicketCode.f_CRC(checkText).ToUpper() != startcardno.Substring(4, 2).ToUpper())
                    {
                        ListBoxAdd("票号[" + startcardno + "]非法,录入失败", true);
                        return;
                    }
                    //验证结束号码
                    checkText = endcardno.Substring(0, 4) + endcardno.Substring(6, endcardno.Length - 6);
                    if (TicketCode.f_CRC(checkText).ToUpper() != endcardno.Substring(4, 2).ToUpper())
                    {
                        ListBoxAdd("票号[" + endcardno + "]非法,录入失败", true);
                        return;
                    }
                    //验证票号是否通过递增
                    int start = 0, end = 0;
                    try
                    {
                        // The serial is the last six characters of each number. If a conversion
                        // throws, the inner catch reports its message and nothing is added.
                        start = ConvertUtil.ToInt32(startcardno.Substring(startcardno.Length - 6, 6));
                        end = ConvertUtil.ToInt32(endcardno.Substring(endcardno.Length - 6, 6));
                    }
                    catch (Exception ex)
                    {
                        ListBoxAdd(ex.Message, true);
                        return;
                    }
                    // Equal ends are allowed and give a single ticket.
                    if (start > end)
                    {
                        ListBoxAdd("起始票号与结束票号不是递增连续票号,录入失败", true);
                        return;
                    }

                    string pre = startcardno.Substring(0, 4);
                    // The count includes both ends. For example, serials 000010 to 000012 give 12
                    // - 10 + 1 = 3 tickets.
                    int _rkcount = end - start + 1;

                    #region 重新做递增
                    // Only when a time slot is chosen, the whole range is compared against the
                    // slot's stock before anything is added. AddCard later checks the stock again
                    // per kind as each ticket is added.
                    if (this.cbtime.Items.Count > 0 && !string.IsNullOrEmpty(cbtime.Text))
                    {
                        ComboboxItem item = (ComboboxItem)cbtime.SelectedItem;
                        DataRow rowselect = (DataRow)item.Tag;
                        int stock = System.Convert.ToInt32(rowselect["stock"].ToString());
                        if (_rkcount > stock)
                        {
                            ListBoxAdd("售票时段剩余库存小于销售数量,录入失败", true); return;
                        }
                    }

                    // Each number is rebuilt as prefix + check characters + six-digit serial. For
                    // example, start + 1 = 11 pads to "000011". The first ticket AddCard rejects
                    // stops the loop, and tickets added before it stay in the grids.
                    for (int m = 0; m < end - start + 1; m++)
                    {
                        string _bh = (start + m).ToString().PadLeft(6, '0');
                        string _c = pre + TicketCode.f_CRC(pre + _bh) + _bh;
                        if (!AddCard(_c))
                        {
                            return;
                        }
                    }
                    #endregion

                }
                catch (Exception ex)
                {
                    // Exceptions are caught here, including a Substring on a number that is too
                    // short, and are shown in the message list.
                    ListBoxAdd("异常:" + ex.Message, true);
                }
                finally
                {
                    // This block runs on every exit, including the early validation returns. It
                    // locks the slot combo while the summary has rows, so all listed tickets share
                    // one slot, and unlocks it when the summary is empty. It then clears both
                    // boxes for the next scan.
                    if (this.Grid售票汇总.RowCount > 0)
                    {
                        this.cbtime.Enabled = false;
                    }
                    else
                    {
                        this.cbtime.Enabled = true;
                    }
                    this.textBoxExtend3.Text = "";
                    this.textBoxExtend4.Text = "";
                    this.textBoxExtend3.Focus();
                }
            }
        }
        /// <summary>
        /// 添加IC卡;
        /// </summary>
        /// <param name="cardno"></param>
        /// <returns></returns>
        private bool AddCard(string Cardno)
        {
            try
            {
                // The ticket must exist in card stock. A null result stops here, before any grid
                // is touched.
                CardStockEntity _cse = DotNet.Business.OneCard.DBServiceHelper.CardStockService.GetEntityByCardno(this.UserInfo, Cardno);
                if (_cse == null)
                {
                    this.ListBoxAdd("票号[" + Cardno + "]未入库,不能销售", true); return false;
                }
                ticketkindEntity _tke = DotNet.Business.OneCard.DBServiceHelper.ticketkindService.GetEntity(UserInfo, _cse.Kind_no.ToString());
                // These are the defaults when no time slot is chosen: an empty slot id, the "no
                // slot" name, and a stock high enough that the quantity checks below never reject.
                string _cod = ""; string _ts = "无时段"; int _stock = 999999;
                // Kinds whose code is "-100" skip the sales-site permission check. The role check
                // below still applies to every kind.
                if (_tke.Code + "" != "-100")
                {
                    if (!this.CheckSiteCanSale(_tke.Id.Value))
                    {
                        this.ListBoxAdd_Value = "该售票点无权对票类[" + _tke.Name + "]进行售票操作,请检查售票点权限"; return false;
                    }
                }
                if (!this.CheckRoleCanSale(_tke.Id + ""))
                {
                    this.ListBoxAdd_Value = "当前用户所属角色无权对票类[" + _tke.Name + "]进行售票操作,请检查操作权限"; return false;
                }
                // The chosen slot supplies its id from Value and its name and remaining stock from
                // the DataRow kept in Tag.
                if (this.cbtime.Items.Count>0 && !string.IsNullOrEmpty(cbtime.Text))
                {
                    ComboboxItem citem = (ComboboxItem)cbtime.SelectedItem;
                    _cod = citem.Value.ToString();
                    DataRow row = (DataRow)citem.Tag;
                    _ts = row["name"].ToString();
                    _stock= System.Convert.ToInt32( row["stock"].ToString());
                }
                #region 防止重复录入
                bool isfight = false;
                // The ticket number is compared against the ticket-number column of each row
                // already listed.
                for (int i = 0; i < this.Grid预制票号.Rows.Count; i++)
                {
                    if (this.Grid预制票号.Rows[i].Cells[this.Col票号.Name].Value.ToString() == Cardno)
                    {
                        // A number that is already listed is treated as a request to remove it,
                        // after the user confirms.
                        if (FrmShowMessage.Show("票号[" + Cardno + "]已在列表,确定删除吗?", ShowMessageButton.OKCancel) == DialogResult.OK)
                        {
                            for (int n = 0; n < this.Grid售票汇总.Rows.Count; n++)
                            {
                                // The summary row matches on kind (cell 0) and slot id. Its
                                // quantity and required ID count drop by one ticket.
                                if (this.Grid售票汇总.Rows[n].Cells[0].Value.ToString() == _cse.Kind_no + "" && this.Grid售票汇总.Rows[n].Cells[Col场次id.Name].Value.ToString() == _cod)
                                {
                                    #region
                                    int m = DotNet.Utilities.ConvertUtil.ToInt(this.Grid售票汇总.Rows[n].Cells[this.Col购买数量.Name].Value.ToString());
                                    if (m > 1)
                                    {
                                        this.Grid售票汇总.Rows[n].Cells[this.Col购买数量.Name].Value = m - 1;
                                        this.Grid售票汇总.Rows[n].Cells[Col需录证件数.Name].Value = (m - 1) * _tke.ZjNum;
                                        Grid售票汇总.Rows[n].Cells[Col购买数量.Name].Selected = true;
                                    }
                                    else
                                    {
                                        // When the last ticket of a kind and slot is removed, its
                                        // summary row goes. Its ID rows for that kind and slot
                                        // also go, scanned from the end so that removals do not
                                        // shift rows that are still to be checked.
                                        this.Grid售票汇总.Rows.RemoveAt(n);
                                        for (int x = this.Grid证件.Rows.Count - 1; x >= 0; x--)
                                        {
                                            DataGridViewRow row = this.Grid证件.Rows[x];
                                            string typeid = row.Cells[0].Value.ToString();
                                            if (typeid == _tke.Id + "" && this.Grid证件.Rows[x].Cells[Col证件时段场次id.Name].Value.ToString() == _cod)
                                            {
                                                this.Grid证件.Rows.Remove(row);
                                            }
                                        }
                                    }
                                    #endregion
                                    break;
                                }
                            }
                            this.Grid预制票号.Rows.RemoveAt(i);
                        }
                        isfight = true;
                        break;
                    }
                }
                // A duplicate returns true whether or not the user confirmed removal, so a range
                // scan carries on with the next number.
                if (isfight) { return true; }
                #endregion

                #region 读取IC卡资料并校验
                if (_cse == null || string.IsNullOrEmpty(_cse.Id + ""))
                {
                    this.ListBoxAdd("票号[" + Cardno + "]未入库,不能销售", true); return false;
                }
                bool _back = false;
                // A non-zero status is treated as already sold.
                if (_cse.Status + "" != "0")
                {
                    // When the system setting is "1", sold cards can never be sold again.
                    if (GetSystemInfo().ICCardBackStock + "" == "1")
                    {
                        this.ListBoxAdd("票号[" + Cardno + "]已售出,不能重复销售", true); return false;
                    }
                    //验证此票号是否当天已经销售,如果已经销售则询问是否继续销售
                    TimeSpan ts = DateTime.Now - _cse.SaleDate.Value;
                    if (ts.TotalDays < 1)
                    {
                        if (!(FrmShowMessage.Show("当前IC卡在今天内已售出，确定继续操作吗?", ShowMessageButton.OKCancel) == DialogResult.OK)) return false;
                    }

                    // The return to stock is deferred. It runs only after the stock check passes,
                    // just before the ticket is counted.
                    _back = true;
                }
                // A use mode of 1 lets any user sell the card. Otherwise only the user recorded in
                // LevelUserID may sell it.
                if (_cse.UseMode != 1 && _cse.LevelUserID + "" != UserInfo.Id)
                {
                    BaseUserEntity buer = DotNet.Business.DotNetService.Instance.UserService.GetEntity(this.UserInfo, _cse.LevelUserID + "");
                    this.ListBoxAdd("票号[" + Cardno + "]的权限人为[" + buer.RealName + "],当前用户不可销售", true); return false;
                }
                if (_tke == null || _tke.Id + "" == "" || string.IsNullOrEmpty(_tke.Id + ""))
                {
                    this.ListBoxAdd("票号[" + Cardno + "]所属票类不存在,不能销售", true);
                    return false;
                }
                bool f1 = false;
                for (int n = 0; n < this.Grid售票汇总.Rows.Count; n++)
                {
                    if (this.Grid售票汇总.Rows[n].Cells[0].Value.ToString() == _tke.Id + "" && this.Grid售票汇总.Rows[n].Cells[Col场次id.Name].Value.ToString() == _cod)
                    {
                        f1 = true;
                        int m = DotNet.Utilities.ConvertUtil.ToInt(this.Grid售票汇总.Rows[n].Cells[this.Col购买数量.Name].Value.ToString()) + 1;
                        // With a quantity of 5 and a slot stock of 5, m becomes 6, which is more
                        // than 5, so the ticket is rejected and nothing changes.
                        if (m > _stock)
                        {
                            ListBoxAdd("售票时段剩余库存小于销售数量,录入失败", true); return false;
                        }
                        if (_back && !IC卡回库(Cardno))
                        {
                            return false;
                        }
                        this.Grid售票汇总.Rows[n].Cells[this.Col购买数量.Name].Value = m;
                        // The required number of IDs is the quantity times the kind's ZjNum per
                        // ticket.
                        this.Grid售票汇总.Rows[n].Cells[Col需录证件数.Name].Value = m * _tke.ZjNum;
                        Grid售票汇总.Rows[n].Cells[Col购买数量.Name].Selected = true;
                        break;
                    }
                }
                if (!f1)
                {
                    if (_back && !IC卡回库(Cardno))
                    {
                        return false;
                    }
                    // A new summary row is built cell by cell from the grid's column templates, so
                    // that values can be set before the row is added.
                    DataGridViewRow rowwhk = new DataGridViewRow();
                    foreach (DataGridViewColumn col in Grid售票汇总.Columns)
                    {
                        rowwhk.Cells.Add(col.CellTemplate.Clone() as DataGridViewCell);
                    }
                    // A null print flag counts as 0. On a new row, ZjNum is only required when the
                    // flag is 1.
                    int isprint = _tke.Isprint == null ? 0 : _tke.Isprint.Value;
                    // The cells are filled by position, so this order must match the column order
                    // of Grid售票汇总. Cell 10 keeps its template default.
                    rowwhk.Cells[0].Value = _tke.Id + "";
                    rowwhk.Cells[1].Value = _tke.Name;
                    rowwhk.Cells[2].Value = _tke.TicketPrice + "";
                    rowwhk.Cells[3].Value = 1;
                    rowwhk.Cells[4].Value = _tke.TicketPrice + "";
                    rowwhk.Cells[5].Value = isprint;
                    rowwhk.Cells[6].Value = 0;
                    rowwhk.Cells[7].Value = _tke.TicketPrice + "";
                    rowwhk.Cells[8].Value = _ts;
                    if (isprint == 1)
                    {
                        rowwhk.Cells[9].Value = _tke.ZjNum;
                    }
                    else rowwhk.Cells[9].Value = 0;
                    rowwhk.Cells[11].Value = 0;
                    rowwhk.Cells[12].Value = _cod;
                    this.Grid售票汇总.Rows.Add(rowwhk);
                    Grid售票汇总.Rows[Grid售票汇总.Rows.Count - 1].Cells[Col购买数量.Name].Selected = true;
                    // DoEvents lets the grid repaint between tickets during a long range scan.
                    System.Windows.Forms.Application.DoEvents();
                }

                int _count = 0;
                for (int m = 0; m < this.Grid预制票号.Rows.Count; m++)
                {
                    string _typeid = this.Grid预制票号.Rows[m].Cells[this.Col票类ID2.Name].Value.ToString(); ;
                    if (_typeid == _tke.Id + "")
                    {
                        _count++;
                    }
                }
                // The ticket row stores the stock id, kind id, number, name, price, slot name and
                // slot id in column order. The duplicate check and the summary matching above read
                // these back.
                DataGridViewRow row0 = new DataGridViewRow();
                foreach (DataGridViewColumn row1 in Grid预制票号.Columns)
                {
                    row0.Cells.Add(row1.CellTemplate.Clone() as DataGridViewCell);
                }
                row0.Cells[0].Value = _cse.Id + "";
                row0.Cells[1].Value = _tke.Id + "";
                row0.Cells[2].Value = Cardno;
                row0.Cells[3].Value = _tke.Name.ToString();
                row0.Cells[4].Value = _tke.TicketPrice + "";
                row0.Cells[5].Value = _ts;
                row0.Cells[6].Value = _cod;

                Grid预制票号.Rows.Add(row0);
                System.Windows.Forms.Application.DoEvents();
                return true;
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception is reported, and returning false stops an ongoing range loop.
                this.ListBoxAdd_Value = ex.Message;
                return false;
            }
            finally
            {
            }
        }
        #endregion

        #region 读卡器刷卡定时器
        private void t_ReadCard_Tick(object sender, EventArgs e)
        {
            // The timer is disabled for the length of each tick so that ticks cannot overlap, and
            // the finally block re-enables it.
            t_ReadCard.Enabled = false;
            string barno = "";
            bool r = false;
            DotNet.Business.CardRW.CardReader reader = null;
            try
            {
                try
                {
                    string msgRead = string.Empty;
                    if (barno != "")
                    {
                        r = AddCard(barno);
                    }
                }
                catch (Exception ex)
                {
                    ListBoxAdd("异常:" + ex.Message, true);
                }
                finally
                {
                    // The reader is halted only when a card was added successfully.
                    if (r) reader.Halt(true);

                    t_ReadCard.Enabled = true;
                }
            }
            finally
            {
            }
        }

        #endregion

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box switches to range mode: it relabels the first box as the start
            // number and shows the end-number box. Unchecking it returns to single-number entry.
            if (checkBox1.Checked)
            {
                this.labelExtend13.Text = "起始票号"; checkBox1.Text = "结束票号";
                this.textBoxExtend4.Visible = true;
            }
            else
            {
                this.labelExtend13.Text = "输入票号"; checkBox1.Text = "连续刷票";
                this.textBoxExtend4.Visible = false;
            }
        }

        private void 打印销售小票ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing is printed until Orderno holds a sale order number.
            if (string.IsNullOrEmpty(Orderno)) return;
            TicketCode.PrintSaleOrder(Orderno);
        }

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components are disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
