/*
 * Sells card products at a counter. The operator picks ticket kinds from a filtered list into the
 * sale summary grid, attaches identity documents for real-name kinds, and can enter pre-printed
 * card numbers by range or with the card reader. Grid售票汇总 holds the shared state: each row carries
 * a kind id, price, quantity and the minimum and maximum ID counts, and Grid证件 and Grid预制票号 rows
 * link to it by kind id. Almost every edit ends in CountAllTicket, which rewrites the row amounts
 * and the total boxes. BtnCashRec_Click validates the grids, takes payment, builds and saves all
 * records in one call, prints, and clears the screen, while HandleRecMoney makes the other
 * handlers refuse.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DotNet.WinForm.CommonModule.Utilities.UserControl;
using System.Windows.Forms;
using DotNet.Business;
using DotNet.Utilities;
using DotNet.Business.OneCard;
using DotNet.Business.CardRW;
using DevComponents.DotNetBar.Controls;

namespace DotNet.WinForm
{
    public partial class FrmSaleTicket_YearCard_Print : DotNet.WinForm.BaseForm
    {
        /// <summary>
        /// Number returned by the last successful save in BtnCashRec_Click. BtnPrint_Click shows
        /// the bill for it, and it stays empty until the first sale on this form.
        /// </summary>
        string Orderno = "";
        /// <summary>
        /// True while BtnCashRec_Click is collecting and saving. The grid, cancel and bill handlers
        /// check it first and refuse with a message. The payment handler's finally block resets it
        /// on every exit after it was set.
        /// </summary>
        bool HandleRecMoney = false;
        /// <summary>
        /// Lock object used only around the check-and-set of HandleRecMoney, so testing the flag
        /// and raising it happen as one step.
        /// </summary>
        object Mutext = new object();
        TreeNode rootNode = null;
        #region 售票
        public FrmSaleTicket_YearCard_Print()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the three steps in a fixed order. LoadTree sets the selected node that LoadData's
        /// group filter reads. LoadData ends with loadsocial, which adds the combo item that
        /// EmptyData then selects at index 0. An exception from any step is shown in the message
        /// list and does not stop the form.
        /// </summary>
        public override void FormOnLoad()
        {
            try
            {
                LoadTree();
                LoadData();
                EmptyData();
            }
            catch (Exception error)
            {
                ListBoxAdd(error.Message, true);
            }
        }
        /// <summary>
        /// 加载分组树
        /// </summary>
        void LoadTree()
        {
            try
            {
                string sql = "";
                TreeNode rootNode;
                rootNode = new TreeNode();
                // The tree is cleared and rebuilt on each call. BeginUpdate holds repainting until
                // EndUpdate, after all nodes are added.
                tvOrganize.Nodes.Clear();

                tvOrganize.BeginUpdate();
                tvOrganize.Nodes.Add(rootNode);

                // Reads only undeleted catalogue rows whose sType is one of the two listed card
                // categories, and a null parentid becomes 0. Ordering by ParentID and then
                // SortCode fixes the order in which rows are handed to loadtree.
                sql = "select id ,isnull(parentid,0) as parentid,name   from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0  and sType in ('会员卡','消费卡')";
                sql += " order by ParentID,SortCode";

                rootNode.Text = "景区卡产品";
                // The root's Tag "0" is the same value the query gives rows that have no parent.
                rootNode.Tag = "0";
                DataTable myTable = DBServiceHelper.businessDbHelper.Fill(sql);
                // Hands loadtree the table together with the names of its parent-id, id and text
                // columns, with rootNode as the node to build under.
                loadtree(rootNode, myTable, "parentid", "id", "name", "");

                tvOrganize.EndUpdate();
                // Selecting the root raises AfterSelect. That handler reloads the ticket list only
                // once FormLoaded is true, which is why FormOnLoad calls LoadData itself right
                // after this.
                tvOrganize.SelectedNode = rootNode;

                tvOrganize.ExpandAll();
            }
            catch (Exception ex)
            {
                ListBoxAdd(ex.Message, true);
            }
        }

        public void EmptyData()
        {
            // Refuses while a payment is running, so the grids the payment handler reads cannot be
            // emptied under it.
            if (HandleRecMoney == true)
            {
                ListBoxAdd_Value = "收款中,操作失败";
                return;
            }
            try
            {
                // Empties the sale summary, the pre-printed numbers, the ID rows and the entry
                // summary, and blanks the five total boxes. The ticket list and the contact and
                // phone boxes are left as they are.
                Grid售票汇总.Rows.Clear();
                Grid预制票号.Rows.Clear();
                Grid证件.Rows.Clear();
                Grid录入汇总.Rows.Clear();
                EdtSaleCount.Text = "";
                EdtTicketCount.Text = "";
                textBoxExtend2.Text = "";
                textBoxExtend1.Text = "";
                EdtNeedPay.Text = "";

                // Resets the purchasing unit to the first combo item. If the combo has no items
                // this throws, and the message is shown instead.
                cbsocial.SelectedIndex = 0;
            }
            catch (Exception error)
            {
                ListBoxAdd_Value = error.Message;
            }
        }
        /// <summary>
        /// 加载可售票数据
        /// </summary>
        private void LoadData()
        {
            try
            {
                // Base filter: undeleted kinds flagged SankeValibleCard = 1 with VIPMode 1 or 9.
                // Isprint comes back as 实名购票, with null read as 0, and the check-box column treats
                // "1" as ticked and "0" as unticked.
                string sql = @"select a.id,a.Name,a.ticketPrice ,isnull(a.Isprint,0) as 实名购票
                                from  ticket_kind a
                                where ISNULL(a.DeletionStateCode,0)=0 and ISNULL(a.SankeValibleCard,0)=1  and isnull(VIPMode,0)in (1,9) ";//散客可销售

                // With a tree node selected, kinds are limited to the TicketGroup values in the
                // list that GetTreeViewNodeFilterStr2 builds for that node.
                if (tvOrganize.SelectedNode != null)
                    sql += " and  a.TicketGroup in " + GetTreeViewNodeFilterStr2(tvOrganize.SelectedNode);

                if (EdtCardno.Text != "")
                {
                    // The quick-search text becomes a LIKE substring match on the kind name. A
                    // typed single quote is doubled so that it stays inside the SQL string
                    // literal.
                    sql += " and a.name like '%" + EdtCardno.Text.Replace("'", "''") + "%'";
                }

                // When the merchant may not sell every kind, only kinds linked to this merchant in
                // ticket_kind_Shop with isunsale = 1 and not deleted remain.
                if (GetMerchantInfoEntity().CanSaleAllTicket != 1)
                {
                    //指定商家的可销售票类
                    sql += " and a.id in (select  kindno    from ticket_kind_Shop where  ShopID =" + UserInfo.MerchantID + " and isunsale =1  and isnull(DeletionStateCode,0) =0)";
                }

                // GetRoleCanSale supplies the id list for a NOT IN clause, so kinds in that list
                // are removed from the result.
                sql += " and a.id not in " + GetRoleCanSale();//加权限过滤

                sql += "   order by a.name ";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);

                // Turning off auto-generation keeps only the designer columns, which bind by
                // DataPropertyName to id, Name, ticketPrice and 实名购票. The Col增加 and Col减少 button
                // columns have no data property.
                GridTicket.AutoGenerateColumns = false;
                GridTicket.DataSource = dt;
                // The unit combo is rebuilt on every reload. Each quick-search keystroke and each
                // tree selection therefore also resets the purchasing unit to the single default
                // entry.
                loadsocial();
            }
            catch (Exception error)
            {
                ListBoxAdd("获取票类可售信息异常:" + error.Message, true);
            }
        }
        //加载单位
        public void loadsocial()
        {
            try
            {
                // Fills the combo with one ComboboxItem for the configured default unit. Value
                // holds the SK code and Tag holds SKName; BtnCashRec_Click later copies these into
                // Socialno and SocialNM. Text shows both, as name(code).
                cbsocial.Items.Clear();

                ComboboxItem li = new ComboboxItem();
                li.Value = DotNet.Utilities.BaseSystemInfo.SK;
                li.Tag = DotNet.Utilities.BaseSystemInfo.SKName;
                li.Text = DotNet.Utilities.BaseSystemInfo.SKName + "(" + DotNet.Utilities.BaseSystemInfo.SK + ")";
                cbsocial.Items.Add(li);
                cbsocial.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                ProcessException(ex);
            }
        }
        /// <summary>
        /// listOnit is the source list for filtering the unit combo while typing, and listNew
        /// receives the matches for the current text.
        /// </summary>
        private List<ComboboxItem> listNew = new List<ComboboxItem>();
        private List<ComboboxItem> listOnit = new List<ComboboxItem>();
        private void cbsocial_TextUpdate(object sender, EventArgs e)
        {
            // Rebuilds the drop-down from listOnit on each edit, keeping items whose text contains
            // the typed text once both are upper-cased, so "ab" matches "AB". The caret then moves
            // to the end so typing continues after the text, and the list is opened.
            cbsocial.Items.Clear();
            listNew.Clear();
            foreach (ComboboxItem li in listOnit)
            {
                //小写转大写
                if (li.Text.ToUpper().Contains(cbsocial.Text.ToUpper()))
                {
                    listNew.Add(li);
                }
            }
            cbsocial.Items.AddRange(listNew.ToArray());
            cbsocial.SelectionStart = cbsocial.Text.Length;
            this.Cursor = Cursors.Default;
            cbsocial.DroppedDown = true;
        }

        /// <summary>
        /// Handles the buy and reduce buttons in the kind list. Both re-read the kind through
        /// ticketkindService by the hidden id in cell 0. Each finds the kind's summary row by
        /// comparing that id with cell 0 of Grid售票汇总.
        /// </summary>
        private void gvCardSelect_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (HandleRecMoney == true)
            {
                ListBoxAdd_Value = "收款中,操作失败";
                return;
            }
            try
            {
                // Header clicks arrive with index -1 and are ignored. The finally block still
                // recounts the totals.
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
                if (GridTicket.Columns[e.ColumnIndex] == Col增加)
                {

                    string kindno = GridTicket.Rows[e.RowIndex].Cells[0].Value.ToString();
                    ticketkindEntity _ticketkindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, kindno);

                    if (_ticketkindEntity == null)
                    {
                        ListBoxAdd("找不到票类[" + GridTicket.Rows[e.RowIndex].Cells[1].Value.ToString() + "]信息", true);
                        return;
                    }

                    bool b = false;
                    for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
                    {
                        if (Grid售票汇总.Rows[i].Cells[0].Value.ToString() == _ticketkindEntity.Id.ToString())
                        {
                            // A kind whose minimum IDs per unit is above zero but below its
                            // maximum cannot go past one unit through this button. Fixed-count
                            // kinds, where minimum equals maximum, and kinds needing no ID can be
                            // raised.
                            if (_ticketkindEntity.ZjNum > 0 && _ticketkindEntity.ZjNum < _ticketkindEntity.ZjMaxNum)
                            {
                                ListBoxAdd("不确定录入证件数量的票类每次只能销售一张", true);
                                return;
                            }
                            b = true;
                            // Raises the quantity by one and scales both ID bounds with it. For
                            // example, a minimum and maximum of 2 per unit at a new quantity of 3
                            // gives 6 and 6. Setting the quantity cell also raises
                            // CellValueChanged, which recomputes the same bounds.
                            int newBuyCount = DotNet.Utilities.ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Value.ToString()) + 1;
                            Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Value = newBuyCount;


                            Grid售票汇总.Rows[i].Cells[Col证件数.Name].Value = newBuyCount * _ticketkindEntity.ZjNum;
                            Grid售票汇总.Rows[i].Cells[Colmaxid.Name].Value = newBuyCount * _ticketkindEntity.ZjMaxNum;

                            // Selecting the quantity cell and calling BeginEdit lets the operator
                            // type a quantity straight after the click.
                            Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Selected = true;
                            Grid售票汇总.BeginEdit(true);
                            break;
                        }
                    }

                    if (!b)
                    {
                        // The new summary row is built from each column's cell template, so the
                        // indices below follow the designer's column order. They are 0 kind id, 1
                        // name, 2 price, 3 quantity, 4 receivable, 5 real-name, 6 discount, 7
                        // received, 8 minimum IDs, 9 maximum IDs, and 11 remove.
                        DataGridViewRow newRow = new DataGridViewRow();
                        foreach (DataGridViewColumn oldCol in Grid售票汇总.Columns)
                        {
                            newRow.Cells.Add(oldCol.CellTemplate.Clone() as DataGridViewCell);
                        }

                        // A null Isprint counts as 0, meaning not real-name.
                        int MerchantPrint = _ticketkindEntity.Isprint == null ? 0 : _ticketkindEntity.Isprint.Value;

                        newRow.Cells[0].Value = _ticketkindEntity.Id.ToString();
                        newRow.Cells[1].Value = _ticketkindEntity.Name;
                        newRow.Cells[2].Value = _ticketkindEntity.TicketPrice.ToString();
                        // A new row starts at one unit, with receivable and received both equal to
                        // the unit price and no discount.
                        newRow.Cells[3].Value = 1;
                        newRow.Cells[4].Value = _ticketkindEntity.TicketPrice.ToString();
                        newRow.Cells[5].Value = MerchantPrint;

                        newRow.Cells[6].Value = 0;
                        newRow.Cells[7].Value = _ticketkindEntity.TicketPrice.ToString();

                        // Only real-name kinds carry ID bounds. For the others both bounds start
                        // at 0, so the ID checks at payment ask for none.
                        if (MerchantPrint == 1)
                        {
                            newRow.Cells[8].Value = _ticketkindEntity.ZjNum;
                            newRow.Cells[9].Value = _ticketkindEntity.ZjMaxNum;
                        }
                        else
                        {
                            newRow.Cells[8].Value = 0;
                            newRow.Cells[9].Value = 0;
                        }

                        newRow.Cells[11].Value = 0;

                        Grid售票汇总.Rows.Add(newRow);
                        Grid售票汇总.Rows[Grid售票汇总.Rows.Count - 1].Cells[Col购买数量.Name].Selected = true;
                        Grid售票汇总.BeginEdit(true);
                        // DoEvents lets the grid paint the added row and enter edit mode before
                        // the handler finishes.
                        Application.DoEvents();
                    }

                }
                if (GridTicket.Columns[e.ColumnIndex] == Col减少)
                {
                    string kindno = GridTicket.Rows[e.RowIndex].Cells[0].Value.ToString();
                    ticketkindEntity _ticketkindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, kindno);

                    if (_ticketkindEntity == null)
                    {
                        ListBoxAdd("找不到票类[" + GridTicket.Rows[e.RowIndex].Cells["ColCardType"].Value.ToString() + "]信息", true);
                        return;
                    }

                    for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
                    {
                        if (Grid售票汇总.Rows[i].Cells[0].Value.ToString() == _ticketkindEntity.Id.ToString())
                        {
                            int count = DotNet.Utilities.ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Value.ToString());
                            // Above one unit, the quantity and both ID bounds drop by one unit's
                            // worth. At one unit the whole row goes, along with every ID row of
                            // the kind in Grid证件. Those rows are scanned from the end, so a
                            // removal does not shift rows still to be checked. A kind with no
                            // summary row is left alone.
                            if (count > 1)
                            {
                                Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Value = count - 1;
                                Grid售票汇总.Rows[i].Cells[Col证件数.Name].Value = (count - 1) * _ticketkindEntity.ZjNum;
                                Grid售票汇总.Rows[i].Cells[Colmaxid.Name].Value = (count - 1) * _ticketkindEntity.ZjMaxNum;
                                Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Selected = true;
                                Grid售票汇总.BeginEdit(true);
                            }
                            else
                            {
                                Grid售票汇总.Rows.RemoveAt(i);

                                //删除证件信息
                                for (int j = Grid证件.Rows.Count - 1; j >= 0; j--)
                                {
                                    DataGridViewRow r = Grid证件.Rows[j];
                                    if (r.Cells[0].Value.ToString() == _ticketkindEntity.Id.ToString())
                                    {
                                        Grid证件.Rows.Remove(r);
                                    }
                                }
                            }
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd("选择购买异常:" + ex.Message, true);
            }
            finally
            {
                // Runs on every path out of the try, including the early returns, so the totals
                // always match the summary rows.
                CountAllTicket();
            }
        }

        /// <summary>
        /// Handles clicks in the summary grid. The kind id is taken from CurrentRow, and the kind
        /// is looked up before the handler checks which column was clicked.
        /// </summary>
        private void Grid售票汇总_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (HandleRecMoney == true)
            {
                ListBoxAdd_Value = "收款中,操作失败";
                return;
            }

            try
            {
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
                if (Grid售票汇总.CurrentRow == null) return;
                string kindno = Grid售票汇总.CurrentRow.Cells[Col票类ID.Name].Value.ToString();
                ticketkindEntity _ticketkindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, kindno);

                if (Grid售票汇总.Columns[e.ColumnIndex] == Col购买数量)
                {
                    Grid售票汇总.BeginEdit(true);
                }
                // Removes the kind's ID rows first, then the summary row at the clicked index.
                if (Grid售票汇总.Columns[e.ColumnIndex] == Col移除)
                {
                    //删除证件信息
                    for (int j = Grid证件.Rows.Count - 1; j >= 0; j--)
                    {
                        DataGridViewRow r = Grid证件.Rows[j];
                        if (r.Cells[0].Value.ToString() == kindno)
                        {
                            Grid证件.Rows.Remove(r);
                        }
                    }

                    Grid售票汇总.Rows.RemoveAt(e.RowIndex);
                }

                if (Grid售票汇总.Columns[e.ColumnIndex] == Col添加证件)
                {
                    FrmCardTypeSaleSelect fctss = null;
                    try
                    {
                        // maxcount is the maximum IDs per unit times the quantity, so 3 per unit
                        // and 2 units give 6. thiscount is the minimum stored in the row. The
                        // dialog opens only for real-name kinds whose minimum is above zero.
                        int maxcount = _ticketkindEntity.ZjMaxNum.Value * DotNet.Utilities.ConvertUtil.ToInt32(Grid售票汇总.Rows[e.RowIndex].Cells[Col购买数量.Name].Value.ToString());
                        int thiscount = DotNet.Utilities.ConvertUtil.ToInt32(Grid售票汇总.Rows[e.RowIndex].Cells[Col证件数.Name].Value.ToString());
                        if (_ticketkindEntity.Isprint == 1 && thiscount > 0)//实名购票才处理
                        {
                            fctss = new FrmCardTypeSaleSelect();
                            fctss.CurForm = this.Text;
                            fctss.ticketkindEntity = _ticketkindEntity;
                            fctss.购票数量 = DotNet.Utilities.ConvertUtil.ToInt32(Grid售票汇总.Rows[e.RowIndex].Cells[Col购买数量.Name].Value.ToString());
                            fctss.TimeLim = "";
                            fctss.TimeLimId ="";
                            fctss.Pricearea = "";
                            fctss.Priceareaid = "";
                            fctss.IsSeat = "";

                            // The dialog is prefilled with every ID row already entered for this
                            // kind, each converted to an IdnoInfo. The time, price-area and seat
                            // fields are passed empty.
                            for (int i = 0; i < Grid证件.Rows.Count; i++)
                            {
                                DataGridViewRow newr = Grid证件.Rows[i];
                                if (newr.Cells[0].Value.ToString() == kindno)
                                {
                                    IdnoInfo idinfo = new IdnoInfo();
                                    idinfo.kindno = Convert.ToInt32(newr.Cells["colzj票类ID"].Value.ToString());
                                    idinfo.zjid = Convert.ToInt32(newr.Cells["Col折扣方案ID"].Value.ToString());
                                    idinfo.staffid = Convert.ToInt32(newr.Cells["Col人员ID"].Value.ToString());
                                    idinfo.flag = 0;
                                    idinfo.idname = newr.Cells["Col证件姓名"].Value.ToString();
                                    idinfo.idno = newr.Cells["Col证件号码"].Value.ToString();
                                    idinfo.kindname = newr.Cells["col证件票类"].Value.ToString();
                                    idinfo.zjguize = newr.Cells["Col证件规则"].Value.ToString();
                                    idinfo.zjtype = newr.Cells["Col证件类型"].Value.ToString();
                                    idinfo.TimeLim = "";
                                    idinfo.Pricearea = "";
                                    idinfo.IsSeat = "";
                                    idinfo.TimeLimID = "";
                                    idinfo.Priceareaid = "";
                                    fctss.idlist.Add(idinfo);
                                }
                            }

                            // When the entered rows already reach maxcount, the dialog is not
                            // shown. The return still runs both finally blocks, so the form is
                            // disposed and the totals are recounted.
                            if (maxcount <= fctss.idlist.Count)
                            {
                                ListBoxAdd_Value = "证件信息已经录入,不需再录入";
                                return;
                            }
                            fctss.TicketPrice = DotNet.Utilities.ConvertUtil.ToDecimal(Grid售票汇总.Rows[e.RowIndex].Cells[Col价格.Name].Value.ToString());
                            // On OK, every ID row of this kind is replaced by the dialog's GridSFZ
                            // rows. Source cells 0 to 3 copy straight across, 7 and 8 go to name
                            // and number (5 and 6), 10 goes to the rule (4), and 11 to the type
                            // (7). The marked flag (8) starts at "0". Cancel leaves the existing
                            // rows unchanged.
                            if (fctss.ShowDialog() == DialogResult.OK)
                            {
                                //先删除掉，再从当中来
                                for (int i = Grid证件.Rows.Count - 1; i >= 0; i--)
                                {
                                    DataGridViewRow r = Grid证件.Rows[i];
                                    if (r.Cells[0].Value.ToString() == kindno)
                                    {
                                        Grid证件.Rows.Remove(r);
                                    }
                                }

                                for (int i = 0; i < fctss.GridSFZ.Rows.Count; i++)
                                {
                                    DataGridViewRow r = fctss.GridSFZ.Rows[i];
                                    DataGridViewRow newr = new DataGridViewRow();
                                    foreach (DataGridViewColumn oldCol in Grid证件.Columns)
                                    {
                                        newr.Cells.Add(oldCol.CellTemplate.Clone() as DataGridViewCell);
                                    }
                                    newr.Cells[0].Value = r.Cells[0].Value.ToString();
                                    newr.Cells[1].Value = r.Cells[1].Value.ToString();
                                    newr.Cells[2].Value = r.Cells[2].Value.ToString();
                                    newr.Cells[3].Value = r.Cells[3].Value.ToString();
                                    newr.Cells[5].Value = r.Cells[7].Value.ToString();
                                    newr.Cells[6].Value = r.Cells[8].Value.ToString();
                                    newr.Cells[4].Value = r.Cells[10].Value.ToString();
                                    newr.Cells[7].Value = r.Cells[11].Value.ToString();
                                    newr.Cells[8].Value = "0";
                                    Grid证件.Rows.Add(newr);
                                }
                            }
                        }
                    }
                    catch (Exception exrec)
                    {
                        ListBoxAdd(exrec.Message, true);
                        return;
                    }
                    finally
                    {
                        // The dialog is disposed on every path, after its rows have been copied
                        // out.
                        if (fctss != null) fctss.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd(ex.Message, true);
            }
            finally
            {
                CountAllTicket();
            }
        }

        /// <summary>
        /// 应收 优惠和实收计算
        /// </summary>
        private void Grid售票汇总_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only quantity edits are handled. Values written into other columns, including the
            // amounts CountAllTicket writes, stop at the column test and cannot loop back into a
            // recount.
            if (Grid售票汇总.CurrentRow == null) return;
            if (e.ColumnIndex < 0) return;
            if (Grid售票汇总.Columns[e.ColumnIndex] == Col购买数量)
            {
                string kindno = Grid售票汇总.Rows[e.RowIndex].Cells[0].Value.ToString();
                ticketkindEntity _ticketkindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, kindno);

                // A typed quantity of 4 for a kind with bounds 1 and 3 per unit stores 4 and 12 as
                // the minimum and maximum.
                int count = DotNet.Utilities.ConvertUtil.ToInt(Grid售票汇总.Rows[e.RowIndex].Cells[Col购买数量.Name].Value.ToString());
                // The minimum and maximum ID counts are both recomputed on a typed quantity change.
                Grid售票汇总.Rows[e.RowIndex].Cells[Col证件数.Name].Value = count * _ticketkindEntity.ZjNum;
                Grid售票汇总.Rows[e.RowIndex].Cells[Colmaxid.Name].Value = count * _ticketkindEntity.ZjMaxNum;
                CountAllTicket();
            }
        }
        /// <summary>
        /// Recomputes each summary row's amounts and the five total boxes from the rows alone. The
        /// boxes are blanked first, so if a row fails to convert they stay blank and the error is
        /// shown.
        /// </summary>
        private void CountAllTicket()
        {
            //计算Grid售票汇总 应收 优惠和实收
            int TicketCount = 0;
            int saleCount = 0;
            decimal totalWillMoney = new decimal(0);
            decimal totalYouHuiMoney = new decimal(0);
            decimal totalRecMoney = new decimal(0);

            EdtSaleCount.Text = "";
            EdtTicketCount.Text = "";
            textBoxExtend2.Text = "";
            textBoxExtend1.Text = "";
            EdtNeedPay.Text = "";

            try
            {
                for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
                {
                    DataGridViewRow r = Grid售票汇总.Rows[i];
                    decimal price = DotNet.Utilities.ConvertUtil.ToDecimal(r.Cells[Col价格.Name].Value.ToString());
                    int buyCount = DotNet.Utilities.ConvertUtil.ToInt(r.Cells[Col购买数量.Name].Value.ToString());
                    decimal youHuiMoney = new decimal(0);

                    // Receivable is price times quantity. No discount is applied here, so received
                    // equals receivable, floored at zero. For example, 120.00 × 3 gives 360.00 in
                    // both cells, and a second row of 50.00 × 1 makes the totals 410.00.
                    decimal willMoney = price * buyCount;
                    int idCount = 0;
                    for (int j = 0; j < Grid证件.Rows.Count; j++)
                    {
                        if (Grid证件.Rows[j].Cells[0].Value.ToString() == r.Cells[Col票类ID.Name].Value.ToString())
                        {
                            idCount++;
                        }
                    }

                    decimal recMoney = (willMoney - youHuiMoney) > 0 ? (willMoney - youHuiMoney) : 0;

                    // The person-count and ticket-count totals both add the same quantity, so the
                    // two boxes show the same number.
                    saleCount += buyCount;
                    TicketCount += buyCount;
                    // Amounts are stored as N2 text, with two decimals and group separators. They
                    // are read back through ConvertUtil.ToDecimal, for example by the payment
                    // handler.
                    r.Cells[Col应收金额.Name].Value = string.Format("{0:N2}", willMoney);
                    r.Cells[Col实收金额.Name].Value = string.Format("{0:N2}", recMoney);
                    r.Cells[Col优惠金额.Name].Value = youHuiMoney;

                    totalWillMoney += willMoney;
                    totalYouHuiMoney += youHuiMoney;
                    totalRecMoney += recMoney;
                }
                EdtSaleCount.Text = saleCount.ToString();
                EdtTicketCount.Text = TicketCount.ToString();
                textBoxExtend2.Text = string.Format("{0:N2}", totalWillMoney);
                textBoxExtend1.Text = string.Format("{0:N2}", totalYouHuiMoney);
                EdtNeedPay.Text = string.Format("{0:N2}", totalRecMoney);
            }
            catch (Exception ex)
            {
                ListBoxAdd("计算汇总购票信息异常:" + ex.Message, true);
            }
        }
        private void GridCardno_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (HandleRecMoney == true)
            {
                ListBoxAdd_Value = "收款中,操作失败";
                return;
            }

            try
            {
                if (e.ColumnIndex < 0) return;

                // Deletes the current row of Grid证件, and the recount in finally runs afterwards. A
                // removal can leave a kind below its minimum; the payment handler then opens the
                // ID dialog for it.
                if (Grid证件.Columns[e.ColumnIndex] == Col移除证件)
                {
                    string zjh = Grid证件.CurrentRow.Cells[0].Value.ToString();
                    Grid证件.Rows.Remove(Grid证件.CurrentRow);
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd(ex.Message, true);
            }
            finally
            {
                CountAllTicket();
            }
        }


        /// <summary>
        /// Cancel clears the sale through EmptyData, which itself refuses while a payment is
        /// running.
        /// </summary>
        private void buttonExtend5_Click(object sender, EventArgs e)
        {
            EmptyData();
        }

        private void FrmFitSaleCard_KeyDown(object sender, KeyEventArgs e)
        {
            // Numeric-pad plus starts payment, Escape cancels, and F1 opens the bill trace. Every
            // key is then marked handled, not only these three.
            if (e.KeyCode == Keys.Add)
            {
                btnPay.PerformClick();
            }
            if (e.KeyCode == Keys.Escape) btnCancel.PerformClick();
            if (e.KeyCode == Keys.F1) btnOrder.PerformClick();
            e.Handled = true;
        }

        private void BtnPrint_Click(object sender, EventArgs e)
        {
            if (HandleRecMoney == true)
            {
                ListBoxAdd_Value = "收款中,操作失败";
                return;
            }

            // Shows the bill for the last order saved on this form. Before any sale, Orderno is
            // empty.
            Ticket_ShowBill(DateTime.Now, Orderno, "", true, null);
        }

        public override void DoSaveFormControlStyle()
        {
            // Registers the two tab controls, the totals panel and the entry summary grid in
            // SaveStyleControls before the base method runs its saving step.
            SaveStyleControls.Add(tabControl1);
            SaveStyleControls.Add(tabControl3);
            SaveStyleControls.Add(panel7);
            SaveStyleControls.Add(Grid录入汇总);
            base.DoSaveFormControlStyle();
        }

        private void comboBoxExtend3_TextChanged(object sender, EventArgs e)
        {
            // Every text change in the quick-search box re-queries the kind list; LoadData applies
            // the text as a name filter.
            LoadData();
        }

        /// <summary>
        /// Runs the sale in order: check the unit, claim HandleRecMoney, stop card reading, match
        /// pre-printed numbers to quantities, make sure enough IDs are entered, take payment, build
        /// all records, save, print, and clear. Every return after the claim passes through the
        /// finally block, which releases the flag.
        /// </summary>
        private void BtnCashRec_Click(object sender, EventArgs e)//生成票务信息
        {
            // 检查单位是否已选择
            bool isSelSupplier = this.cbsocial.SelectedItem != null;
            if (!isSelSupplier)
            {
                this.ListBoxAdd("请选择购票单位", true);
                return;
            }

            // The selected item is one of the ComboboxItem objects added by loadsocial. Its Value
            // becomes the unit code and its Tag the unit name in the payment, main, people and
            // card records.
            ComboboxItem selSupplierItem = (ComboboxItem)this.cbsocial.SelectedItem;

            // Becomes true only after a successful save, so failures and cancellations keep the
            // grids for another try.
            bool isBreakFinally = false;
            lock (Mutext)
            {
                // A second call while one is running returns here, before the try. Its finally
                // block therefore does not clear the flag that the first call still holds.
                if (HandleRecMoney == true) return;
                HandleRecMoney = true;
            }
            try
            {
                #region MyRegion
                // An active reader timer is stopped by clicking the read button, which toggles
                // according to its Tag. If the timer is still running afterwards, the payment is
                // refused.
                if (t_ReadCard.Enabled == true)
                {
                    buttonExtend5.PerformClick();
                    if (t_ReadCard.Enabled == true)
                    {
                        ListBoxAdd("读卡中，请停止读卡", true);
                        return;
                    }
                }

                //预制票号处理
                if (Grid预制票号.Rows.Count > 0)
                {
                    // The pre-printed numbers must cover the sale exactly. For each summary row,
                    // the count of pre-printed rows with the same kind id must equal the quantity,
                    // and the matched counts together must equal all pre-printed rows. For
                    // example, a sale of 2 of A and 1 of B with numbers for A, A, B and C passes
                    // each row but matches only 3 of 4, so it is refused.
                    int matchedcnt = 0;
                    for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
                    {
                        int buycnt = 0;
                        buycnt = DotNet.Utilities.ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Value.ToString());

                        string kindid = Grid售票汇总.Rows[i].Cells[Col票类ID.Name].Value.ToString();
                        int newbuycnt = 0;
                        for (int j = 0; j < Grid预制票号.Rows.Count; j++)
                        {
                            if (Grid预制票号.Rows[j].Cells[Col票类ID2.Name].Value.ToString() == kindid)
                            {
                                newbuycnt = newbuycnt + 1;
                            }
                        }
                        if (newbuycnt != buycnt)
                        {
                            ListBoxAdd_Value = "票类[" + Grid售票汇总.Rows[i].Cells[Col票类.Name].Value.ToString() + "]的购票数量与录入票号数量不相等，出票失败";
                            return;
                        }
                        matchedcnt += newbuycnt;
                    }
                    if (matchedcnt != Grid预制票号.Rows.Count)
                    {
                        ListBoxAdd_Value = "录入票号中有票类不在购票列表中，出票失败";
                        return;
                    }
                }

                // The wait cursor is set and painted before the ID checks, which can open dialogs.
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                
                #region 检查证件数量是否已录入足够
                // For each row with a positive quantity, counts the ID rows of its kind and
                // compares them with the row's minimum (证件数) and maximum (maxid). For real-name
                // kinds, more than the maximum stops the payment and fewer than the minimum opens
                // the ID dialog. Counts in between pass.
                for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
                {
                    int buycnt = DotNet.Utilities.ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Value.ToString());
                    int idcnt = DotNet.Utilities.ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col证件数.Name].Value.ToString());
                    int maxid = DotNet.Utilities.ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Colmaxid.Name].Value.ToString());
                    int isprint = DotNet.Utilities.ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col实名购票2.Name].Value.ToString());

                    string tkid = Grid售票汇总.Rows[i].Cells[0].Value.ToString();
                    ticketkindEntity oKindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, tkid);

                    int newidcnt = 0;
                    if (buycnt > 0)
                    {
                        for (int j = 0; j < Grid证件.Rows.Count; j++)
                        {
                            if (Grid证件.Rows[j].Cells[0].Value.ToString() == tkid)
                            {
                                newidcnt = newidcnt + 1;
                            }
                        }

                        #region 判断购买数量
                        if (isprint == 1)
                        {
                            if (newidcnt > maxid)
                            {
                                ListBoxAdd("票类[" + Grid售票汇总.Rows[i].Cells[Col票类.Name].Value.ToString() + "]已录证件数大于需证件数,请到录入证件列表里删除多余证件", true);
                                return;
                            }
                            // For example, a minimum of 4, a maximum of 6 and 2 rows entered opens
                            // the dialog prefilled with those 2 rows. On OK, the kind's rows are
                            // replaced in the same way as from the summary grid's ID button.
                            if (newidcnt < idcnt)
                            {
                                FrmCardTypeSaleSelect frmCtss = null;
                                try
                                {
                                    frmCtss = new FrmCardTypeSaleSelect();
                                    frmCtss.CurForm = this.Text;
                                    frmCtss.ticketkindEntity = oKindEntity;
                                    frmCtss.购票数量 = DotNet.Utilities.ConvertUtil.ToInt32(Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Value.ToString());
                                    frmCtss.ticketkindEntity =oKindEntity;
                                    frmCtss.TimeLim = "";
                                    frmCtss.TimeLimId = "";
                                    frmCtss.Pricearea = "";
                                    frmCtss.Priceareaid = "";
                                    frmCtss.IsSeat ="";

                                    for (int k = 0; k < Grid证件.Rows.Count; k++)
                                    {
                                        DataGridViewRow newr = Grid证件.Rows[k];
                                        if (newr.Cells[0].Value.ToString() == tkid)
                                        {
                                            IdnoInfo idinfo = new IdnoInfo();
                                            idinfo.kindno = Convert.ToInt32(newr.Cells["colzj票类ID"].Value.ToString());
                                            idinfo.zjid = Convert.ToInt32(newr.Cells["Col折扣方案ID"].Value.ToString());
                                            idinfo.staffid = Convert.ToInt32(newr.Cells["Col人员ID"].Value.ToString());
                                            idinfo.flag = 0;
                                            idinfo.idname = newr.Cells["Col证件姓名"].Value.ToString();
                                            idinfo.idno = newr.Cells["Col证件号码"].Value.ToString();
                                            idinfo.kindname = newr.Cells["col证件票类"].Value.ToString();
                                            idinfo.zjguize = newr.Cells["Col证件规则"].Value.ToString();
                                            idinfo.zjtype = newr.Cells["Col证件类型"].Value.ToString();
                                            idinfo.TimeLim ="";
                                            idinfo.Pricearea = "";
                                            idinfo.IsSeat = "";
                                            idinfo.TimeLimID = "";
                                            idinfo.Priceareaid = "";

                                            frmCtss.idlist.Add(idinfo);
                                        }
                                    }

                                    frmCtss.TicketPrice = DotNet.Utilities.ConvertUtil.ToDecimal(Grid售票汇总.Rows[i].Cells[Col价格.Name].Value.ToString());
                                    if (frmCtss.ShowDialog() == DialogResult.OK)
                                    {
                                        //先删除掉，再从当中来
                                        for (int j = Grid证件.Rows.Count - 1; j >= 0; j--)
                                        {
                                            DataGridViewRow r = Grid证件.Rows[j];
                                            if (r.Cells[0].Value.ToString() == tkid)
                                            {
                                                Grid证件.Rows.Remove(r);
                                            }
                                        }

                                        for (int j = 0; j < frmCtss.GridSFZ.Rows.Count; j++)
                                        {
                                            DataGridViewRow r = frmCtss.GridSFZ.Rows[j];
                                            DataGridViewRow newr = new DataGridViewRow();
                                            foreach (DataGridViewColumn oldCol in Grid证件.Columns)
                                            {
                                                newr.Cells.Add(oldCol.CellTemplate.Clone() as DataGridViewCell);
                                            }
                                            newr.Cells[0].Value = r.Cells[0].Value.ToString();
                                            newr.Cells[1].Value = r.Cells[1].Value.ToString();
                                            newr.Cells[2].Value = r.Cells[2].Value.ToString();
                                            newr.Cells[3].Value = r.Cells[3].Value.ToString();
                                            newr.Cells[5].Value = r.Cells[7].Value.ToString();
                                            newr.Cells[6].Value = r.Cells[8].Value.ToString();
                                            newr.Cells[4].Value = r.Cells[10].Value.ToString();
                                            newr.Cells[7].Value = r.Cells[11].Value.ToString();
                                            newr.Cells[8].Value = "0";
                                            Grid证件.Rows.Add(newr);
                                        }
                                    }
                                    else
                                    {
                                        // 跳过且票类绑定证件数为-1时允许继续
                                        if (!(frmCtss.b跳过 && oKindEntity.BindIDNumber == -1))
                                        {
                                            ListBoxAdd("实名购票，需证件数必须等于录入证件数,请先录入证件，收款失败", true);
                                            return;
                                        }
                                    }
                                }
                                catch (Exception exrec)
                                {
                                    ListBoxAdd(exrec.Message, true);
                                    return;
                                }
                                finally
                                {
                                    if (frmCtss != null) frmCtss.Dispose();
                                    // DoEvents lets the screen repaint after the dialog closes,
                                    // before the next row is checked.
                                    Application.DoEvents();
                                }
                            }
                        }
                        #endregion
                    }
                }
                #endregion

                // Recomputes the totals so that EdtNeedPay matches the summary rows. It is read
                // next as the amount to charge and later as the main record's Totalmoney.
                CountAllTicket();
                tPayInfoEntity _tPayInfoEntity = null;

                List<ticketpaywayEntity> ticketpaywayEntityLst = new List<ticketpaywayEntity>();
                #region 收款
                string paydetail = "";
                FrmChargeMoney frm = null;
                // An empty box, left by a failed recount, is set to "0" so the charge amount
                // converts to zero.
                if (EdtNeedPay.Text.Trim() == "") EdtNeedPay.Text = "0";

                try
                {
                    frm = new FrmChargeMoney();
                    // Along with the amount, the charge form receives an extra filter string and
                    // the number of summary rows.
                    frm.sWhere = " and DYSK=1 ";
                    frm.ChargeMoney = DotNet.Utilities.ConvertUtil.ToDecimal(EdtNeedPay.Text);

                    // 需出票种类数
                    frm.SaleTicketTypeCount = Grid售票汇总.Rows.Count;

                    ListBoxAdd("开始收款", true);
                    frm.ShowDialog();
                    // Closing the charge form without OK ends the payment with nothing saved. The
                    // finally block releases the flag.
                    if (frm.DialogResult != DialogResult.OK)
                        return;

                    _tPayInfoEntity = frm.tPayInfoEntity;
                    ticketpaywayEntityLst = frm.ticketpaywayEntityLst;
                    if (ticketpaywayEntityLst.Count == 0)
                    {
                        ListBoxAdd("未记录到支付方式，请先支付", true);
                        return;
                    }
                    // Each payment line gets a settlement amount equal to the amount received,
                    // plus the selected unit's code and name. Its paid, bill and pay type fields
                    // are set to 0.
                    for (int i = 0; i < ticketpaywayEntityLst.Count; i++)
                    {
                        ticketpaywayEntityLst[i].JieSuanMoney = ticketpaywayEntityLst[i].Rec_money;
                        ticketpaywayEntityLst[i].Socialno = selSupplierItem.Value.ToString();
                        ticketpaywayEntityLst[i].SocialNM = selSupplierItem.Tag.ToString();
                        ticketpaywayEntityLst[i].Paidtype = 0;
                        ticketpaywayEntityLst[i].BillType = 0;
                        ticketpaywayEntityLst[i].PayType = 0;
                    }

                    paydetail = frm.PayDetail;
                }
                catch (Exception exrec)
                {
                    ListBoxAdd("支付异常:" + exrec.Message, true);
                    return;
                }
                finally
                {
                    // The payment results have already been copied into local variables, so the
                    // form can be disposed here.
                    if (frm != null) frm.Dispose();
                }
                #endregion

                #region  填充实体

                //主表的处理
                DateTime dt = QueryServer.GetServerDateTime2(UserInfo);
                // dt, taken from QueryServer.GetServerDateTime2, is the single timestamp for the
                // main record, for every card and record built below, and for the print messages.
                tpaidformainEntity _tpaidformain = new tpaidformainEntity();
                // A new GUID string gives each main record its own code.
                _tpaidformain.Code = System.Guid.NewGuid().ToString();
                _tpaidformain.Name = "打印散客售票";
                _tpaidformain.Userid = UserInfo.Id;
                _tpaidformain.Dt = dt;
                // The total comes from the formatted EdtNeedPay text. Totalmoney2 matches it, and
                // no add-on or gift money is recorded.
                _tpaidformain.Totalmoney = DotNet.Utilities.ConvertUtil.ToDecimal(EdtNeedPay.Text);
                _tpaidformain.Totalmoney2 = _tpaidformain.Totalmoney;
                _tpaidformain.Addtotalmoney = 0;

                _tpaidformain.Givetotalmoney = 0;
                _tpaidformain.SalePCIP = MachineMsg.GetAddressIP();
                _tpaidformain.DeletionStateCode = 0;
                _tpaidformain.Enabled = 1;
                _tpaidformain.TerminalNum = Terminal;
                _tpaidformain.CreateOn = dt;
                _tpaidformain.CreateBy = UserInfo.RealName;
                _tpaidformain.CreateUserId = UserInfo.Id;
                _tpaidformain.Windowsno = "0";
                _tpaidformain.Bookno = "";
                _tpaidformain.Paidtype = 0;
                _tpaidformain.Phone = "";
                //新加
                _tpaidformain.Socialno = selSupplierItem.Value.ToString();
                _tpaidformain.SocialNM = selSupplierItem.Tag.ToString();
                _tpaidformain.People = edtpeople.Text;
                _tpaidformain.Phone = edtphone.Text;
                _tpaidformain.MerchantInfoID = UserInfo.MerchantID;

                // The sale and ticket counts come from the two count boxes, which both hold the
                // summed quantities.
                _tpaidformain.SaleCount = DotNet.Utilities.ConvertUtil.ToInt(EdtSaleCount.Text);
                _tpaidformain.TicketCount = DotNet.Utilities.ConvertUtil.ToInt(EdtTicketCount.Text);
                _tpaidformain.PayDetail = paydetail;
                _tpaidformain.SaleNO = "";
                _tpaidformain.BillType = 0;
                // The outside trade number comes from the charge form's pay info when it returned
                // one; otherwise it is left empty.
                _tpaidformain.Out_trade_no = _tPayInfoEntity == null ? "" : _tPayInfoEntity.Out_trade_no;

                #endregion

                // The default unit (SK) must exist as a unit record. If the lookup finds none, one
                // is created with Super_no set to partnerCode followed by SK, an Ihour of 24 and
                // zero money limits. On success, an upload task keyed by the returned id is
                // queued. On failure only a message is shown, and the sale continues.
                socialiniEntity _socialiniEntity = DBServiceHelper.socialiniService.GetEntityByCode(DotNet.Utilities.BaseSystemInfo.UserInfo, DotNet.Utilities.BaseSystemInfo.SK);
                if (_socialiniEntity == null || string.IsNullOrEmpty(_socialiniEntity.Id.ToString()))
                {
                    //添加单位
                    _socialiniEntity = new socialiniEntity();
                    _socialiniEntity.Code = DotNet.Utilities.BaseSystemInfo.SK;
                    _socialiniEntity.Name = DotNet.Utilities.BaseSystemInfo.SKName;         //单位名称
                    _socialiniEntity.Res_totalMoney = 0;
                    _socialiniEntity.Super_no = DotNet.Utilities.BaseSystemInfo.partnerCode + DotNet.Utilities.BaseSystemInfo.SK;
                    _socialiniEntity.Ihour = 24;
                    _socialiniEntity.MaxAccount = 0;
                    _socialiniEntity.Enabled = 1;
                    _socialiniEntity.UpLoaded = 0;
                    string statusCode = string.Empty;
                    string statusMessage = string.Empty;
                    string result = DBServiceHelper.socialiniService.Add(UserInfo, _socialiniEntity, out statusCode, out statusMessage);
                    if (statusCode == StatusCode.OK.ToString())
                    {
                        ListBoxAdd(" 添加单位[散客]成功", true);
                        ItemsUploadTaskEntity itemsUploadTaskEntity = new ItemsUploadTaskEntity();
                        itemsUploadTaskEntity.Items = "social";
                        itemsUploadTaskEntity.ItemsKey = result;
                        itemsUploadTaskEntity.ItemsValue = _socialiniEntity.Name;
                        itemsUploadTaskEntity.DeletionStateCode = 0;
                        itemsUploadTaskEntity.Enabled = 1;
                        DBServiceHelper.ItemsUploadTaskService.Add(DotNet.Utilities.BaseSystemInfo.UserInfo, itemsUploadTaskEntity, out statusCode, out statusMessage);
                    }
                    else
                    {
                        ListBoxAdd(" 添加单位[散客]失败", true);
                    }                   
                }

                #region 产生实例数据
                // All records are only collected in memory here. Nothing is written until SaveNew2
                // receives the lists together.
                List<cardEntity> _cardEntityList = new List<cardEntity>();
                List<tCardFTInPosItemEntity> _tCardFTInPosItemEntityList = new List<tCardFTInPosItemEntity>();
                List<tcardsaledEntity> _tcardsaledEntityList = new List<tcardsaledEntity>();
                List<ticketmoneyListEntity> _ticketmoneyListEntityList = new List<ticketmoneyListEntity>();
                List<tCardNoAndPeopleEntity> _tCardNoAndPeopleEntityList = new List<tCardNoAndPeopleEntity>();
                List<CardStockEntity> _CardStockEntityList = new List<CardStockEntity>();
                List<tCardResCountEntity> _tCardResCountEntityList = new List<tCardResCountEntity>();
                List<tVIPMemberCardEntity> _tVIPMemberCardEntityList = new List<tVIPMemberCardEntity>();

                List<string> _deleteCardnoList = new List<string>(); //使用了预赋值票号,要先删除赋值票

                // Every ID row's marked flag is reset to "0" so that each row can be bound to one
                // card in the loop below. On a retry after a failed save, the rows start unmarked
                // again.
                for (int i = 0; i < Grid证件.Rows.Count; i++)
                {
                    DataGridViewRow r = Grid证件.Rows[i];
                    r.Cells[Col已标注.Name].Value = "0";
                }

                //预制票号赋值
                if (Grid预制票号.Rows.Count > 0)
                {
                    // Each pre-printed row is resolved to its stock entity through the stock id in
                    // its hidden first column. The stock list is saved with the sale, and each
                    // card number also goes into the delete list.
                    for (int i = 0; i < Grid预制票号.Rows.Count; i++)
                    {
                        CardStockEntity _CardStockEntity = DBServiceHelper.CardStockService.GetEntity(UserInfo, Grid预制票号.Rows[i].Cells[Col票号ID.Name].Value.ToString());
                        _CardStockEntityList.Add(_CardStockEntity);
                        _deleteCardnoList.Add(_CardStockEntity.Cardno);
                    }
                }

                //生成所有票务信息,打印票信息
                List<PrintCardNoMsg> _PrintCardNoMsgList = new List<PrintCardNoMsg>();
				
                // For each summary row, builds one set of records per card: a sale record, people
                // links, money and times records, balance and split records, the card itself and a
                // member record. It also builds a print message for each card.
                for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
                {
                    DataGridViewRow r = Grid售票汇总.Rows[i];
					int isprint = DotNet.Utilities.ConvertUtil.ToInt(r.Cells[Col实名购票2.Name].Value.ToString());
                    int KIndNO = DotNet.Utilities.ConvertUtil.ToInt(r.Cells[0].Value.ToString());
                    ticketkindEntity tticketkindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, KIndNO.ToString());
					
                    //是否检测票是否打印
                    bool IsPrint = false;
                    // Only kinds with NoPrint = 1 and a numeric Report_ID above 0 add their cards
                    // to the print list.
                    if (tticketkindEntity.NoPrint == 1 && !string.IsNullOrEmpty(tticketkindEntity.Report_ID) && DotNet.Utilities.ConvertUtil.ToInt(tticketkindEntity.Report_ID) > 0) 
                    {
                        IsPrint = true;
                    }
                    int buycount = DotNet.Utilities.ConvertUtil.ToInt(r.Cells[Col购买数量.Name].Value.ToString());
                    int maxid = DotNet.Utilities.ConvertUtil.ToInt(r.Cells[Col证件数.Name].Value.ToString());

                    //是否打印联票处理
                    int buycountorig = 1;
                    // buycountorig is fixed at 1, so the first branch always runs and cardcount
                    // equals the quantity. Each card therefore covers one unit, and the per-card
                    // amounts below are one unit's price.
                    int cardcount;
                    if (buycountorig <= 1)
                    {
                        cardcount = buycount;
                    }
                    else
                    {
                        cardcount = 1;
                    }

                    decimal price = DotNet.Utilities.ConvertUtil.ToDecimal(r.Cells[Col价格.Name].Value.ToString());
                    decimal willmoney = DotNet.Utilities.ConvertUtil.ToDecimal(r.Cells[Col应收金额.Name].Value.ToString());
                    decimal recmoney = DotNet.Utilities.ConvertUtil.ToDecimal(r.Cells[Col实收金额.Name].Value.ToString());
                    decimal discount = DotNet.Utilities.ConvertUtil.ToDecimal(r.Cells[Col优惠金额.Name].Value.ToString());
                    DateTime starttime = dt;
                    DateTime endtime = dt;
                    // With ValidDateType 0, validity runs from dt to the sale date at
                    // SystemInfoEntity.CheckTicketEndTime plus TicketDays − 1 days. So 1 day ends
                    // the same day at that time, and 3 days end two days later. Any other type
                    // copies the kind's fixed begin and end dates.
                    if (tticketkindEntity.ValidDateType != null && tticketkindEntity.ValidDateType.Value == 0) //按天数售
                    {
                        DateTime tempDate = DotNet.Utilities.ConvertUtil.ToDateTime(dt.ToString("yyyy-MM-dd ") + SystemInfoEntity.CheckTicketEndTime);
                        endtime = tempDate.AddDays(DotNet.Utilities.ConvertUtil.ToDouble(tticketkindEntity.TicketDays == null ? null : (tticketkindEntity.TicketDays - 1)));
                    }
                    else
                    {
                        starttime = tticketkindEntity.ValidDateBegin.Value;
                        endtime = tticketkindEntity.ValidDateEnd.Value;
                    }

                    #region 处理多个Allowtimes  本地分次
                    // Each of the kind's account rows (AccountID, AddMoney) gives every card one
                    // money record and one balance record.
                    string tempsql = "select  a.AccountID,a.AddMoney  from  CardTypeOnAccount a where isnull(a.DeletionStateCode,0)=0  and a.kind_no=" + tticketkindEntity.Id;
                    DataTable tempdt = DBServiceHelper.businessDbHelper.Fill(UserInfo, tempsql);

                    // Each of the kind's area detail rows gives every card one times record, one
                    // balance record and one split record.
                    string tempsql2 = "select  a.* from  sightarea_detail a where isnull(a.DeletionStateCode,0)=0 and a.kind_no=" + tticketkindEntity.Id;
                    DataTable dt2 = DBServiceHelper.businessDbHelper.Fill(UserInfo, tempsql2);
                    List<sightareadetailEntity> stdlist = new List<sightareadetailEntity>();
                    foreach (DataRow dr in dt2.Rows)
                    {
                        sightareadetailEntity de = new sightareadetailEntity(dr);
                        stdlist.Add(de);
                    }
                    #endregion

                    #region 生成票号
                    List<string> cardnolist = new List<string>();

                    // With pre-printed numbers, this kind's card numbers are taken from the stock
                    // list, and the earlier check makes their count equal the quantity. Without
                    // them, Ticket_GetNextCardno supplies cardcount new numbers. A failure message
                    // in cardnostr ends the payment before anything is saved.
                    if (_CardStockEntityList.Count > 0)
                    {
                        foreach (CardStockEntity item in _CardStockEntityList)
                        {
                            if (item.Kind_no == KIndNO)
                            {
                                cardnolist.Add(item.Cardno);
                            }
                        }
                    }
                    else
                    {
                        string cardnostr = "";
                        if (!Ticket_GetNextCardno(KIndNO.ToString(), cardnolist, cardcount, out cardnostr))
                        {
                            ListBoxAdd(cardnostr, true);
                            return;
                        }
                    }

                    // ID rows entered for this kind, shared out over its cards below.
                    int idall = 0;
                    for (int b = 0; b < Grid证件.Rows.Count; b++)
                    {
                        if (Grid证件.Rows[b].Cells[0].Value.ToString() == KIndNO.ToString()) idall++;
                    }

                    //改为了循环主键票号
                    for (int k = 0; k < cardcount; k++)
                    {
                        // Indexing by k relies on cardnolist holding at least cardcount numbers,
                        // as set up above.
                        string newCardno = cardnolist[k];

                        #region 生成BusinessTicketcardEntity
                        // One sale record per card, holding the card's number and validity with
                        // zero price and counters.
                        tcardsaledEntity _BusinessTicketcardEntity = new tcardsaledEntity();
                        _BusinessTicketcardEntity.Name = "售票";
                        _BusinessTicketcardEntity.Cardno = newCardno;
                        _BusinessTicketcardEntity.Logiccardno = newCardno;
                        _BusinessTicketcardEntity.Starttime = starttime;
                        _BusinessTicketcardEntity.Endtime = endtime;
                        _BusinessTicketcardEntity.Kind_no = tticketkindEntity.Id;
                        _BusinessTicketcardEntity.Equip_group = 0;
                        _BusinessTicketcardEntity.Allowtimes = 0;
                        _BusinessTicketcardEntity.Condition = 0;
                        _BusinessTicketcardEntity.Makeuser = UserInfo.Id;
                        _BusinessTicketcardEntity.Price = 0;
                        _BusinessTicketcardEntity.Orderno = 0;
                        _BusinessTicketcardEntity.CheckTicketType = 0;
                        _BusinessTicketcardEntity.AllowTimesType = 0;
                        _BusinessTicketcardEntity.Sightarea_ZuHeID = 0;
                        _BusinessTicketcardEntity.PassType = 0;
                        _BusinessTicketcardEntity.Sale_TC = 0;
                        _BusinessTicketcardEntity.SaleDate = dt;
                        _tcardsaledEntityList.Add(_BusinessTicketcardEntity);
                        #endregion

                        // The per-card receivable is one unit's price. The two copies are equal,
                        // so every discount field derived from them is zero.
                        decimal tempwillmoney = buycountorig * price;
                        decimal tempwillmoney2 = tempwillmoney;

                        #region 生成tCardNoAndPeopleEntity

                        // realysameid counts the ID rows bound to this card, and ends up in the
                        // card's IDCount.
                        int realysameid = 0;

                        PrintCardNoMsg tCardPrintMsg = new PrintCardNoMsg();

                        int idcntNew = 0;
                        for (int b = 0; b < Grid证件.Rows.Count; b++)
                        {
                            DataGridViewRow p = Grid证件.Rows[b];
                            // Only unmarked ID rows of this kind are taken, in grid order. Marking
                            // a row "1" stops the next card of the same kind from binding it
                            // again.
                            if (p.Cells[0].Value.ToString() == KIndNO.ToString() && p.Cells[Col已标注.Name].Value.ToString() == "0")
                            {
                                string zjid = p.Cells[Col折扣方案ID.Name].Value.ToString();
                                string peoid = p.Cells[Col人员ID.Name].Value.ToString();

                                decimal disCount = 0;

                                p.Cells[Col已标注.Name].Value = "1";
                                realysameid++;

                                // Each bound ID row yields one people link for this card. It
                                // carries the unit price, validity, unit, the row's name and
                                // number, and its discount-scheme id.
                                tCardNoAndPeopleEntity ptce = new tCardNoAndPeopleEntity();
                                ptce.Cardno = newCardno;
                                ptce.Kind_No = KIndNO;
                                ptce.PeopleID = DotNet.Utilities.ConvertUtil.ToInt(peoid);
                                ptce.DisCount = disCount;
                                ptce.TicketSaleDiscountID = DotNet.Utilities.ConvertUtil.ToInt(zjid);

                                ptce.WillMoney = tempwillmoney2;
                                ptce.YouHuiMoney = 0;
                                ptce.Rec_Money = tempwillmoney;

                                ptce.BeginDate = starttime;
                                ptce.EndDate = endtime;

                                ptce.Socialno = selSupplierItem.Value.ToString();
                                ptce.SocialNM = selSupplierItem.Tag.ToString();
                                ptce.Paidtype = _tpaidformain.Paidtype;
                                ptce.DeletionStateCode = 0;
                                ptce.Enabled = 1;
                                ptce.Name = p.Cells[Col证件姓名.Name].Value.ToString();
                                ptce.IDNumber = p.Cells[Col证件号码.Name].Value.ToString();
                                //判断是否18位身份证
                                ptce.BSFZ = DotNet.Utilities.StringUtil.CheckIDCard18(ptce.IDNumber) ? 1 : 0;
                                _tCardNoAndPeopleEntityList.Add(ptce);

                                // For real-name kinds, the names and numbers of this card's people
                                // are joined with commas into the print message, so two people
                                // give "number1,number2".
                                if (isprint == 1)
                                {
                                    // 保存证件信息
                                    if (string.IsNullOrEmpty(tCardPrintMsg.证件号码))
                                    {
                                        tCardPrintMsg.证件号码 = p.Cells[Col证件号码.Name].Value.ToString();
                                        tCardPrintMsg.证件姓名 = p.Cells[Col证件姓名.Name].Value.ToString();
                                    }
                                    else
                                    {
                                        tCardPrintMsg.证件号码 += "," + p.Cells[Col证件号码.Name].Value.ToString();
                                        tCardPrintMsg.证件姓名 += "," + p.Cells[Col证件姓名.Name].Value.ToString();
                                    }
                                }
                                
                                idcntNew += 1;
                                // Each card takes at least ZjNum ID rows and, up to ZjMaxNum, its
                                // even share of the rows entered, so the remaining cards still get
                                // theirs. For example, with ZjNum 1 and ZjMaxNum 3, buying 2 units
                                // with 4 ID rows gives each card two people, with 2 rows one each.
                                // With ZjNum 0 the first matching row is still bound, because the
                                // check runs after the increment.
                                if (idcntNew >= tticketkindEntity.ZjNum && !(idcntNew < tticketkindEntity.ZjMaxNum && idcntNew < (idall + cardcount - 1 - k) / cardcount))
                                {
                                    break;
                                }
                            }
                        }
                        // The print message is filled whether or not the kind prints, because the
                        // member record below reads its ID numbers.
                        tCardPrintMsg.Cardno = newCardno;
                        tCardPrintMsg.KindNo = KIndNO.ToString();
                        tCardPrintMsg.ReportID = tticketkindEntity.Report_ID;
                        tCardPrintMsg.票类名称 = tticketkindEntity.Name;
                        tCardPrintMsg.游玩项目 = tticketkindEntity.Description;
                        tCardPrintMsg.包含人次 = buycountorig.ToString();
                        tCardPrintMsg.票价 = price.ToString("N2");
                        // The discount prints as 0.00 because both amounts are the unit price.
                        tCardPrintMsg.优惠金额 = (tempwillmoney2 - tempwillmoney).ToString("N2");
                        tCardPrintMsg.实收金额 = tempwillmoney.ToString("N2");
                        tCardPrintMsg.有效期始 = starttime.ToString();
                        tCardPrintMsg.有效期至 = endtime.ToString();
                        tCardPrintMsg.售票员 = UserInfo.RealName;
                        tCardPrintMsg.售票员id = UserInfo.Id;
                        tCardPrintMsg.联系人 = _tpaidformain.People;
                        tCardPrintMsg.销售单位 = _tpaidformain.SocialNM;
                        if (IsPrint)
                        {
                            _PrintCardNoMsgList.Add(tCardPrintMsg);
                        }
                        #endregion

                        #region 生成ticketmoneyListEntity
                        // 单票价格金额表的子表记录
                        foreach (DataRow dr in tempdt.Rows)
                        {
                            // Each account row becomes a money record whose receivable, received
                            // and remaining amounts are its AddMoney times one unit. It also
                            // becomes a balance record holding that amount in both money fields,
                            // together with the account id.
                            ticketmoneyListEntity _ticketmoneyListEntity = new ticketmoneyListEntity();
                            _ticketmoneyListEntity.Cardno = newCardno;
                            _ticketmoneyListEntity.Logiccardno = newCardno;
                            _ticketmoneyListEntity.Passdt = dt;
                            _ticketmoneyListEntity.CheckIP = MachineMsg.GetAddressIP();
                            _ticketmoneyListEntity.Ecuno = 220;
                            _ticketmoneyListEntity.PosItem = 0;
                            _ticketmoneyListEntity.TerminalSerialno = 0;
                            _ticketmoneyListEntity.TerminalNum = Terminal;
                            _ticketmoneyListEntity.Rectype = 2;
                            _ticketmoneyListEntity.CardSerialno = 1;
                            _ticketmoneyListEntity.MerchantInfoID = UserInfo.MerchantID;
                            _ticketmoneyListEntity.Kind_no = tticketkindEntity.Id;
                            _ticketmoneyListEntity.PosItemType = DotNet.Utilities.ConvertUtil.ToInt(dr["AccountID"].ToString());
                            _ticketmoneyListEntity.BeforeMoney = 0;
                            _ticketmoneyListEntity.Rec_money = DotNet.Utilities.ConvertUtil.ToDecimal(dr["AddMoney"].ToString()) * buycountorig;
                            _ticketmoneyListEntity.LastMoney = DotNet.Utilities.ConvertUtil.ToDecimal(dr["AddMoney"].ToString()) * buycountorig;
                            _ticketmoneyListEntity.People_id = 0;
                            _ticketmoneyListEntity.IsWrite = 0;
                            _ticketmoneyListEntity.DeletionStateCode = 0;
                            _ticketmoneyListEntity.Enabled = 0;
                            _ticketmoneyListEntity.CreateBy = UserInfo.UserName;
                            _ticketmoneyListEntity.CreateOn = dt;
                            _ticketmoneyListEntity.CreateUserId = UserInfo.Id;
                            _ticketmoneyListEntity.OperateOrder = 1;
                            _ticketmoneyListEntity.Willmoney = DotNet.Utilities.ConvertUtil.ToDecimal(dr["AddMoney"].ToString()) * buycountorig;
                            _ticketmoneyListEntity.Rebate = 1;
                            _ticketmoneyListEntity.Posttimes = 0;
                            _ticketmoneyListEntity.Status = 0;
                            _ticketmoneyListEntity.BackMoney = 0;
                            _ticketmoneyListEntityList.Add(_ticketmoneyListEntity);

                            // 更新指标余额
                            tCardResCountEntity _tCardResCountEntity = new tCardResCountEntity();
                            _tCardResCountEntity.Cardno = newCardno;
                            _tCardResCountEntity.AllowMoney1 = _ticketmoneyListEntity.Rec_money;
                            _tCardResCountEntity.AllowMoney2 = _ticketmoneyListEntity.Rec_money;
                            _tCardResCountEntity.AllowTimes1 = 0;
                            _tCardResCountEntity.AllowTimes2 = 0;
                            _tCardResCountEntity.DayConsumeTimes = 0;
                            _tCardResCountEntity.LastConsumeTime = System.DateTime.Now;
                            _tCardResCountEntity.AllowTimesNinOne = 0;
                            _tCardResCountEntity.CardPosItemID = 0;
                            _tCardResCountEntity.KindNo = tticketkindEntity.Id;
                            _tCardResCountEntity.T_AccountID = _ticketmoneyListEntity.PosItemType;
                            _tCardResCountEntity.Voucher = "";
                            _tCardResCountEntity.ValidDateTimeBegin = starttime;
                            _tCardResCountEntity.ValidDateTimeEnd = endtime;
                            _tCardResCountEntity.CardStatus = 0;
                            _tCardResCountEntityList.Add(_tCardResCountEntity);
                        }

                        // Each area detail row becomes a times record, with Allowtimes times one
                        // unit as both its post and allowed times. It also becomes a balance
                        // record carrying those times, the row's NInOne value and its PosItem.
                        foreach (sightareadetailEntity se in stdlist)
                        {
                            ticketmoneyListEntity _ticketmoneyListEntity = new ticketmoneyListEntity();
                            _ticketmoneyListEntity.Cardno = newCardno;
                            _ticketmoneyListEntity.Logiccardno = newCardno;
                            _ticketmoneyListEntity.Passdt = dt;
                            _ticketmoneyListEntity.CheckIP = MachineMsg.GetAddressIP();
                            _ticketmoneyListEntity.Ecuno = 220;
                            _ticketmoneyListEntity.PosItem = se.PosItem;
                            _ticketmoneyListEntity.TerminalSerialno = 0;
                            _ticketmoneyListEntity.TerminalNum = UserInfo.EquipCode;
                            _ticketmoneyListEntity.Rectype = 2;
                            _ticketmoneyListEntity.CardSerialno = 1;
                            _ticketmoneyListEntity.MerchantInfoID = UserInfo.MerchantID;
                            _ticketmoneyListEntity.Kind_no = tticketkindEntity.Id;
                            _ticketmoneyListEntity.PosItemType = 0;
                            _ticketmoneyListEntity.BeforeMoney = 0;
                            _ticketmoneyListEntity.Rec_money = 0;
                            _ticketmoneyListEntity.LastMoney = 0;
                            _ticketmoneyListEntity.People_id = 0;
                            _ticketmoneyListEntity.IsWrite = 0;
                            _ticketmoneyListEntity.DeletionStateCode = 0;
                            _ticketmoneyListEntity.Posttimes = se.Allowtimes * buycountorig;
                            _ticketmoneyListEntity.Allowtimes = _ticketmoneyListEntity.Posttimes;
                            _ticketmoneyListEntity.Enabled = 0;
                            _ticketmoneyListEntity.CreateBy = UserInfo.UserName;
                            _ticketmoneyListEntity.CreateUserId = UserInfo.Id;
                            _ticketmoneyListEntity.OperateOrder = 1;
                            _ticketmoneyListEntity.Willmoney = 0;
                            _ticketmoneyListEntity.Rebate = 1;
                            _ticketmoneyListEntity.Status = 0;
                            _ticketmoneyListEntity.BackMoney = 0;
                            _ticketmoneyListEntityList.Add(_ticketmoneyListEntity);

                            // 更新指标余额
                            tCardResCountEntity _tCardResCountEntity = new tCardResCountEntity();
                            _tCardResCountEntity.Cardno = newCardno;
                            _tCardResCountEntity.AllowMoney1 = 0;
                            _tCardResCountEntity.AllowMoney2 = 0;
                            _tCardResCountEntity.DayConsumeTimes = 0;
                            _tCardResCountEntity.LastConsumeTime = System.DateTime.Now;
                            _tCardResCountEntity.AllowTimes1 = _ticketmoneyListEntity.Posttimes;
                            _tCardResCountEntity.AllowTimes2 = _ticketmoneyListEntity.Posttimes;
                            _tCardResCountEntity.AllowTimesNinOne = se.NInOne;
                            _tCardResCountEntity.CardPosItemID = _ticketmoneyListEntity.PosItem;
                            _tCardResCountEntity.KindNo = tticketkindEntity.Id;
                            _tCardResCountEntity.T_AccountID = 0;
                            _tCardResCountEntity.Voucher = "";
                            _tCardResCountEntity.ValidDateTimeBegin = starttime;
                            _tCardResCountEntity.ValidDateTimeEnd = endtime;
                            _tCardResCountEntity.CardStatus = 0;
                            _tCardResCountEntityList.Add(_tCardResCountEntity);
                        }
                        #endregion

                        #region 生成tCardFTInPosItemEntity
                        // Each area detail row also gets a split record. FTMoney is the row's
                        // Sale_TC times the card price, so 0.3 × 100.00 gives 30.00.
                        foreach (sightareadetailEntity se in stdlist)
                        {
                            tCardFTInPosItemEntity _tCardFTInPosItemEntity = new tCardFTInPosItemEntity();
                            _tCardFTInPosItemEntity.Name = "门票购票";
                            _tCardFTInPosItemEntity.Orderno = 0;
                            _tCardFTInPosItemEntity.Cardno = newCardno;
                            _tCardFTInPosItemEntity.KindNo = KIndNO;
                            _tCardFTInPosItemEntity.CardPrice = tempwillmoney;
                            _tCardFTInPosItemEntity.CardPostItem = se.PosItem;
                            _tCardFTInPosItemEntity.FTMoney = se.Sale_TC * tempwillmoney;
                            _tCardFTInPosItemEntity.Rate = se.Sale_TC;
                            _tCardFTInPosItemEntity.InType = 0;
                            _tCardFTInPosItemEntityList.Add(_tCardFTInPosItemEntity);
                        }
                        #endregion

                        #region 生成CardEntity
                        // Builds the card record, whose IDCount, amounts and unit come from the
                        // steps above. Its ID number and name lists are filled next.
                        cardEntity _cardEntity = new cardEntity();
                        _cardEntity.MerchantInfoID = UserInfo.MerchantID;
                        _cardEntity.Cardno = newCardno;
                        _cardEntity.Labno = newCardno;
                        _cardEntity.Logiccardno = "";
                        _cardEntity.MediumType = 1;
                        _cardEntity.Subject = "商品销售";
                        _cardEntity.Premakedate = dt;
                        _cardEntity.LevelStatus = 1;
                        _cardEntity.LevelUser = UserInfo.Id;
                        _cardEntity.Leveldate = dt;
                        _cardEntity.Usedate = dt;
                        _cardEntity.VIPMode = tticketkindEntity.VIPMode;
                        _cardEntity.KindName = tticketkindEntity.Name;
                        _cardEntity.Name = "售票";
                        _cardEntity.Makedate = dt;
                        _cardEntity.Makeuser = UserInfo.Id;
                        _cardEntity.Starttime = starttime;
                        _cardEntity.Endtime = endtime;
                        _cardEntity.Orderno = 0;
                        _cardEntity.IDCount = realysameid;
                        _cardEntity.Cipher = "";
                        _cardEntity.BuildDate = dt;
                        _cardEntity.Paidtype = _tpaidformain.Paidtype;
                        _cardEntity.BillType = _tpaidformain.BillType;
                        _cardEntity.Kind_no = KIndNO;
                        _cardEntity.KindName = tticketkindEntity.Name;
                        _cardEntity.Condition = 0;
                        _cardEntity.CardStatus = 0;
                        _cardEntity.Enabled = 1;
                        _cardEntity.DeletionStateCode = 0;
                        _cardEntity.Allowtimes = 0;
                        _cardEntity.Saletimes = buycountorig;
                        _cardEntity.Price = price;
                        _cardEntity.Price2 = price;
                        _cardEntity.AllowTimesType = 0;
                        _cardEntity.CardSerialno = 0;
                        _cardEntity.Lastmoney = 0;
                        _cardEntity.Lastmoney2 = 0;
                        _cardEntity.Orgprice = price;
                        _cardEntity.Rec_money = tempwillmoney;
                        _cardEntity.Will_money = tempwillmoney2;
                        _cardEntity.YouHuiMoney = tempwillmoney2 - tempwillmoney;
                        _cardEntity.Backmoney = 0;
                        _cardEntity.SocialNM = selSupplierItem.Tag.ToString();
                        _cardEntity.Socialno = selSupplierItem.Value.ToString();

                        _cardEntity.Bodate = dt.Date;
                        tCardPrintMsg.游玩日期 = dt.Date.ToString("yyyy-MM-dd");
                        tCardPrintMsg.售票时间 = dt.ToString("yyyy-MM-dd HH:mm:ss");
                        tCardPrintMsg.打印时间 = dt.ToString("yyyy-MM-dd HH:mm:ss");
                        tCardPrintMsg.是否含保险 = "不含保险";
                        tCardPrintMsg.保险价格 = "0";
                        tCardPrintMsg.保险金额 = "0";
                        tCardPrintMsg.售票员 = UserInfo.RealName;
                        tCardPrintMsg.售票员id = UserInfo.Id;
                        // The people list holds links for every card built so far, so only those
                        // with this card's number are joined, comma-separated, into Idnolist and
                        // Idnamelist.
                        foreach (tCardNoAndPeopleEntity Entity in _tCardNoAndPeopleEntityList)
                        {
                            if (Entity.Cardno == _cardEntity.Cardno)
                            {
                                if (string.IsNullOrEmpty(_cardEntity.Idnolist))
                                {
                                    _cardEntity.Idnolist = Entity.IDNumber;
                                    _cardEntity.Idnamelist = Entity.Name;
                                }
                                else
                                {
                                    _cardEntity.Idnolist = _cardEntity.Idnolist + "," + Entity.IDNumber;
                                    _cardEntity.Idnamelist = _cardEntity.Idnamelist + "," + Entity.Name;
                                }
                            }
                        }
                        _cardEntityList.Add(_cardEntity);
                        #endregion
						
						#region 补生成tVIPMemberCardEntity
                        // Builds one member record per card. The phone becomes the account, the
                        // contact person the name, and the print message's joined ID numbers the
                        // ID field. For kinds that are not real-name, that field holds whatever
                        // the print message has. StringUtil.GetNewObjId gives the record a new id.
                        tVIPMemberCardEntity cm = new tVIPMemberCardEntity();
                        cm.Account = _tpaidformain.Phone;
                        cm.Bankcardno = "";
                        cm.Bdate = _cardEntity.Starttime;
                        cm.Cardno = _cardEntity.Cardno;
                        cm.CreateOn = System.DateTime.Now;
                        cm.Cunum = -1000;
                        cm.Edate = _cardEntity.Endtime;
                        cm.Idname = _tpaidformain.People;
                        cm.Idno = tCardPrintMsg.证件号码;
                        cm.Isyuanzhu = 0;
                        cm.Mcid = StringUtil.GetNewObjId();
                        cm.Pdate = _cardEntity.Makedate;
                        cm.State = 1;
                        cm.Ticketid = tticketkindEntity.Code.ToString();
                        cm.Ticketname = tticketkindEntity.Name;
                        cm.Vcname = "会员卡";
                        cm.Vctype = 1;
                        cm.Vn = 0;
                        _tVIPMemberCardEntityList.Add(cm);
                        #endregion
                    }
                    #endregion
                }
                #endregion

                #region 保存记录
                string statusCode1 = "";
                string message1 = "";
                string returnstr = "";
                // The message and DoEvents show the saving notice before the blocking save call.
                ListBoxAdd("保存中,请勿关闭系统", true);
                Application.DoEvents();
                // All records for the sale are written in one service call. Pre-printed numbers
                // already present as earlier sale records are marked deleted in the same
                // transaction, so a failed save keeps them. Only an OK status counts as success,
                // and any other status leaves the screen contents in place for a retry.
                DBServiceHelper.Run(() =>
                {
                    if (_deleteCardnoList.Count > 0)
                    {
                        //  将之前售票预售的票号删除掉
                        DBServiceHelper.tcardsaledService.BatchSetDeleteByCardno(UserInfo, _deleteCardnoList);
                    }
                    returnstr = DBServiceHelper.tpaidformainService.SaveNew2(UserInfo, _tpaidformain, ticketpaywayEntityLst, _tPayInfoEntity, _cardEntityList,
                            _tCardFTInPosItemEntityList, _ticketmoneyListEntityList, _tCardNoAndPeopleEntityList,
                            _CardStockEntityList, _tCardResCountEntityList, _tcardsaledEntityList, 
                            _tVIPMemberCardEntityList, out statusCode1, out message1);
                    if (statusCode1 != StatusCode.OK.ToString())
                    {
                        throw new BusinessException(message1);
                    }
                }, out message1);
                // statusCode1 starts empty. So unless SaveNew2 reported OK, the message is shown
                // and the handler returns with the screen unchanged.
                if (statusCode1 != StatusCode.OK.ToString())
                {
                    ListBoxAdd_Value = message1;
                    return;
                }
                #endregion

                // Marks the sale as saved, so the finally block clears the screen.
                isBreakFinally = true;
                // Orderno keeps the number SaveNew2 returned. The bill button and the print
                // messages both use it.
                Orderno = returnstr;
                string printstr = "销售成功,销售单号为[" + Orderno + "]";
                // Printing happens only when there are no pre-printed numbers. In that case each
                // message in the print list gets the order number and goes to
                // TicketCode.PrintTicket. With pre-printed numbers, the sold numbers are only
                // listed.
                if (Grid预制票号.Rows.Count == 0) printstr += ",打印门票" + _PrintCardNoMsgList.Count + "张";

                ListBoxAdd(printstr, true);

                if (Grid预制票号.Rows.Count == 0)
                {
                    for (int i = 0; i < _PrintCardNoMsgList.Count; i++)
                    {
                        _PrintCardNoMsgList[i].销售单号 = Orderno;
                        TicketCode.PrintTicket(_PrintCardNoMsgList[i]);
                        ListBoxAdd_Value = "打印门票[" + _PrintCardNoMsgList[i].Cardno + "]";
                    }
                }
                else
                {
                    foreach (CardStockEntity ee in _CardStockEntityList)
                    {
                        ListBoxAdd("售出门票[" + ee.Cardno + "]", true);
                    }
                }
                #endregion
            }
            catch (Exception error)
            {
                ListBoxAdd_Value = error.Message;
            }
            finally
            {
                // Runs on every exit after the flag was claimed: it releases the flag, clears the
                // grids only after a save, and restores the cursor. EmptyData comes after the
                // release because it refuses while the flag is set.
                HandleRecMoney = false;
                if (isBreakFinally == true)
                {
                    EmptyData();
                }
                this.Cursor = Cursors.Default;
            }
        }

        private void tvOrganize_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Reloads the kind list for the new node only after the form has finished loading. A
            // cleared selection empties the list.
            if (this.FormLoaded == true)
            {
                if (tvOrganize.SelectedNode != null)
                {
                    LoadData();
                }
                else
                {
                    this.GridTicket.DataSource = null;
                }
            }
        }

        private void buttonExtend5_Click_1(object sender, EventArgs e)
        {
            // The Tag toggles between 0 and 1 and is compared as text. Starting enables the timer,
            // which polls the reader every 300 ms through t_ReadCard_Tick, and stopping disables
            // it.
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

        private void textBoxExtend3_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the start box moves focus to the end box when a start number is present;
            // otherwise focus stays in the start box. Marking the key handled stops the TextBox
            // from processing the Enter character.
            if (e.KeyChar == '\r')
            {
                if (this.textBoxExtend3.Text.Trim().Length > 0)
                {
                    this.textBoxExtend4.SelectAll();
                    this.textBoxExtend4.Focus();
                }
                else
                {
                    this.textBoxExtend3.SelectAll();
                    this.textBoxExtend3.Focus();
                }
                e.Handled = true;
            }
        }

        private void textBoxExtend4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the end box expands the start-to-end range into card numbers and adds each
            // one through AddCard.
            if (e.KeyChar == '\r')
            {
                try
                {
                    string Start = this.textBoxExtend3.Text.Trim();
                    if (Start.Length <= 0)
                    {
                        ListBoxAdd("请先录入起始票号", true);
                        this.textBoxExtend3.Focus();
                        return;
                    }
                    string End = this.textBoxExtend4.Text.Trim();
                    if (End.Length <= 0)
                    {
                        ListBoxAdd("请先录入结束票号", true);
                        this.textBoxExtend1.Focus();
                        return;
                    }

                    // Both numbers must share their first four characters, from which the range
                    // is expanded. Any mismatch is rejected before the range is expanded.
                    if (Start.Substring(0, 4) != End.Substring(0, 4))
                    {
                        ListBoxAdd("起始票号和结束票号的条码标识(前三位号码)不一致,录入失败", true);
                        return;
                    }

                    // A number is read as four header characters, a two-character check value at
                    // positions 4 and 5, and the rest. The check value must equal TicketCode.f_CRC
                    // of the header joined with the rest, and both ends of the range are checked.
                    string s = Start.Substring(0, 4) + Start.Substring(6, Start.Length - 6);
                    if (TicketCode.f_CRC(s) != Start.Substring(4, 2))
                    {
                        ListBoxAdd("票号[" + Start + "]非法,录入失败", true);
                        return;
                    }
                    s = End.Substring(0, 4) + End.Substring(6, End.Length - 6);
                    if (TicketCode.f_CRC(s) != End.Substring(4, 2))
                    {
                        ListBoxAdd("票号[" + End + "]非法,录入失败", true);
                        return;
                    }

                    int iStart = 0;
                    int iEnd = 0;
                    try
                    {
                        // The last six characters of each number are its serial. A non-numeric
                        // serial is reported and stops the entry.
                        iStart = ConvertUtil.ToInt32(Start.Substring(Start.Length - 6, 6));
                        iEnd = ConvertUtil.ToInt32(End.Substring(End.Length - 6, 6));
                    }
                    catch (Exception error)
                    {
                        ListBoxAdd(error.Message, true);
                        return;
                    }
                    if (iStart > iEnd)
                    {
                        ListBoxAdd("起始票号与结束票号不是递增连续票号,录入失败", true);
                        return;
                    }
                    
                    string tempheader = Start.Substring(0, 4);
                    // Each serial from start to end inclusive is padded to six digits and rebuilt
                    // as header, check value and serial, so serials 120 to 123 give four numbers.
                    // The first refused number stops the loop, and numbers already added remain in
                    // the list.
                    for (int i = 0; i < iEnd - iStart + 1; i++)
                    {
                        string newhead = (iStart + i).ToString().PadLeft(6, '0');
                        string newCardno = tempheader + TicketCode.f_CRC(tempheader + newhead) + newhead;
                        if (!AddCard(newCardno))
                            return;
                    }
                }
                catch (Exception error)
                {
                    ListBoxAdd("异常:" + error.Message, true);
                }
                finally
                {
                    // Runs on every path, clearing both boxes and returning focus to the start
                    // box.
                    this.textBoxExtend3.Text = "";
                    this.textBoxExtend4.Text = "";
                    this.textBoxExtend3.Focus();
                }
            }
        }

        /// <summary>
        /// Validates one card number and adds it to the pre-printed list. It returns false when the
        /// number is refused, so callers stop. A number already in the list returns true after
        /// asking whether to remove it, so range entry carries on.
        /// </summary>
        private bool AddCard(string Cardno)
        {
            try
            {
                bool isAdd = false;

                //判断票号是否已添加到预制列表
                for (int i = 0; i < Grid预制票号.Rows.Count; i++)
                {
                    if (Grid预制票号.Rows[i].Cells[Col票号.Name].Value.ToString() == Cardno)
                    {
                        if (FrmShowMessage.Show("票号[" + Cardno + "]已在列表,确定删除吗?", ShowMessageButton.OKCancel) == DialogResult.OK)
                        {
                            Grid预制票号.Rows.RemoveAt(i);
                        }
                        isAdd = true;
                        break;
                    }
                }
                if (isAdd == true) return true;

                // The number must exist in card stock and have a non-empty id.
                CardStockEntity cs = DBServiceHelper.CardStockService.GetEntityByCardno(UserInfo, Cardno);
                if (cs == null || string.IsNullOrEmpty(cs.Id.ToString()))
                {
                    ListBoxAdd("票号[" + Cardno + "]未入库,不能销售", true);
                    return false;
                }

                //判断是否已售出
                if (cs.Status == null || cs.Status.Value != 0)
                {
                    //售出的状态处理
                    if (GetSystemInfo().ICCardBackStock == 1)
                    {
                        //不允许重复销售
                        ListBoxAdd("票号[" + Cardno + "]已售出,不能重复销售", true);
                        return false;
                    }
                    else
                    {
                        //根据售出时间,判断是否在今天内售出
                        TimeSpan ts = (System.DateTime.Now - cs.SaleDate).Value;
                        // A null or non-zero status counts as sold. When ICCardBackStock is 1 that
                        // is refused. Otherwise a card sold less than 24 hours ago needs
                        // confirmation, and older sales pass without a prompt.
                        if (ts.TotalDays < 1)
                        {
                            //提示今天已销售确定继续
                            if (FrmShowMessage.Show("当前IC卡在今天内已售出，确定继续操作吗?", ShowMessageButton.OKCancel) != DialogResult.OK)
                                return false;
                        }
                    }
                }

                // Only the user recorded as LevelUserID on the stock entry may sell it. Otherwise
                // the refusal shows that user's real name.
                if (cs.LevelUserID.ToString() != UserInfo.Id)
                {
                    BaseUserEntity userEntity = DotNetService.Instance.UserService.GetEntity(UserInfo, cs.LevelUserID.ToString());
                    ListBoxAdd("票号[" + Cardno + "]的权限人为[" + userEntity.RealName + "],当前用户不可销售", true);
                    return false;
                }

                ticketkindEntity tke = DBServiceHelper.ticketkindService.GetEntity(UserInfo, cs.Kind_no.ToString());
                if (tke == null || tke.Id.ToString() == "" || string.IsNullOrEmpty(tke.Id.ToString()))
                {
                    ListBoxAdd("票号[" + Cardno + "]所属票类不存在,不能销售", true);
                    return false;
                }

                //Grid售票汇总 已有的票类判断
                int tkcount = 0;                    //total count
                for (int i = 0; i < Grid售票汇总.Rows.Count; i++)
                {
                    if (Grid售票汇总.Rows[i].Cells[Col票类ID.Name].Value.ToString() == tke.Id.ToString())
                    {
                        tkcount = DotNet.Utilities.ConvertUtil.ToInt(Grid售票汇总.Rows[i].Cells[Col购买数量.Name].Value.ToString());
                        break;
                    }
                }
                int preidcount = 0;                    //preset count
                for (int i = 0; i < Grid预制票号.Rows.Count; i++)
                {
                    if (Grid预制票号.Rows[i].Cells[Col票类ID2.Name].Value.ToString() == tke.Id.ToString())
                    {
                        preidcount = preidcount + 1;
                    }
                }
                // tkcount is this kind's quantity in the sale summary, and preidcount is how many
                // of its numbers are already entered. A new number is accepted only while
                // preidcount is below tkcount. With 2 bought and 2 entered a third is refused, and
                // a kind missing from the summary has tkcount 0. Only after these checks does a
                // sold card go through IC卡回库, and a false result there refuses it.
                if (preidcount >= tkcount)
                {
                    ListBoxAdd_Value = "票类[" + tke.Name + "]的购票数量为[" + tkcount + "]，录入该票类的票号数量超出购票数量";
                    return false;
                }

                //执行回库操作: 已售出的卡在各项检查通过后才回库
                if (cs.Status != 0 && !IC卡回库(Cardno))
                {
                    return false;
                }

                // The row's cells follow the designer column order: stock id, kind id, card
                // number, kind name.
                DataGridViewRow r = new DataGridViewRow();
                foreach (DataGridViewColumn col in Grid预制票号.Columns)
                {
                    r.Cells.Add(col.CellTemplate.Clone() as DataGridViewCell);
                }

                r.Cells[0].Value = cs.Id.ToString();
                r.Cells[1].Value = tke.Id.ToString();
                r.Cells[2].Value = Cardno;
                r.Cells[3].Value = tke.Name.ToString();
                Grid预制票号.Rows.Add(r);
                Application.DoEvents();
                return true;
            }
            catch (Exception error)
            {
                ListBoxAdd_Value = error.Message;
                return false;
            }
            finally
            {
                // Rebuilds the entry summary after every call, success or failure. It groups the
                // pre-printed rows by kind name and counts them, so A, A, B gives A 2 and B 1.
                Grid录入汇总.Rows.Clear();
                for (int i = 0; i < Grid预制票号.Rows.Count; i++)
                {
                    string kindno = Grid预制票号.Rows[i].Cells[Col票类2.Name].Value.ToString();
                    int n = -1;
                    for (int j = 0; j < Grid录入汇总.Rows.Count; j++)
                    {
                        if (kindno == Grid录入汇总.Rows[j].Cells[Col票类3.Name].Value.ToString())
                        {
                            n = j;
                            break;
                        }
                    }
                    if (n > -1)
                    {
                        Grid录入汇总.Rows[n].Cells[Col录入数量.Name].Value = DotNet.Utilities.ConvertUtil.ToInt(Grid录入汇总.Rows[n].Cells[Col录入数量.Name].Value.ToString()) + 1;
                    }
                    else
                    {
                        DataGridViewRow r = new DataGridViewRow();
                        foreach (DataGridViewColumn col in Grid录入汇总.Columns)
                        {
                            r.Cells.Add(col.CellTemplate.Clone() as DataGridViewCell);
                        }

                        r.Cells[0].Value = kindno;
                        r.Cells[1].Value = 1;
                        Grid录入汇总.Rows.Add(r);
                        Application.DoEvents();
                    }
                }
            }
        }

        private void t_ReadCard_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while reading so no new tick starts during this one, including
            // while AddCard shows a message box. It is restarted in finally.
            this.t_ReadCard.Enabled = false;
            string usercardno = "";
            bool isUserth = false;
            CardReader ObjCardReader = null;
            try
            {
                string s2 = string.Empty;
                BaseForm.bICCardReader_Active = true;

                // CardReader_GetICBaseCardNO fills ObjCardReader by reference and returns the read
                // number in usercardno. An empty number means there is nothing to add.
                CardReader_GetICBaseCardNO(this.Text, ref ObjCardReader, out usercardno, out s2, true, true);
                if (usercardno != "")
                {
                    isUserth = AddCard(usercardno);

                }
            }
            catch (Exception error)
            {
                ListBoxAdd("异常:" + error.Message, true);
            }
            finally
            {
                // Halt is called on the reader only when AddCard returned true, which includes a
                // number that was already listed.
                if (isUserth == true) ObjCardReader.Halt(true);
                t_ReadCard.Enabled = true;
            }
        }
        #endregion 票务信息读取
    }
}
