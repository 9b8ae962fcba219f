/*
 * Lets the operator start rentals from item buttons and review or cancel the current user's rental
 * records for today. FormOnLoad builds the category tree, then the item buttons for the selected
 * category, then the record grid; selecting a tree node rebuilds the buttons. An item button opens
 * the add dialog, and the grid refreshes when it closes. The grid's cancel column checks the
 * record, asks for confirmation and authorization, then sends the cancelled record, a stock update
 * and an optional balance refund to RentCancel. 租赁物品Lst keeps the pool of item buttons across
 * reloads, and 选中单号 carries a cancelled record's id into the next refresh so its row is
 * reselected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DotNet.Utilities;
using DotNet.Business.OneCard;
using DotNet.WinForm.CommonModule.Utilities.UserControl;

namespace DotNet.WinForm
{
    public partial class Frm门票租赁 : BaseForm
    {
        
        public Frm门票租赁()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pool of item buttons in gdLocker; reloads hide and reuse them instead of creating new
        /// controls each time.
        /// </summary>
        List<ButtonExtend> 租赁物品Lst = new List<ButtonExtend>();
        /// <summary>
        /// Id of the record to reselect after the next grid refresh; buttonExtend14_Click clears it
        /// after every refresh.
        /// </summary>
        string 选中单号 = "";
        #region 重载方法
        public override void FormOnLoad()
        {
            try
            {
               
                #region 初始化控件
                // The designer's sample button is removed and disposed so gdLocker shows only
                // buttons built from data.
                gdLocker.Controls.Remove(buttonExtend7);
                buttonExtend7.Dispose();
                // The order matters: the tree must exist before GetOrganizeList reads its selected
                // node.
                LoadTree();
                GetOrganizeList();
                // Null arguments are fine because the handler ignores sender and e.
                buttonExtend14_Click(null, null);
                #endregion
            }
            catch (Exception ex)
            {
                base.ListBoxAdd_Value = ex.Message;
            }
  
        }
        #endregion

        /// <summary>
        /// Builds a single root node, then hands the whole catalogue table to loadtree with the
        /// parent, id and name column names.
        /// </summary>
        public void LoadTree()
        {
            try
            {
                string sql = "";
                TreeNode tn = null;
                tn = new TreeNode();
                this.treeView1.Nodes.Clear();
                this.treeView1.BeginUpdate();

                this.treeView1.Nodes.Add(tn);

                // Only categories of type 租赁物品 are read here, and only the first row is used, to
                // name the root.
                sql = "select id ,isnull(parentid,0) as parentid,name   from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0   and sType= '租赁物品' ";
                sql += " order by ParentID,SortCode";

                DataTable dataSource = DBServiceHelper.businessDbHelper.Fill(sql);
                if (dataSource.Rows.Count > 0)
                {
                    // Because of the ORDER BY, the first row is the one with the lowest ParentID;
                    // deleted rows are excluded, and a null parent counts as 0.
                    tn.Text = dataSource.Rows[0]["name"].ToString();
                    tn.Tag = dataSource.Rows[0]["id"].ToString();
                }
                else
                {
                    // With no 租赁物品 category, the root gets a fixed caption and id "0".
                    tn.Text = "租赁物品";
                    tn.Tag = "0";
                }

                // This query has no sType filter, so every undeleted category row goes to
                // loadtree.
                sql = "select id ,isnull(parentid,0) as parentid,name   from  tGoodsCatalogue  where ISNULL(DeletionStateCode,0)=0   ";
                sql += " order by ParentID,SortCode";
                DataTable dataSource1 = DBServiceHelper.businessDbHelper.Fill(sql);
                loadtree(tn, dataSource1, "parentid", "id", "name", "");
                this.treeView1.EndUpdate();
                // Setting SelectedNode can raise AfterSelect, which reloads the item buttons
                // through GetOrganizeList.
                this.treeView1.SelectedNode = tn;
                
                this.treeView1.ExpandAll();
            }
            catch (Exception ex)
            {
                this.ListBoxAdd(ex.Message, true);
            }
        }

        /// <summary>
        /// Shows one button per ticket kind in the selected category, reusing hidden pool buttons
        /// before creating new ones.
        /// </summary>
        private void GetOrganizeList()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The two deposit and top-up kinds are excluded so they never appear as rentable
                // items.
                string sql = @"select a.id,  a.Name as 物品名称   from  ticket_kind a  
                                    where  isnull(a.DeletionStateCode,0)=0  and a.name  not in ('租赁押金','租赁充值') ";
                // The selected node is turned into a TicketGroup IN filter by
                // GetTreeViewNodeFilterStr2; with no selection, all kinds are listed.
                if (this.treeView1.SelectedNode != null)
                    sql = sql + " and  a.TicketGroup in " + GetTreeViewNodeFilterStr2(this.treeView1.SelectedNode);

                DataTable ds = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);

                ButtonExtend btn;
                // Every pooled button is hidden first, so kinds missing from the new result stay
                // hidden.
                foreach(ButtonExtend arr in 租赁物品Lst)
                {
                    btn = arr ;
                    btn.Visible = false;
                }

                foreach (DataRow dr in ds.Rows)
                {
                    btn = null;
                    // Takes the first hidden button. For example, with 5 pooled buttons and 7
                    // rows, rows 1 to 5 reuse them and rows 6 and 7 create new ones; with 3 rows,
                    // 2 buttons stay hidden.
                    foreach (ButtonExtend arr in 租赁物品Lst)
                    {
                        if (!arr.Visible)
                        {
                            btn = arr;
                            break;
                        }
                    }


                    if (btn != null)
                    {
                        btn.Visible = true;
                        // Tag holds the ticket_kind id that 选中物品 passes to the add dialog.
                        btn.Tag = dr["id"].ToString();
                        btn.Text = dr["物品名称"].ToString();
                    }
                    else
                    {
                        btn = new ButtonExtend();
                        租赁物品Lst.Add(btn);
                        this.gdLocker.Controls.Add(btn);

                        btn.Visible = true;
                        btn.BackColor = System.Drawing.Color.Beige;
                        btn.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
                        btn.FlatAppearance.BorderSize = 2;
                        btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.WhiteSmoke;
                        btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        btn.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        btn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        // The location is only nominal, because FlowLayoutPanel arranges its child
                        // controls itself.
                        btn.Location = new System.Drawing.Point(24, 24);
                        btn.Margin = new System.Windows.Forms.Padding(4, 4, 20, 20);
                        btn.Name = "buttonExtend7_" + dr["id"].ToString();
                        btn.Size = new System.Drawing.Size(135, 104);
                        btn.Tag = dr["id"].ToString() ;
                        btn.Text = dr["物品名称"].ToString();
                        btn.UseVisualStyleBackColor = false;
 
                        // The handler is attached only when a button is created, so reusing a
                        // button never adds a second subscription.
                        btn.Click += new EventHandler(选中物品);
                    }
                }
            }
            catch (System.Exception ex)
            {
                ProcessException(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            GetOrganizeList();
        }

        /// <summary>
        /// Opens the modal add dialog for the clicked kind and refreshes the grid however the
        /// dialog closes.
        /// </summary>
        private void 选中物品(object sender, EventArgs e)
        {
            Frm门票租赁新增 fm = null;
            try
            {
                ButtonExtend btn = (ButtonExtend)sender;

                // Hidden pool buttons are ignored.
                if (!btn.Visible)
                    return;

                fm = new Frm门票租赁新增();
                fm.物品ID = btn.Tag.ToString() ;
                fm.ShowDialog();
                buttonExtend14_Click(null, null);
            }
            catch (System.Exception ex)
            {
                ListBoxAdd(ex.Message, true);
            }
            finally
            {
                // The dialog is disposed even if showing it throws.
                if (fm != null)
                    fm.Dispose();
            }
        }

        /// <summary>
        /// Refresh handler, also wired to EdtCardno.TextChanged, so each edit of the card box runs
        /// the query again.
        /// </summary>
        private void buttonExtend14_Click(object sender, EventArgs e)
        {
            try
            {

                // Rows are limited to records created by the logged-in user and last modified
                // today, comparing yyyy-mm-dd strings. 合计金额 is the sum of the three money columns;
                // for example, 50 + 20 + 0 gives 70.
                string sql = @"select a.id as 租赁单号,b.name as 租赁物品,a.RentMoney2 as 租赁价格,a.RentMoney as 租赁租金,
a.RentBadMoney as 租赁报损, (a.RentMoney2 +a.RentMoney+a.RentBadMoney) as 合计金额, c.id as 腕带编号,
                            a.BeginTime as 租赁时间, a.EndTime as 结束时间, a.Orderno as 收款单号,a.Code as 收款凭证票号,
case a.State when 0 then '租赁中' when 1 then '已归还' when 2 then '已撤销' else ''  end as 租赁状态,a.BadMsg as 报损备注
                            from RentRecordList a 
                            left join ticket_kind b on a.Kindno=b.id 
                            left join card c on a.CardNo=c.CardNo 
                            where a.CreateUserId= " + UserInfo.Id + @" and convert(varchar(10),a.ModifiedOn,120)=convert(varchar(10),getdate(),120)  ";
                if (EdtCardno.Text.Trim() != "")
                {
                    // Single quotes are doubled so the entered text stays inside the SQL string
                    // literal.
                    string cardNo = EdtCardno.Text.Trim().Replace("'", "''");
                    // The text matches either the stored card number or the card row's id, shown
                    // in the grid as 腕带编号.
                    sql = sql + " and (a.cardno ='" + cardNo + "' or cast(c.id as varchar(20))='" + cardNo + "')";
                }

                if (comboBox1.Text.Trim() != "")
                    sql =sql+   " and a.State=" + comboBox1.SelectedIndex;

                sql = sql + " order by a.ModifiedOn desc";
                DataTable dt = DBServiceHelper.businessDbHelper.Fill(UserInfo, sql);
                // Turning off auto-generation keeps only the designer columns, which bind through
                // DataPropertyName.
                this.Grd可消费项目列表.AutoGenerateColumns = false;
                this.Grd可消费项目列表.DataSource = dt;
                if (选中单号 != "")
                {
                    // Finds the row whose 租赁单号 equals 选中单号 and makes it current; clearing 选中单号
                    // afterwards stops later refreshes from jumping to it.
                    for (int i = 0; i < this.Grd可消费项目列表.RowCount; i++)
                    {
                        if (选中单号 == this.Grd可消费项目列表.Rows[i].Cells[this.Col租赁单号.Name].Value.ToString())
                        {
                            this.Grd可消费项目列表.CurrentCell = this.GetFocusCell(this.Grd可消费项目列表, i);
                            break;
                        }
                    }
                }
                选中单号 = "";
            }
            catch (System.Exception ex)
            {
                base.ListBoxAdd_Value = ex.Message;
            }

        }

        /// <summary>
        /// Clearing a non-empty card box raises TextChanged, so the grid can refresh more than once
        /// here.
        /// </summary>
        private void buttonExtend1_Click(object sender, EventArgs e)
        {
            EdtCardno.Text = "";
            comboBox1.Text = "";
            buttonExtend14_Click(null, null);
        }

        /// <summary>
        /// Only clicks on the cancel column do anything; header clicks arrive with negative indices
        /// and are ignored.
        /// </summary>
        private void Grd可消费项目列表_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            
            try
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }
               
                if (this.Grd可消费项目列表.Columns[e.ColumnIndex] == this.Col撤销租赁)
                {
                    // The record is reloaded by id, so the state check below uses stored data, not
                    // the grid's copy.
                    RentRecordListEntity entity = DotNet.Business.OneCard.DBServiceHelper.RentRecordListService.GetEntity(UserInfo, this.Grd可消费项目列表.Rows[e.RowIndex].Cells[Col租赁单号.Name].Value.ToString());

                    // State 1 (returned) and state 2 (cancelled) both block cancellation; only 0
                    // (in rental) continues.
                    if (entity.State > 0)
                    {
                        ListBoxAdd("该租赁单非在租状态，无法撤销", true);
                        return;
                    }
                    if (FrmShowMessage.Show("确定对租赁单[" + entity.Id + "]进行撤销吗？撤销后将返还已扣除的金额", ShowMessageButton.OKCancel) == DialogResult.OK)
                    {
                        FrmBackTicket_Authorize frm = null;
                        try
                        {
                            #region 授权验证
                            // The authorization dialog is skipped for users with this permission
                            // and for administrators; for other users, closing it without OK
                            // aborts the cancellation.
                            if (!IsAuthorized("ZuLinAuthorize_CancelZuLIn", "撤销租赁") && !UserInfo.IsAdministrator && !UserInfo.IsSuperAdministrator)
                            {
                                try
                                {
                                    frm = new FrmBackTicket_Authorize();
                                    frm.AuthorizeCode = "ZuLinAuthorize_CancelZuLIn";
                                    frm.AuthorizeText = "撤销租赁";
                                    frm.ParentName = this.Name;
                                    frm.ParentText = this.Text;
                                    if (frm.ShowDialog() == DialogResult.OK)
                                    {
                                        base.ListBoxAdd_Value = frm.AuthorizeUserID + ",授权[撤销租赁]成功";
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                catch (System.Exception ex)
                                {
                                    base.ListBoxAdd_Value = ex.Message;
                                    return;
                                }
                                finally
                                {
                                    if (frm != null) frm.Dispose();
                                }
                            }
                        #endregion

                            entity.ModifiedBy =  UserInfo.RealName;
                            // Server time is used for the modification time, and the end time is
                            // formatted from that same value.
                            entity.ModifiedOn = QueryServer.GetServerDateTime2(UserInfo);
                            entity.ModifiedUserId = UserInfo.Id;
                            entity.EndTime = entity.ModifiedOn.Value.ToString("yyyy-MM-dd HH:mm:ss");
                            entity.State = 2;

                            // The amount is read before the money fields are zeroed; only
                            // RentMoney2 (租赁价格) is refunded, not the rent or the damage amount.
                            decimal 合计金额 = entity.RentMoney2.Value;
                            entity.RentBadMoney = 0;
                            entity.RentMoney = 0;
                            entity.RentMoney2 = 0;
                            entity.BadMsg = "";
                            entity.ILongTime = 0;
                            entity.Description = "撤销租赁";
                            entity.RentFeeMsg = "";

                            List<String> sqlList = new List<string>();
                            // Cancelling returns one unit of the kind to stock.
                            sqlList.Add(
                                   " update ticket_kind set Stock = Stock+1 where  id=" + entity.Kindno
                               );


                            ticketmoneyListEntity ticketListEntity = null;
                            // With nothing to refund, ticketListEntity stays null and only the
                            // record and stock updates are sent.
                            if (合计金额 > 0)
                            {
                                //退押金
                                string sqlCard = "select *  from card where cardno ='" + (entity.CardNo == null ? null : entity.CardNo.Replace("'", "''")) + @"'  ";
                                DataTable dtCard = DBServiceHelper.businessDbHelper.Fill(UserInfo, sqlCard);
                                // If no card row matches, Rows[0] throws, and the message is shown
                                // by the catch around this block.
                                cardEntity CardEntity = new cardEntity(dtCard.Rows[0]);
                                // The balance update is also matched on the card's Orderno, not
                                // only on the card number.
                                sqlList.Add("update card set Lastmoney = isnull(Lastmoney,0)+" + 合计金额 + " where cardno = '" + (CardEntity.Cardno == null ? null : CardEntity.Cardno.Replace("'", "''")) + "' and Orderno=" + CardEntity.Orderno);
                                ticketListEntity = new ticketmoneyListEntity();
                                ticketListEntity.Orderno = entity.Orderno;
                                ticketListEntity.Cardno = entity.CardNo;
                                ticketListEntity.Name = "租赁余额";
                                ticketListEntity.Logiccardno = "";
                                ticketListEntity.Passdt = entity.ModifiedOn;
                                ticketListEntity.CheckIP = "";
                                ticketListEntity.Ecuno = 220;
                                ticketListEntity.Mcno = "";
                                ticketListEntity.PosItem = 0;
                                ticketListEntity.TerminalSerialno = 0;
                                ticketListEntity.TerminalNum = "";
                                ticketListEntity.Rectype = 4;//充值metype  4:租金
                                ticketListEntity.CardSerialno = 1;
                                ticketListEntity.Kind_no = entity.Kindno;//物品id
                                ticketListEntity.PosItemType = 0;

                                // The record shows the balance before and after. For example, a
                                // balance of 30 plus a refund of 50 gives a LastMoney of 80.
                                ticketListEntity.BeforeMoney = CardEntity.Lastmoney;
                                ticketListEntity.Rec_money = 合计金额;
                                ticketListEntity.LastMoney = CardEntity.Lastmoney + 合计金额;
                                ticketListEntity.IsWrite = 0;
                                ticketListEntity.DeletionStateCode = 0;
                                ticketListEntity.Enabled = 0;
                                ticketListEntity.CreateBy = "";
                                ticketListEntity.CreateOn = System.DateTime.Now;
                                ticketListEntity.CreateUserId = UserInfo.Id;
                                ticketListEntity.OperateOrder = 1;
                                ticketListEntity.Status = 0;
                                ticketListEntity.BackMoney = 0;
                                ticketListEntity.BackTimes = 0;
                                ticketListEntity.UpLoaded = 0;
                                ticketListEntity.OperateID = 0;
                                ticketListEntity.MerchantInfoID = UserInfo.MerchantID;
                                ticketListEntity.ISend = 0;
                                ticketListEntity.Description = this.Grd可消费项目列表.Rows[e.RowIndex].Cells[Col租赁物品.Name].Value.ToString();
                                ticketListEntity.InOut = 0; //0表示支出  1表示收入
                                ticketListEntity.Idnolist = "";
                                ticketListEntity.Idnamelist = "";
                                ticketListEntity.TActivitySessionId = "";
                                ticketListEntity.CheckIP = "";
                                ticketListEntity.PayType = 0;
                                ticketListEntity.Paymoney = 合计金额;
                                ticketListEntity.Givemoney = 0;
                                ticketListEntity.AllGivemoney = 0;
                                ticketListEntity.RefundGivemoney = 0;
                                ticketListEntity.RefundPaymoney = 0;
                                ticketListEntity.LastGiveMoney = 0;
                                ticketListEntity.AllPaymoney = 0;
                                ticketListEntity.LastPayMoney = 0;
                                ticketListEntity.Allowtimes = 0;
                                ticketListEntity.Posttimes = 0;
                                ticketListEntity.Willmoney = 合计金额;
                                ticketListEntity.Rebate =1 ;
                            }


                            string status = string.Empty;
                            string ResultContent = string.Empty;
                            // RentCancel gets the updated record, the SQL statements and the
                            // optional refund record; success is read from status.
                            DBServiceHelper.tRoomUsePlanService.RentCancel(UserInfo, entity, sqlList, ticketListEntity, ref status, ref ResultContent);
                            if (status == ((int)StatusCode.OK).ToString())
                            {
                                // Stores the id so the refresh below reselects the cancelled row.
                                选中单号 = entity.Id;
                                buttonExtend14_Click(null, null);
                            }
                            else
                            {
                                FrmShowMessage.Show("撤销租赁失败，请重新操作", false);
                            }
                        }
                        catch (System.Exception ex)
                        {
                            // Failures during cancellation show a popup, while errors before the
                            // confirmation go to the message list through the outer catch.
                            FrmShowMessagePos.Show(ex.Message);
                        }
                        finally
                        {
                            if (frm != null) frm.Dispose();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }
    }
     
}
