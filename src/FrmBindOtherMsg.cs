/*
 * Lists the tickets of one sales order whose ticket type allows binding, and opens a child dialog
 * from a row to bind an IC card or people to that ticket. FormOnLoad makes sure Orderno is set
 * first. If it is empty, it asks for the number and closes when no matching order exists. It then
 * calls LoadCardno to fill GridSFZ. A click on a button column reads the ticket type again, checks
 * that the binding is allowed, and opens the matching dialog with ParentText passed through.
 * Failures are only reported through ListBoxAdd_Value.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DotNet.Business;
using DotNet.Business.OneCard;
using DotNet.Utilities;

namespace DotNet.WinForm
{
    public partial class FrmBindOtherMsg : BaseForm
    {
        #region 参数
        /// <summary>
        /// Must parse as a long for LoadCardno to show any rows.
        /// </summary>
        public string Orderno = string.Empty;//销售单号
        public string ParentText = string.Empty;
        #endregion

        #region 无参构造
        public FrmBindOtherMsg()
        {
            InitializeComponent();
        }
        #endregion

        #region 重写页面加载事件
        public override void FormOnLoad()
        {
            // 菜单打开时没有销售单: 按销售单号取; 没有这张销售单时关闭
            if (string.IsNullOrEmpty(Orderno))
            {
                FrmInputBox input = new FrmInputBox("请输入销售单号:");
                // The order lookup runs only when the prompt returns OK. An entity with a null Id
                // counts as no such order.
                if (input.ShowDialog() != DialogResult.OK || DBServiceHelper.tpaidformainService.GetEntity(UserInfo, input.inputText).Id == null)
                {
                    ListBoxAdd("没有这张销售单", true);
                    this.Close();
                    return;
                }
                // Assigned only after the lookup has found the order.
                Orderno = input.inputText;
            }
            // Sets Cancel instead of closing, so the grid simply stays empty.
            if (string.IsNullOrEmpty(Orderno))
            {
                ListBoxAdd_Value = "销售单号为空，绑定介质失败";
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                return;
            }
            LoadCardno();
        }
        #endregion

        #region 加载门票信息
        public void LoadCardno()
        {
            try
            {
                long orderNo;
                // Parsing first means only a number reaches the SQL text. For example, "12345"
                // becomes "a.orderno=12345", while "12a" returns with a message and leaves the
                // grid unchanged.
                if (!long.TryParse(Orderno, out orderNo))
                {
                    ListBoxAdd_Value = "销售单号无效";
                    return;
                }
                // ISNULL turns missing flags, or a ticket with no type from the left join, into 0,
                // so such tickets are left out. The aliases must match the designer columns'
                // DataPropertyName values.
                string strSql = @"select  a.id as 票ID,a.kind_no as 票类ID,a.cardno as 票号,b.Name as 票类  
                                        from  card a left join ticket_kind b on a.kind_no = b.Id
                                        where   (ISNULL(b.BindIDNumber,0)>0  or ISNULL(b.BindICCard,0) >0)   and a.orderno=" + orderNo;
                System.Data.DataTable dt = DBServiceHelper.businessDbHelper.Fill(strSql);
                // Only the designer's columns show, and they bind to the query aliases by name.
                GridSFZ.AutoGenerateColumns = false;
                GridSFZ.DataSource = dt;
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
        }
        #endregion

        #region 绑定IC卡&人员信息
        /// <summary> 绑定IC卡&人员信息 </summary>
        /// <param name="sender"> The sender. </param>
        /// <param name="e"> The <see cref="DataGridViewCellEventArgs" /> instance containing the event data. </param>
        private void GridSFZ_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Declared outside the try so that finally can dispose whichever dialog was created.
            FrmBindOtherMsg_ICCard frm_ic = null;
            FrmBindOtherMsg_People frm_p = null;
            try
            {
                // A click on any other column matches neither check and does nothing.
                if (GridSFZ.Columns[e.ColumnIndex] == Col绑定IC卡)//绑定IC卡
                {
                    // The type is read fresh at click time, so its current flags decide the
                    // outcome, not the flags at load time.
                    ticketkindEntity ticketkindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, GridSFZ.Rows[e.RowIndex].Cells[Col票类ID.Name].Value.ToString());
                    if (ticketkindEntity.BindICCard == null || ticketkindEntity.BindICCard == 0)
                    {
                        ListBoxAdd_Value = "该票类不支持绑定IC卡";
                        return;
                    }

                    //通过门票获取门票实体
                    cardEntity cardEntity = DBServiceHelper.cardService.GetEntity(UserInfo, GridSFZ.Rows[e.RowIndex].Cells[Col票ID.Name].Value.ToString());
                    // The ticket number is passed wrapped in single quotes, so A1 becomes 'A1'. A
                    // card without an order throws on .Value, and the catch below reports it.
                    frm_ic = new FrmBindOtherMsg_ICCard() { ParentText = ParentText, cardno = "'" + cardEntity.Cardno + "'", 售票单 = cardEntity.Orderno.Value };
                    frm_ic.ShowDialog();
                }

                if (GridSFZ.Columns[e.ColumnIndex] == Col绑定人员)//绑定人员
                {
                    ticketkindEntity ticketkindEntity = DBServiceHelper.ticketkindService.GetEntity(UserInfo, GridSFZ.Rows[e.RowIndex].Cells[Col票类ID.Name].Value.ToString());
                    // Holder binding is offered when the type has a binding count above zero or
                    // Isprint is 1; a type without a count binds any number of people (0).
                    if ((ticketkindEntity.BindIDNumber != null && ticketkindEntity.BindIDNumber > 0) || ticketkindEntity.Isprint == 1)
                    {
                        // The card is fetched by the hidden 票ID cell of the clicked row.
                        frm_p = new FrmBindOtherMsg_People() { ParentText = ParentText, 限制数量 = ticketkindEntity.BindIDNumber ?? 0, cardEntity = DBServiceHelper.cardService.GetEntity(UserInfo, GridSFZ.Rows[e.RowIndex].Cells[Col票ID.Name].Value.ToString()) };
                        frm_p.ShowDialog();
                        frm_p.Dispose();
                    }
                    else
                    {
                        ListBoxAdd_Value = "该票类不支持绑定人员信息";
                    }
                }
            }
            catch (Exception ex)
            {
                ListBoxAdd_Value = ex.Message;
            }
            finally
            {
                // Runs even when an exception follows the dialog's creation.
                if (frm_ic != null)
                {
                    frm_ic.Dispose();
                }
                if (frm_p != null)
                {
                    frm_p.Dispose();
                }
            }
        }
        #endregion

        #region 快捷键
        private void FrmBindOtherMsg_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // The exit button's DialogResult is OK, so Escape closes the form with that
                // result.
                buttonExtend6.PerformClick();
            }
        }
        #endregion
    }
}
